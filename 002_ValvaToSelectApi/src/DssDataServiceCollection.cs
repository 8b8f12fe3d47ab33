using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Binding collection that tracks changes made to entities during data binding operations.
    /// </summary>
    /// <typeparam name="T">entity type</typeparam>
    public class DssDataServiceCollection<T> : DataServiceCollection<T>
    {
        /// <summary>
        /// Instantiates a new collection.
        /// </summary>
        public DssDataServiceCollection()
        {
        }

        /// <summary>
        /// Instantiates a new collection containing entities from the supplied enumerable.
        /// </summary>
        /// <param name="items">Values to track.</param>
        public DssDataServiceCollection(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// Instantiates a new collection containing entities from the supplied enumerable.
        /// </summary>
        /// <param name="items">Values to track.</param>
        /// <param name="trackingMode">Specifies whether the collection tracks entity instances.</param>
        public DssDataServiceCollection(IEnumerable<T> items, TrackingMode trackingMode) : base(items, trackingMode)
        {
        }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the <see cref="DssDataServiceCollection{T}"/>.
        /// </summary>
        /// <param name="items">The collection whose elements should be added to the end of the <see cref="DssDataServiceCollection{T}"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="items"/> cannot be <c>null</c>.
        /// </exception>
        public void AddRange(IEnumerable<T> items)
        {
            // Checked up front so a null argument fails before any item is added, instead of in
            // the foreach.
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }
            // Items go through Add one at a time, so each one gets the same change tracking and
            // notifications as a single Add; if one Add throws, the earlier items stay in the
            // collection.
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
