namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Specifies a preview mode for content field layout
    /// </summary>
    public enum PreviewMode
    {
        /// <summary>
        /// None is 0, so by default no preview is made.
        /// </summary>
        None = 0,
        Content = 1,
        Instrument = 2
    }
}
