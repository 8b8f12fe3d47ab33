namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Runtime;
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsReportTemplate in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ReportTemplateId
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("TermsAndConditionsReportTemplates")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(TermsAndConditionsReportTemplateJsonSerializer), "json")]
    public class TermsAndConditionsReportTemplate : ReportTemplate
    {
        #region Properties
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TermsAndConditionsCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TermsAndConditionsCondition _Condition;
        #endregion Properties
    }
}
