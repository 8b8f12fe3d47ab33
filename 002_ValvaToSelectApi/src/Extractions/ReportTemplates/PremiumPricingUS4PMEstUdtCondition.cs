using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (PremiumPricingUS4PMEstUdtConditionJsonSerializer), "json")]
    public class PremiumPricingUS4PMEstUdtCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PremiumPricingUS4PMEstUdtCondition Create(bool applyFIGSPricing)
        {
            return new PremiumPricingUS4PMEstUdtCondition {
                ApplyFIGSPricing = applyFIGSPricing};
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ApplyFIGSPricing;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ApplyFIGSPricing
        {
            get
            {
                return this._ApplyFIGSPricing;
            }
            set
            {
                this._ApplyFIGSPricing = value;
                this.OnPropertyChanged("ApplyFIGSPricing");
            }
        }
    }
}
