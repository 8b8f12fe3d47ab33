namespace ValvaTo.Select.Core.RestApi.SelectExpand
{
    /// <summary>
    /// An adapter that provides select and expand information. 
    /// </summary>
    public interface ISelectExpandAdapter
    {
        /// <summary>
        /// Reports whether a navigation property was requested for expansion, so its related data
        /// is written inline.
        /// </summary>
        bool IsExpanded(string propertyName);

        /// <summary>
        /// Check whether a property has been selected.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="fieldIndex">The index index of the field within the sorted fields of the type. This is only honored for non-dynamic (or statically defined) properties.</param>
        /// <returns>true if the property is selected, otherwise false.</returns>
        bool IsSelected(string propertyName, byte fieldIndex);
    }
}
