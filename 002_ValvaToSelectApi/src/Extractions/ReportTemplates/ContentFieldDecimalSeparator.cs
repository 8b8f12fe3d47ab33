namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Set the decimal separator character to be used when showing numbers.
    /// </summary>
    public enum ContentFieldDecimalSeparator
    {
        /// <summary>
        /// Comma is 0, so an unset decimal separator defaults to Comma.
        /// </summary>
        Comma = 0,
        Period = 1
    }
}
