namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Allows ability to specify the type of extraction results passed in a custom or standard extraction.
    ///</summary>
    public enum ReportOutputFormat
    {
        /// <summary>
        /// CommaSeparatedValues is 0, so it is the default for an unset output format.
        /// </summary>
        CommaSeparatedValues = 0,
        DelimitedValues = 1,
        IsoFormat = 2,
        Xml = 3
    }
}
