namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Specify the fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    ///</summary>
    public enum HistoricalSemiAnnualType
    {
        /// <summary>
        /// None is 0 and leaves the section out. SNegativeN means N half-years back, up to 4.
        /// </summary>
        None = 0,
        SNegative1 = 1,
        SNegative2 = 2,
        SNegative3 = 3,
        SNegative4 = 4
    }
}
