using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (PremiumPricingUS3PMEstUdtConditionJsonSerializer), "json")]
    public partial class PremiumPricingUS3PMEstUdtCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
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
