namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions;
    
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("EndOfDayPricingReportTemplates")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof (global::ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplateJsonSerializer), "json")]
    public class EndOfDayPricingReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportCondition _Condition;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportCondition Condition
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
    }
}
