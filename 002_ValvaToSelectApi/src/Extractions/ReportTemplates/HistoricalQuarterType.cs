namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Specify the historical fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    ///</summary>
    public enum HistoricalQuarterType
    {
        /// <summary>
        /// None is 0 and leaves the section out. QNegativeN means N quarters back, up to 8.
        /// </summary>
        None = 0,
        QNegative1 = 1,
        QNegative2 = 2,
        QNegative3 = 3,
        QNegative4 = 4,
        QNegative5 = 5,
        QNegative6 = 6,
        QNegative7 = 7,
        QNegative8 = 8
    }
}
