namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Specify the fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    /// </summary>
    public enum RelativeFiscalYearType
    {
        /// <summary>
        /// None is 0 and leaves the section out. FYN means the fiscal year N ahead.
        /// </summary>
        None = 0,
        FY1 = 1,
        FY2 = 2,
        FY3 = 3,
        FY4 = 4,
        FY5 = 5
    }
}
