namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ReportTemplateId (type: Edm.String)
    /// </KeyProperties>
    [Microsoft.OData.Client.EntitySetAttribute("TimeSeriesReportTemplates")]
    [TypeSerializerAttribute(typeof(TimeSeriesReportTemplateJsonSerializer), "json")]
    [KeyAttribute("ReportTemplateId")]
    public class TimeSeriesReportTemplate : ReportTemplate {
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TimeSeriesCondition _Condition;
        
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TimeSeriesCondition Condition {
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
