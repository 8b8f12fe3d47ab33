namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Specify the fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    /// </summary>
    public enum RelativeQuarterType
    {
        /// <summary>
        /// None is 0 and leaves the section out. QN means N quarters ahead, up to 8.
        /// </summary>
        None = 0,
        Q1 = 1,
        Q2 = 2,
        Q3 = 3,
        Q4 = 4,
        Q5 = 5,
        Q6 = 6,
        Q7 = 7,
        Q8 = 8
    }
}
