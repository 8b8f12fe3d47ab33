/*
 * Declares TechnicalIndicatorsReportTemplate, a ReportTemplate subtype with no members of its own.
 * Its attributes map it to the TechnicalIndicatorsReportTemplates entity set, key it by
 * ReportTemplateId and pick TechnicalIndicatorsReportTemplateJsonSerializer for JSON.
 */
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

    /// <summary>
    /// The entity set attribute is named with its full OData client namespace, and the constructor
    /// only calls the base.
    /// </summary>
    [Microsoft.OData.Client.EntitySet("TechnicalIndicatorsReportTemplates")]
    [TypeSerializer(typeof(TechnicalIndicatorsReportTemplateJsonSerializer), "json")]
    [KeyAttribute("ReportTemplateId")]
    public class TechnicalIndicatorsReportTemplate : ReportTemplate
    {
        /// <summary>
        /// Constructs a TechnicalIndicatorsReportTemplate.
        /// </summary>
        public TechnicalIndicatorsReportTemplate()
    		: base()
        {
        }
    }
}
