using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using ValvaTo.Select.Core.RestApi.Domain;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     A change tracked resoure participates on INotifyPropertyChanged, and allows change tracking
    ///     to be enabled and monitored.
    /// </summary>
    public class ChangeTrackedResource : INotifyPropertyChanged, IDssChangeTracking
    {
        /// <summary>
        /// Off by default; changes made before tracking is enabled are not recorded.
        /// </summary>
        private bool _changeTrackingEnabled;
        /// <summary>
        /// Used as a set of property names, and the values are always null. It is created on the
        /// first enable and kept when tracking is turned off, so recorded names survive a disable
        /// and re-enable.
        /// </summary>
        private Dictionary<string, string> _changedProperties;

        bool IDssChangeTracking.ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }

            set
            {
                if (value == _changeTrackingEnabled)
                {
                    return;
                }

                _changeTrackingEnabled = value;

                // The dictionary must exist before OnPropertyChanged writes to it while tracking
                // is on.
                if (_changeTrackingEnabled && _changedProperties == null)
                {
                    _changedProperties = new Dictionary<string, string>();
                }
            }
        }

        /// <summary>
        /// Turning tracking off does not clear the recorded names; only this method does.
        /// </summary>
        void IDssChangeTracking.ClearChanges()
        {
            if (_changedProperties != null)
            {
                _changedProperties.Clear();
            }
        }

        IEnumerable<string> IDssChangeTracking.GetChangedProperties()
        {
            if (_changedProperties == null)
            {
                return Enumerable.Empty<string>();
            }

            // Returns a copy of the keys, so later changes do not alter a sequence already handed
            // out.
            return _changedProperties.Keys.ToArray();
        }

        public bool HasPropertyChanged(string propertyName)
        {
            if (_changedProperties == null)
            {
                return false;
            }

            return _changedProperties.ContainsKey(propertyName);
        }

        /// <summary>
        ///     Raised when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Handles the property change event and records any change on this
        ///     instance of the class.
        /// </summary>
        /// <param name="property">The name of the property changing.</param>
        protected virtual void OnPropertyChanged(string property)
        {
            if (_changeTrackingEnabled)
            {
                // Repeated changes to one property leave a single entry. A null property name
                // throws here while tracking is enabled.
                _changedProperties[property] = null;
            }

            // The change is recorded before handlers run, so a handler already sees the property
            // as changed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
