namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(PriceHistoryConditionJsonSerializer), "json")]
    public class PriceHistoryCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        
        /// <summary>
        /// Create a new PriceHistoryCondition instance
        /// </summary>
		/// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
		/// <param name="queryStartDate">Initial value of QueryStartDate.</param>
		/// <param name="queryEndDate">Initial value of QueryEndDate.</param>
		/// <param name="daysAgo">Initial value of DaysAgo.</param>
		/// <param name="relativeStartDaysAgo">Initial value of RelativeStartDaysAgo.</param>
		/// <param name="relativeEndDaysAgo">Initial value of RelativeEndDaysAgo.</param>
		/// <param name="adjustedPrices">Initial value of AdjustedPrices.</param>
		/// <param name="lastEntityOnly">Initial value of LastEntityOnly.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PriceHistoryCondition Create(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, System.Nullable<System.DateTimeOffset> queryStartDate, System.Nullable<System.DateTimeOffset> queryEndDate, System.Nullable<int> daysAgo, System.Nullable<int> relativeStartDaysAgo, System.Nullable<int> relativeEndDaysAgo, bool adjustedPrices, bool lastEntityOnly)
        {
            return new PriceHistoryCondition() { ReportDateRangeType = reportDateRangeType, QueryStartDate = queryStartDate, QueryEndDate = queryEndDate, DaysAgo = daysAgo, RelativeStartDaysAgo = relativeStartDaysAgo, RelativeEndDaysAgo = relativeEndDaysAgo, AdjustedPrices = adjustedPrices, LastEntityOnly = lastEntityOnly};
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private ReportDateRangeType _ReportDateRangeType;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }
            set
            {
                this._ReportDateRangeType = value;
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<System.DateTimeOffset> _QueryStartDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<System.DateTimeOffset> QueryStartDate
        {
            get
            {
                return this._QueryStartDate;
            }
            set
            {
                this._QueryStartDate = value;
                this.OnPropertyChanged("QueryStartDate");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<System.DateTimeOffset> _QueryEndDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<System.DateTimeOffset> QueryEndDate
        {
            get
            {
                return this._QueryEndDate;
            }
            set
            {
                this._QueryEndDate = value;
                this.OnPropertyChanged("QueryEndDate");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<int> _DaysAgo;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> DaysAgo
        {
            get
            {
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                this.OnPropertyChanged("DaysAgo");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<int> _RelativeStartDaysAgo;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> RelativeStartDaysAgo
        {
            get
            {
                return this._RelativeStartDaysAgo;
            }
            set
            {
                this._RelativeStartDaysAgo = value;
                this.OnPropertyChanged("RelativeStartDaysAgo");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<int> _RelativeEndDaysAgo;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> RelativeEndDaysAgo
        {
            get
            {
                return this._RelativeEndDaysAgo;
            }
            set
            {
                this._RelativeEndDaysAgo = value;
                this.OnPropertyChanged("RelativeEndDaysAgo");
            }
        }
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _AdjustedPrices;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _LastEntityOnly;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    }
}
