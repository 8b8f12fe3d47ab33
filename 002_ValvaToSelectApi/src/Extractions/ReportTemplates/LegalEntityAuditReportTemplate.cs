using Newtonsoft.Json;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// LegalEntityAuditReportTemplate entity
    /// </summary>
    [Key("ReportTemplateId")]
    [TypeSerializer(typeof(LegalEntityAuditReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySetAttribute("LegalEntityAuditReportTemplates")]
    public class LegalEntityAuditReportTemplate : ReportTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LegalEntityAuditReportTemplate"/> class.
        /// </summary>
        public LegalEntityAuditReportTemplate()
            : base()
        {
        }
    }
}
