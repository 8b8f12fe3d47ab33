namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Specifies the method by which extraction output is transmitted.
    ///</summary>
    public enum ReportDeliveryType
    {
        /// <summary>
        /// None is 0, so by default no output is transmitted.
        /// </summary>
        None = 0,
        Ftp = 1,
        Sftp = 2
    }
}
