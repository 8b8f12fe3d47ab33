using System.Collections.ObjectModel;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Extensions for observable collection.
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Adds a range of objects to the collection.
        /// </summary>
        /// <typeparam name="T">Type of the observable collection.</typeparam>
        /// <param name="this">The observable collection.</param>
        /// <param name="values">Values need to be added.</param>
        public static void AddRange<T>(this ObservableCollection<T> @this, params T[] values)
        {
            // Items are added one at a time, so one change notification is raised for each item; a
            // null values array throws.
            foreach (var item in values)
            {
                @this.Add(item);
            }
        }
    }
}
