namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Set the thousands separator character to be used when showing numbers.
    /// </summary>
    public enum ContentFieldThousandsSeparator
    {
        /// <summary>
        /// Comma is 0 and None is 3, so an unset value gives a comma separator rather than none.
        /// </summary>
        Comma = 0,
        Period = 1,
        Space = 2,
        None = 3
    }
}
