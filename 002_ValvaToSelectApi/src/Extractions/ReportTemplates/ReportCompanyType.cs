namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Identifies the type of company (consolidated, parent, or both) for which to report.
    /// </summary>
    public enum ReportCompanyType
    {
        /// <summary>
        /// Consolidated is 0, so it is the default for an unset company type.
        /// </summary>
        Consolidated = 0,
        Parent = 1,
        ParentAndConsolidated = 2
    }
}
