using System;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// Interface for classes that can track instances.
    /// </summary>
    public interface IObjectSpace
    {
        /// <summary>
        /// Tries to get an entity instance in the context by uri. 
        /// </summary>
        /// <param name="uri">Uri.</param>
        /// <param name="entity">The entity instance if found.</param>
        /// <returns>The entity instance if found.</returns>
        bool TryGetEntity(Uri uri, out object entity);

        /// <summary>
        /// Attach the entity instance to the object space.
        /// </summary>
        /// <param name="entity">The entity instance.</param>
        void Attach(object entity);

        /// <summary>
        /// Detach the entity instance to the object space.
        /// </summary>
        /// <param name="entity">The entity instance.</param>
        void Detach(object entity);

        /// <summary>
        /// Detach the entity instance to the object space by the uri.
        /// </summary>
        /// <param name="entityUri">The entity instance uri.</param>
        void Detach(Uri entityUri);

        /// <summary>
        /// Ensures that the entity instance is attached to the object space and its state is editable, attaching it as an "unchanged" entity otherwise.
        /// </summary>
        /// <param name="entity">The entity instance.</param>
        /// <param name="isAttached"> Value indicating if the entity instance was attached to the object space or not (true if it was not attached previously or false otherwise).</param>
        /// <param name="allowAttached">Whether to allow attached or not.</param>
        void EnsureEditableState(object entity, bool allowAttached, out bool isAttached);
    }
}
