using System.Collections.Generic;

namespace ValvaTo.Select.Core.RestApi.Domain
{
    /// <summary>
    /// Interface for adding change tracking
    /// </summary>
    public interface IDssChangeTracking
    {
        /// <summary>
        /// Stops or starts change tracking
        /// </summary>
        bool ChangeTrackingEnabled { get; set; }

        /// <summary>
        /// Clears all change tracking information
        /// </summary>
        void ClearChanges();

        /// <summary>
        /// Gets a collection of properties which have changed since the object was deserialized
        /// </summary>
        IEnumerable<string> GetChangedProperties();

        /// <summary>
        /// Returns true if the properties has changed since the object was deserialized
        /// </summary>
        bool HasPropertyChanged(string propertyName);
    }
}
