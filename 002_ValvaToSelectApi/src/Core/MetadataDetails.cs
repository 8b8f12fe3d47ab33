namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Balance between minimum metadata (less processing time) or full metadata (longer response time due to the metadata processing time).
    /// </summary>
    public enum MetadataDetails
    {
        /// <summary>
        /// Minimal metadata.
        /// </summary>
        Minimal,
        /// <summary>
        /// Complete metadata: parameter types, selectable operations and properties, resource types definition.
        /// </summary>
        Full,
        /// <summary>
        /// No metadata, just raw response.
        /// </summary>
        None,
    }
}
