namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    /// Allows the user to specify custom delimiter.
    ///</summary>
    public enum ReportDelimiter
    {
        /// <summary>
        /// None is 0, so it is the default for an unset delimiter.
        /// </summary>
        None = 0,
        Pipe = 1,
        Semicolon = 2,
        Space = 3,
        Tab = 4
    }
}
