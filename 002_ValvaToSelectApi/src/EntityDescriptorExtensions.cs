using System;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Core;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// The media link of a tracked entity.
    /// </summary>
    internal static class EntityDescriptorExtensions
    {
        /// <summary>
        /// The link that a save stream is sent to: the descriptor's own edit-media link, else the
        /// entity's URI under the service root followed by "/$value".
        /// </summary>
        public static Uri SetEditStreamLink(this EntityDescriptor entityDescriptor, Uri serviceRoot, object entity)
        {
            return entityDescriptor.EditStreamUri ?? Helper.SetEditStreamLink(entityDescriptor, serviceRoot, entity);
        }
    }
}
