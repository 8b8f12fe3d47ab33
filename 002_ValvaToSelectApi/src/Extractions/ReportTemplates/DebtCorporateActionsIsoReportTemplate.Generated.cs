/*
 * An entity type in the DebtCorporateActionsIsoReportTemplates entity set, keyed by
 * ReportTemplateId, that adds one Condition to ReportTemplate. Its setter raises
 * OnPropertyChanged("Condition"), which gives the JSON serializer named in the TypeSerializer
 * attribute a change name for Condition when it writes patches.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using Microsoft.OData.Client;
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Represents the DebtCorporateActionsIsoReportTemplate model.
    /// </summary>
    [Microsoft.OData.Client.EntitySet("DebtCorporateActionsIsoReportTemplates")]
    [Key("ReportTemplateId")]
    [TypeSerializer(typeof(DebtCorporateActionsIsoReportTemplateJsonSerializer),"json")]
    public class DebtCorporateActionsIsoReportTemplate : ReportTemplate
    {
        /// <summary>
        /// Null until a condition is assigned or read in.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DebtCorporateActionsIsoCondition _Condition;
        /// <summary>
        /// There are no comments for DebtCorporateActionsIsoReportTemplate_Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DebtCorporateActionsIsoCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // The literal must match the name the serializer checks for Condition. Replacing
                // the condition object raises the notification here; changing a property inside
                // the condition does not.
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
