namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;

	/// <summary>Report template entity of the OwnershipReportTemplates set.</summary>
    [global::Microsoft.OData.Client.EntitySetAttribute("OwnershipReportTemplates")]
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplateJsonSerializer), "json")]
    public class OwnershipReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
    }
}
