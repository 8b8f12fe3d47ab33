namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    
    
    #region Entities
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingConditionJsonSerializer), "json")]
    public class ElektronEndOfDayPricingCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ElektronEndOfDayPricingCondition object.
        /// </summary>
        /// <param name="adjustedPrices">Initial value of the AdjustedPrices property.</param>
        /// <param name="lookback">Initial value of the Lookback property.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ElektronEndOfDayPricingCondition Create(bool adjustedPrices, System.Nullable<ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackTypeEED> lookback)
        {
            return new ElektronEndOfDayPricingCondition() {
                AdjustedPrices = adjustedPrices, 
                Lookback = lookback, 
            };
        }
        #endregion

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AdjustedPrices;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<LookbackTypeEED> _Lookback;

        #region Properties
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AdjustedPrices
        {
            get
            {
                return this._AdjustedPrices;
            }
            set
            {
                this._AdjustedPrices = value;
                this.OnPropertyChanged("AdjustedPrices");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackTypeEED> Lookback
        {
            get
            {
                return this._Lookback;
            }
            set
            {
                this._Lookback = value;
                this.OnPropertyChanged("Lookback");
            }
        }
        #endregion

    }
    
    #endregion
}
