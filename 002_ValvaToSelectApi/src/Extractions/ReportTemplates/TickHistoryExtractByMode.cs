namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// the types of extraction selection available.
    /// </summary>
    public enum TickHistoryExtractByMode
    {
        /// <summary>
        /// Ric is 0, so it is the default for an unset extraction selection.
        /// </summary>
        Ric = 0,
        Entity = 1
    }
}
