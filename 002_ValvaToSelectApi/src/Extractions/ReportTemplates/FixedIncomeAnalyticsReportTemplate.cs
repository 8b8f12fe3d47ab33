/*
 * Declares an OData entity keyed by ReportTemplateId in the FixedIncomeAnalyticsReportTemplates
 * set, serialized to JSON by its own serializer and adding no members to ReportTemplate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.Key("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySet("FixedIncomeAnalyticsReportTemplates")]
    public class FixedIncomeAnalyticsReportTemplate : ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate {
        
        public FixedIncomeAnalyticsReportTemplate() {
        }
    }
}
