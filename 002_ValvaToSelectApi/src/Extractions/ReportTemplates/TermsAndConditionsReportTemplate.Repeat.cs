namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using Schedules;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsReportTemplate in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ReportTemplateId (type: Edm.String)
    /// </KeyProperties>
    [EntitySetAttribute("TermsAndConditionsReportTemplates")]
    [KeyAttribute("ReportTemplateId")]
    [TypeSerializerAttribute(typeof(TermsAndConditionsReportTemplateJsonSerializer), "json")]
    public class TermsAndConditionsReportTemplate : ReportTemplate {
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TermsAndConditionsCondition _Condition;
        
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TermsAndConditionsCondition Condition {
            get {
                return this._Condition;
            }
            set {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
