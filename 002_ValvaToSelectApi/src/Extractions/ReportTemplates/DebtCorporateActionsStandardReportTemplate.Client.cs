/*
 * Defines the debt corporate actions standard report template as a ReportTemplate subtype that
 * adds a single Condition setting. It is keyed by ReportTemplateId in its entity set and
 * serialized by the type named in its attribute.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// There are no comments for Microsoft.DataScope.API.Extraction.DataService.DebtCorporateActionsStandardReportTemplate in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ReportTemplateId
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplateJsonSerializer), "json")]
    [global::Microsoft.OData.Client.EntitySetAttribute("DebtCorporateActionsStandardReportTemplates")]
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    public class DebtCorporateActionsStandardReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        /// <summary>
        /// Holds a reference to the condition object; null until one is assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition _Condition;
        /// <summary>
        /// Replacing the whole condition raises OnPropertyChanged("Condition") here. Changing a
        /// property inside an existing condition goes through that object's own setters and does
        /// not call this one.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition Condition { get { return this._Condition; } set { this._Condition = value; this.OnPropertyChanged("Condition"); } }
    }
}
