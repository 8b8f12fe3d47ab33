namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    
    
    #region Entities
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryConditionJsonSerializer), "json")]
    public class SinglePriceHistoryCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SinglePriceHistoryCondition object.
        /// </summary>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="lookback">Initial value of the Lookback property.</param>
        /// <param name="adjustedPrices">Initial value of the AdjustedPrices property.</param>
        /// <param name="lastEntityOnly">Initial value of the LastEntityOnly property.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SinglePriceHistoryCondition Create(System.Nullable<System.DateTimeOffset> endDate, ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType lookback, bool adjustedPrices, bool lastEntityOnly)
        {
            return new SinglePriceHistoryCondition() {
                EndDate = endDate, 
                Lookback = lookback, 
                AdjustedPrices = adjustedPrices, 
                LastEntityOnly = lastEntityOnly, 
            };
        }
        #endregion

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _EndDate;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private LookbackType _Lookback;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AdjustedPrices;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _LastEntityOnly;

        #region Properties
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
                this.OnPropertyChanged("EndDate");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType Lookback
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
        public bool LastEntityOnly
        {
            get
            {
                return this._LastEntityOnly;
            }
            set
            {
                this._LastEntityOnly = value;
                this.OnPropertyChanged("LastEntityOnly");
            }
        }
        #endregion

    }
    
    #endregion
}
