namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    [TypeSerializer(typeof(CorporateActionsIpoConditionJsonSerializer), "json")]
    public class CorporateActionsIpoCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CorporateActionsIpoCondition Create(ReportDateRangeType reportDateRangeType, System.Nullable<int> previousDays, System.DateTimeOffset queryStartDate, System.Nullable<int> nextDays, System.DateTimeOffset queryEndDate, bool includeInstrumentsWithNoEvents, System.Nullable<bool> includeNullDates, ValvaTo.Select.Core.RestApi.DssCollection<string> exchangeTypes)
        {
            CorporateActionsIpoCondition corporateActionsIpoCondition = new CorporateActionsIpoCondition();
            corporateActionsIpoCondition.ReportDateRangeType = reportDateRangeType;
            corporateActionsIpoCondition.PreviousDays = previousDays;
            corporateActionsIpoCondition.QueryStartDate = queryStartDate;
            corporateActionsIpoCondition.NextDays = nextDays;
            corporateActionsIpoCondition.QueryEndDate = queryEndDate;
            corporateActionsIpoCondition.IncludeInstrumentsWithNoEvents = includeInstrumentsWithNoEvents;
            corporateActionsIpoCondition.IncludeNullDates = includeNullDates;
            corporateActionsIpoCondition.ExchangeTypes = exchangeTypes;
            return corporateActionsIpoCondition;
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
        private System.Nullable<int> _PreviousDays;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PreviousDays
        {
            get
            {
                return this._PreviousDays;
            }
            set
            {
                this._PreviousDays = value;
                this.OnPropertyChanged("PreviousDays");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _QueryStartDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset QueryStartDate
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
        private System.Nullable<int> _NextDays;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> NextDays
        {
            get
            {
                return this._NextDays;
            }
            set
            {
                this._NextDays = value;
                this.OnPropertyChanged("NextDays");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _QueryEndDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset QueryEndDate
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
        private bool _IncludeInstrumentsWithNoEvents;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeInstrumentsWithNoEvents
        {
            get
            {
                return this._IncludeInstrumentsWithNoEvents;
            }
            set
            {
                this._IncludeInstrumentsWithNoEvents = value;
                this.OnPropertyChanged("IncludeInstrumentsWithNoEvents");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _IncludeNullDates;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> IncludeNullDates
        {
            get
            {
                return this._IncludeNullDates;
            }
            set
            {
                this._IncludeNullDates = value;
                this.OnPropertyChanged("IncludeNullDates");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ExchangeTypes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ExchangeTypes
        {
            get
            {
                return this._ExchangeTypes;
            }
            set
            {
                this._ExchangeTypes = value;
                this.OnPropertyChanged("ExchangeTypes");
            }
        }
    }
}
