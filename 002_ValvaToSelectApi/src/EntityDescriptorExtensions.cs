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
        /// Sets the link that a save stream is sent to, the entity's URI under the service root
        /// followed by "/$value", on the descriptor and returns it.
        /// </summary>
        public static Uri SetEditStreamLink(this EntityDescriptor entityDescriptor, Uri serviceRoot, object entity)
        {
            return Helper.SetEditStreamLink(entityDescriptor, serviceRoot, entity);
        }
    }
}
