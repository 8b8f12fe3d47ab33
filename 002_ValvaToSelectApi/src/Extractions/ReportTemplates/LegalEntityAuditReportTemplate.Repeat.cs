namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Domain;
    using Microsoft.OData.Client;
    using Client = Microsoft.OData.Client;
    using System.Diagnostics.CodeAnalysis;

    [EntitySet("LegalEntityAuditReportTemplates")]
    [TypeSerializer(typeof(LegalEntityAuditReportTemplateJsonSerializer), "json")]
    [KeyAttribute("ReportTemplateId")]
    internal partial class LegalEntityAuditReportTemplate : ReportTemplate
    {
        /// <summary>
        /// Constructs a LegalEntityAuditReportTemplate.
        /// </summary>
        public LegalEntityAuditReportTemplate()
    		: base()
        {
        }
    }
}
