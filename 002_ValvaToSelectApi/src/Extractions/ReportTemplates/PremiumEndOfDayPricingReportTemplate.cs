namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Newtonsoft.Json.Linq;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System.CodeDom.Compiler;
    [TypeSerializerAttribute(typeof(PremiumEndOfDayPricingReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySetAttribute("PremiumEndOfDayPricingReportTemplates")]
    [KeyAttribute("ReportTemplateId")]
    public class PremiumEndOfDayPricingReportTemplate : ReportTemplate
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PremiumEndOfDayPricingCondition _Condition;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PremiumEndOfDayPricingCondition Condition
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
