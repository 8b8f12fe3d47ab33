/*
 * Declares a report template entity, keyed by ReportTemplateId and exposed as the
 * FundAllocationReportTemplates entity set, that extends ReportTemplate with a single Condition
 * value and names FundAllocationReportTemplateJsonSerializer for its json form. The Condition
 * setter stores the new value and then calls OnPropertyChanged with the property's name, so the
 * inherited change notification sees every assignment, including null or repeated ones.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    ///Entity: FundAllocationReportTemplate 
    ///</summary>
    [global::Microsoft.OData.Client.Key("ReportTemplateId")]
    [global::Microsoft.OData.Client.EntitySet("FundAllocationReportTemplates")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplateJsonSerializer), "json")]
    public class FundAllocationReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        #region Properties
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // Notification comes after the store, so anything reacting to it already reads the
                // new Condition.
                this.OnPropertyChanged("Condition");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition _Condition;
        #endregion
    }
}
