namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions;
    
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof (global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingConditionJsonSerializer), "json")]
    public class IntradayPricingCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _OnlyNonEmbargoedData;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ScalableCurrency;

        /// <summary>
        /// Create a new IntradayPricingCondition object
        /// </summary>
        /// <param name="onlyNonEmbargoedData">Initial value of the OnlyNonEmbargoedData property.</param>
        /// <param name="scalableCurrency">Initial value of the ScalableCurrency property.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static IntradayPricingCondition Create(bool onlyNonEmbargoedData, bool scalableCurrency)
        {
            return new IntradayPricingCondition
            {
                OnlyNonEmbargoedData = onlyNonEmbargoedData, 
                ScalableCurrency = scalableCurrency
            };
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool OnlyNonEmbargoedData
        {
            get
            {
                return this._OnlyNonEmbargoedData;
            }
            set
            {
                this._OnlyNonEmbargoedData = value;
                this.OnPropertyChanged("OnlyNonEmbargoedData");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ScalableCurrency
        {
            get
            {
                return this._ScalableCurrency;
            }
            set
            {
                this._ScalableCurrency = value;
                this.OnPropertyChanged("ScalableCurrency");
            }
        }
    }
}
