namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Specify the fiscal periods to retrieve, or do not select to exclude this specific section from being populated.
    /// </summary>
    public enum RelativeSemiAnnualType
    {
        /// <summary>
        /// None is 0 and leaves the section out. SN means N half-years ahead.
        /// </summary>
        None = 0,
        S1 = 1,
        S2 = 2,
        S3 = 3,
        S4 = 4
    }
}
