namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// There are no comments for
    /// Tranche Factor History.
    /// in the schema.
    /// </summary>
    [TypeSerializer(typeof(TrancheFactorHistoryReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySet("TrancheFactorHistoryReportTemplates")]
    [Key("ReportTemplateId")]
    public class TrancheFactorHistoryReportTemplate : ReportTemplate
    {
    }
}
