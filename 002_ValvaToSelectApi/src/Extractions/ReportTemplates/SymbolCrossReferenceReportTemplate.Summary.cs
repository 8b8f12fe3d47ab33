namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    #region Data Service <Client> Namepace Imports
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions.Schedules;
    #endregion

    /// <summary>
    /// Contains information about a Symbol Cross Reference report template, which is used for generating and delivering reports seeded by symbols.
    /// </summary>
    public partial class SymbolCrossReferenceReportTemplate : ReportTemplate
    {
    }
}
