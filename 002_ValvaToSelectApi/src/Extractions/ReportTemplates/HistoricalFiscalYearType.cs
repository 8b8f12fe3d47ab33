namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Specify the fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    ///</summary>
    public enum HistoricalFiscalYearType
    {
        /// <summary>
        /// None is 0 and leaves the section out. Each value N means the fiscal year N years back.
        /// </summary>
        None = 0,
        FYNegative1 = 1,
        FYNegative2 = 2,
        FYNegative3 = 3,
        FYNegative4 = 4,
        FYNegative5 = 5
    }
}
