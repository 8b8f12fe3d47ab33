namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    [TypeSerializerAttribute(typeof(DebtCorporateActionsIsoConditionJsonSerializer), "json")]
    public class DebtCorporateActionsIsoCondition : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _PreviousDays;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<System.DateTimeOffset> _QueryStartDate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _NextDays;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<System.DateTimeOffset> _QueryEndDate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<bool> _IncludeInstrumentsWithNoEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<bool> _IncludeNullDates;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeDeletedEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _PendingEventsPreviousDays;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _PendingEventsPreviousMonths;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<bool> _IncludeNonPendingEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _PendingEventsHours;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _PendingEventsMinutes;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DebtCorporateActionsStandardYearType _DebtCorporateActionsStandardYearType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeCusipCinsIn35B;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Wrap35BLines;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeBankruptcyEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsBankruptcyType> _DebtCorporateActionsBankruptcyType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _LastUpdate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeActivationEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsActivationType> _DebtCorporateActionsActivationType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeDeactivationEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsDeactivationType> _DebtCorporateActionsDeactivationType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeBondDefaultEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsBondDefaultType> _DebtCorporateActionsBondDefaultType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeConsentEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsConsentType> _DebtCorporateActionsConsentType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeChangeEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsChangeType> _DebtCorporateActionsChangeType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeOtherEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsOtherType> _DebtCorporateActionsOtherType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludePutRedemptionEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsPutRedemptionType> _DebtCorporateActionsPutRedemptionType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeDrawingEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsDrawingType> _DebtCorporateActionsDrawingType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeFullCallEarlyRedemptionEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsFullCallEarlyRedemptionType> _DebtCorporateActionsFullCallEarlyRedemptionType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludePartialRedemptionWithReductionOfNVEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsPartialRedemptionWithReductionOfNVType> _DebtCorporateActionsPartialRedemptionWithReductionOfNVType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeFinalMaturityEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsFinalMaturityType> _DebtCorporateActionsFinalMaturityType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeExchangeEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsExchangeType> _DebtCorporateActionsExchangeType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludePartialRedemptionWithoutReductionOfNVEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType> _DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeAssimilationEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsAssimilationType> _DebtCorporateActionsAssimilationType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeRepurchaseOfferEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsRepurchaseOfferType> _DebtCorporateActionsRepurchaseOfferType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeConversionEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsConversionType> _DebtCorporateActionsConversionType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeMaturityExtensionEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsMaturityExtensionType> _DebtCorporateActionsMaturityExtensionType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeTenderAcquisitionTakeoverPurchaseOfferEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType> _DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeInterestPaymentEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsInterestPaymentType> _DebtCorporateActionsInterestPaymentType;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeMergerEvents;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DebtCorporateActionsMergerType> _DebtCorporateActionsMergerType;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DebtCorporateActionsIsoCondition Create(ReportDateRangeType reportDateRangeType, Nullable<int> previousDays, Nullable<System.DateTimeOffset> queryStartDate, Nullable<int> nextDays, Nullable<System.DateTimeOffset> queryEndDate, Nullable<bool> includeInstrumentsWithNoEvents, Nullable<bool> includeNullDates, bool excludeDeletedEvents, Nullable<int> pendingEventsPreviousDays, Nullable<int> pendingEventsPreviousMonths, Nullable<bool> includeNonPendingEvents, Nullable<int> pendingEventsHours, Nullable<int> pendingEventsMinutes, DssCollection<ReportDebtIsoEventType> reportIsoEvents, DebtCorporateActionsStandardYearType debtCorporateActionsStandardYearType, bool includeCusipCinsIn35B, bool wrap35BLines, bool includeBankruptcyEvents, Nullable<DebtCorporateActionsBankruptcyType> debtCorporateActionsBankruptcyType, bool lastUpdate, bool includeActivationEvents, Nullable<DebtCorporateActionsActivationType> debtCorporateActionsActivationType, bool includeDeactivationEvents, Nullable<DebtCorporateActionsDeactivationType> debtCorporateActionsDeactivationType, bool includeBondDefaultEvents, Nullable<DebtCorporateActionsBondDefaultType> debtCorporateActionsBondDefaultType, bool includeConsentEvents, Nullable<DebtCorporateActionsConsentType> debtCorporateActionsConsentType, bool includeChangeEvents, Nullable<DebtCorporateActionsChangeType> debtCorporateActionsChangeType, bool includeOtherEvents, Nullable<DebtCorporateActionsOtherType> debtCorporateActionsOtherType, bool includePutRedemptionEvents, Nullable<DebtCorporateActionsPutRedemptionType> debtCorporateActionsPutRedemptionType, bool includeDrawingEvents, Nullable<DebtCorporateActionsDrawingType> debtCorporateActionsDrawingType, bool includeFullCallEarlyRedemptionEvents, Nullable<DebtCorporateActionsFullCallEarlyRedemptionType> debtCorporateActionsFullCallEarlyRedemptionType, bool includePartialRedemptionWithReductionOfNVEvents, Nullable<DebtCorporateActionsPartialRedemptionWithReductionOfNVType> debtCorporateActionsPartialRedemptionWithReductionOfNVType, bool includeFinalMaturityEvents, Nullable<DebtCorporateActionsFinalMaturityType> debtCorporateActionsFinalMaturityType, bool includeExchangeEvents, Nullable<DebtCorporateActionsExchangeType> debtCorporateActionsExchangeType, bool includePartialRedemptionWithoutReductionOfNVEvents, Nullable<DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType> debtCorporateActionsPartialRedemptionWithoutReductionOfNVType, bool includeAssimilationEvents, Nullable<DebtCorporateActionsAssimilationType> debtCorporateActionsAssimilationType, bool includeRepurchaseOfferEvents, Nullable<DebtCorporateActionsRepurchaseOfferType> debtCorporateActionsRepurchaseOfferType, bool includeConversionEvents, Nullable<DebtCorporateActionsConversionType> debtCorporateActionsConversionType, bool includeMaturityExtensionEvents, Nullable<DebtCorporateActionsMaturityExtensionType> debtCorporateActionsMaturityExtensionType, bool includeTenderAcquisitionTakeoverPurchaseOfferEvents, Nullable<DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType> debtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType, bool includeInterestPaymentEvents, Nullable<DebtCorporateActionsInterestPaymentType> debtCorporateActionsInterestPaymentType, bool includeMergerEvents, Nullable<DebtCorporateActionsMergerType> debtCorporateActionsMergerType)
        {
            DebtCorporateActionsIsoCondition debtCorporateActionsIsoCondition = new DebtCorporateActionsIsoCondition();
            debtCorporateActionsIsoCondition.ReportDateRangeType = reportDateRangeType;
            debtCorporateActionsIsoCondition.PreviousDays = previousDays;
            debtCorporateActionsIsoCondition.QueryStartDate = queryStartDate;
            debtCorporateActionsIsoCondition.NextDays = nextDays;
            debtCorporateActionsIsoCondition.QueryEndDate = queryEndDate;
            debtCorporateActionsIsoCondition.IncludeInstrumentsWithNoEvents = includeInstrumentsWithNoEvents;
            debtCorporateActionsIsoCondition.IncludeNullDates = includeNullDates;
            debtCorporateActionsIsoCondition.ExcludeDeletedEvents = excludeDeletedEvents;
            debtCorporateActionsIsoCondition.PendingEventsPreviousDays = pendingEventsPreviousDays;
            debtCorporateActionsIsoCondition.PendingEventsPreviousMonths = pendingEventsPreviousMonths;
            debtCorporateActionsIsoCondition.IncludeNonPendingEvents = includeNonPendingEvents;
            debtCorporateActionsIsoCondition.PendingEventsHours = pendingEventsHours;
            debtCorporateActionsIsoCondition.PendingEventsMinutes = pendingEventsMinutes;
            debtCorporateActionsIsoCondition.ReportIsoEvents = reportIsoEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsStandardYearType = debtCorporateActionsStandardYearType;
            debtCorporateActionsIsoCondition.IncludeCusipCinsIn35B = includeCusipCinsIn35B;
            debtCorporateActionsIsoCondition.Wrap35BLines = wrap35BLines;
            debtCorporateActionsIsoCondition.IncludeBankruptcyEvents = includeBankruptcyEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsBankruptcyType = debtCorporateActionsBankruptcyType;
            debtCorporateActionsIsoCondition.LastUpdate = lastUpdate;
            debtCorporateActionsIsoCondition.IncludeActivationEvents = includeActivationEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsActivationType = debtCorporateActionsActivationType;
            debtCorporateActionsIsoCondition.IncludeDeactivationEvents = includeDeactivationEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsDeactivationType = debtCorporateActionsDeactivationType;
            debtCorporateActionsIsoCondition.IncludeBondDefaultEvents = includeBondDefaultEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsBondDefaultType = debtCorporateActionsBondDefaultType;
            debtCorporateActionsIsoCondition.IncludeConsentEvents = includeConsentEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsConsentType = debtCorporateActionsConsentType;
            debtCorporateActionsIsoCondition.IncludeChangeEvents = includeChangeEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsChangeType = debtCorporateActionsChangeType;
            debtCorporateActionsIsoCondition.IncludeOtherEvents = includeOtherEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsOtherType = debtCorporateActionsOtherType;
            debtCorporateActionsIsoCondition.IncludePutRedemptionEvents = includePutRedemptionEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsPutRedemptionType = debtCorporateActionsPutRedemptionType;
            debtCorporateActionsIsoCondition.IncludeDrawingEvents = includeDrawingEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsDrawingType = debtCorporateActionsDrawingType;
            debtCorporateActionsIsoCondition.IncludeFullCallEarlyRedemptionEvents = includeFullCallEarlyRedemptionEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsFullCallEarlyRedemptionType = debtCorporateActionsFullCallEarlyRedemptionType;
            debtCorporateActionsIsoCondition.IncludePartialRedemptionWithReductionOfNVEvents = includePartialRedemptionWithReductionOfNVEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsPartialRedemptionWithReductionOfNVType = debtCorporateActionsPartialRedemptionWithReductionOfNVType;
            debtCorporateActionsIsoCondition.IncludeFinalMaturityEvents = includeFinalMaturityEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsFinalMaturityType = debtCorporateActionsFinalMaturityType;
            debtCorporateActionsIsoCondition.IncludeExchangeEvents = includeExchangeEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsExchangeType = debtCorporateActionsExchangeType;
            debtCorporateActionsIsoCondition.IncludePartialRedemptionWithoutReductionOfNVEvents = includePartialRedemptionWithoutReductionOfNVEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType = debtCorporateActionsPartialRedemptionWithoutReductionOfNVType;
            debtCorporateActionsIsoCondition.IncludeAssimilationEvents = includeAssimilationEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsAssimilationType = debtCorporateActionsAssimilationType;
            debtCorporateActionsIsoCondition.IncludeRepurchaseOfferEvents = includeRepurchaseOfferEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsRepurchaseOfferType = debtCorporateActionsRepurchaseOfferType;
            debtCorporateActionsIsoCondition.IncludeConversionEvents = includeConversionEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsConversionType = debtCorporateActionsConversionType;
            debtCorporateActionsIsoCondition.IncludeMaturityExtensionEvents = includeMaturityExtensionEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsMaturityExtensionType = debtCorporateActionsMaturityExtensionType;
            debtCorporateActionsIsoCondition.IncludeTenderAcquisitionTakeoverPurchaseOfferEvents = includeTenderAcquisitionTakeoverPurchaseOfferEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType = debtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType;
            debtCorporateActionsIsoCondition.IncludeInterestPaymentEvents = includeInterestPaymentEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsInterestPaymentType = debtCorporateActionsInterestPaymentType;
            debtCorporateActionsIsoCondition.IncludeMergerEvents = includeMergerEvents;
            debtCorporateActionsIsoCondition.DebtCorporateActionsMergerType = debtCorporateActionsMergerType;
            return debtCorporateActionsIsoCondition;
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> PreviousDays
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> NextDays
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<bool> IncludeInstrumentsWithNoEvents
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<bool> IncludeNullDates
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
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeDeletedEvents
        {
            get
            {
                return this._ExcludeDeletedEvents;
            }
            set
            {
                this._ExcludeDeletedEvents = value;
                this.OnPropertyChanged("ExcludeDeletedEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> PendingEventsPreviousDays
        {
            get
            {
                return this._PendingEventsPreviousDays;
            }
            set
            {
                this._PendingEventsPreviousDays = value;
                this.OnPropertyChanged("PendingEventsPreviousDays");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> PendingEventsPreviousMonths
        {
            get
            {
                return this._PendingEventsPreviousMonths;
            }
            set
            {
                this._PendingEventsPreviousMonths = value;
                this.OnPropertyChanged("PendingEventsPreviousMonths");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<bool> IncludeNonPendingEvents
        {
            get
            {
                return this._IncludeNonPendingEvents;
            }
            set
            {
                this._IncludeNonPendingEvents = value;
                this.OnPropertyChanged("IncludeNonPendingEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> PendingEventsHours
        {
            get
            {
                return this._PendingEventsHours;
            }
            set
            {
                this._PendingEventsHours = value;
                this.OnPropertyChanged("PendingEventsHours");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> PendingEventsMinutes
        {
            get
            {
                return this._PendingEventsMinutes;
            }
            set
            {
                this._PendingEventsMinutes = value;
                this.OnPropertyChanged("PendingEventsMinutes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<ReportDebtIsoEventType> ReportIsoEvents
        {
            get
            {
                return this._ReportIsoEvents;
            }
            set
            {
                this._ReportIsoEvents = value;
                this.OnPropertyChanged("ReportIsoEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DebtCorporateActionsStandardYearType DebtCorporateActionsStandardYearType
        {
            get
            {
                return this._DebtCorporateActionsStandardYearType;
            }
            set
            {
                this._DebtCorporateActionsStandardYearType = value;
                this.OnPropertyChanged("DebtCorporateActionsStandardYearType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeCusipCinsIn35B
        {
            get
            {
                return this._IncludeCusipCinsIn35B;
            }
            set
            {
                this._IncludeCusipCinsIn35B = value;
                this.OnPropertyChanged("IncludeCusipCinsIn35B");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Wrap35BLines
        {
            get
            {
                return this._Wrap35BLines;
            }
            set
            {
                this._Wrap35BLines = value;
                this.OnPropertyChanged("Wrap35BLines");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeBankruptcyEvents
        {
            get
            {
                return this._IncludeBankruptcyEvents;
            }
            set
            {
                this._IncludeBankruptcyEvents = value;
                this.OnPropertyChanged("IncludeBankruptcyEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsBankruptcyType> DebtCorporateActionsBankruptcyType
        {
            get
            {
                return this._DebtCorporateActionsBankruptcyType;
            }
            set
            {
                this._DebtCorporateActionsBankruptcyType = value;
                this.OnPropertyChanged("DebtCorporateActionsBankruptcyType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                this._LastUpdate = value;
                this.OnPropertyChanged("LastUpdate");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeActivationEvents
        {
            get
            {
                return this._IncludeActivationEvents;
            }
            set
            {
                this._IncludeActivationEvents = value;
                this.OnPropertyChanged("IncludeActivationEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsActivationType> DebtCorporateActionsActivationType
        {
            get
            {
                return this._DebtCorporateActionsActivationType;
            }
            set
            {
                this._DebtCorporateActionsActivationType = value;
                this.OnPropertyChanged("DebtCorporateActionsActivationType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeDeactivationEvents
        {
            get
            {
                return this._IncludeDeactivationEvents;
            }
            set
            {
                this._IncludeDeactivationEvents = value;
                this.OnPropertyChanged("IncludeDeactivationEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsDeactivationType> DebtCorporateActionsDeactivationType
        {
            get
            {
                return this._DebtCorporateActionsDeactivationType;
            }
            set
            {
                this._DebtCorporateActionsDeactivationType = value;
                this.OnPropertyChanged("DebtCorporateActionsDeactivationType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeBondDefaultEvents
        {
            get
            {
                return this._IncludeBondDefaultEvents;
            }
            set
            {
                this._IncludeBondDefaultEvents = value;
                this.OnPropertyChanged("IncludeBondDefaultEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsBondDefaultType> DebtCorporateActionsBondDefaultType
        {
            get
            {
                return this._DebtCorporateActionsBondDefaultType;
            }
            set
            {
                this._DebtCorporateActionsBondDefaultType = value;
                this.OnPropertyChanged("DebtCorporateActionsBondDefaultType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeConsentEvents
        {
            get
            {
                return this._IncludeConsentEvents;
            }
            set
            {
                this._IncludeConsentEvents = value;
                this.OnPropertyChanged("IncludeConsentEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsConsentType> DebtCorporateActionsConsentType
        {
            get
            {
                return this._DebtCorporateActionsConsentType;
            }
            set
            {
                this._DebtCorporateActionsConsentType = value;
                this.OnPropertyChanged("DebtCorporateActionsConsentType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeChangeEvents
        {
            get
            {
                return this._IncludeChangeEvents;
            }
            set
            {
                this._IncludeChangeEvents = value;
                this.OnPropertyChanged("IncludeChangeEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsChangeType> DebtCorporateActionsChangeType
        {
            get
            {
                return this._DebtCorporateActionsChangeType;
            }
            set
            {
                this._DebtCorporateActionsChangeType = value;
                this.OnPropertyChanged("DebtCorporateActionsChangeType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeOtherEvents
        {
            get
            {
                return this._IncludeOtherEvents;
            }
            set
            {
                this._IncludeOtherEvents = value;
                this.OnPropertyChanged("IncludeOtherEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsOtherType> DebtCorporateActionsOtherType
        {
            get
            {
                return this._DebtCorporateActionsOtherType;
            }
            set
            {
                this._DebtCorporateActionsOtherType = value;
                this.OnPropertyChanged("DebtCorporateActionsOtherType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludePutRedemptionEvents
        {
            get
            {
                return this._IncludePutRedemptionEvents;
            }
            set
            {
                this._IncludePutRedemptionEvents = value;
                this.OnPropertyChanged("IncludePutRedemptionEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsPutRedemptionType> DebtCorporateActionsPutRedemptionType
        {
            get
            {
                return this._DebtCorporateActionsPutRedemptionType;
            }
            set
            {
                this._DebtCorporateActionsPutRedemptionType = value;
                this.OnPropertyChanged("DebtCorporateActionsPutRedemptionType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeDrawingEvents
        {
            get
            {
                return this._IncludeDrawingEvents;
            }
            set
            {
                this._IncludeDrawingEvents = value;
                this.OnPropertyChanged("IncludeDrawingEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsDrawingType> DebtCorporateActionsDrawingType
        {
            get
            {
                return this._DebtCorporateActionsDrawingType;
            }
            set
            {
                this._DebtCorporateActionsDrawingType = value;
                this.OnPropertyChanged("DebtCorporateActionsDrawingType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeFullCallEarlyRedemptionEvents
        {
            get
            {
                return this._IncludeFullCallEarlyRedemptionEvents;
            }
            set
            {
                this._IncludeFullCallEarlyRedemptionEvents = value;
                this.OnPropertyChanged("IncludeFullCallEarlyRedemptionEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsFullCallEarlyRedemptionType> DebtCorporateActionsFullCallEarlyRedemptionType
        {
            get
            {
                return this._DebtCorporateActionsFullCallEarlyRedemptionType;
            }
            set
            {
                this._DebtCorporateActionsFullCallEarlyRedemptionType = value;
                this.OnPropertyChanged("DebtCorporateActionsFullCallEarlyRedemptionType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludePartialRedemptionWithReductionOfNVEvents
        {
            get
            {
                return this._IncludePartialRedemptionWithReductionOfNVEvents;
            }
            set
            {
                this._IncludePartialRedemptionWithReductionOfNVEvents = value;
                this.OnPropertyChanged("IncludePartialRedemptionWithReductionOfNVEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsPartialRedemptionWithReductionOfNVType> DebtCorporateActionsPartialRedemptionWithReductionOfNVType
        {
            get
            {
                return this._DebtCorporateActionsPartialRedemptionWithReductionOfNVType;
            }
            set
            {
                this._DebtCorporateActionsPartialRedemptionWithReductionOfNVType = value;
                this.OnPropertyChanged("DebtCorporateActionsPartialRedemptionWithReductionOfNVType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeFinalMaturityEvents
        {
            get
            {
                return this._IncludeFinalMaturityEvents;
            }
            set
            {
                this._IncludeFinalMaturityEvents = value;
                this.OnPropertyChanged("IncludeFinalMaturityEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsFinalMaturityType> DebtCorporateActionsFinalMaturityType
        {
            get
            {
                return this._DebtCorporateActionsFinalMaturityType;
            }
            set
            {
                this._DebtCorporateActionsFinalMaturityType = value;
                this.OnPropertyChanged("DebtCorporateActionsFinalMaturityType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeExchangeEvents
        {
            get
            {
                return this._IncludeExchangeEvents;
            }
            set
            {
                this._IncludeExchangeEvents = value;
                this.OnPropertyChanged("IncludeExchangeEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsExchangeType> DebtCorporateActionsExchangeType
        {
            get
            {
                return this._DebtCorporateActionsExchangeType;
            }
            set
            {
                this._DebtCorporateActionsExchangeType = value;
                this.OnPropertyChanged("DebtCorporateActionsExchangeType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludePartialRedemptionWithoutReductionOfNVEvents
        {
            get
            {
                return this._IncludePartialRedemptionWithoutReductionOfNVEvents;
            }
            set
            {
                this._IncludePartialRedemptionWithoutReductionOfNVEvents = value;
                this.OnPropertyChanged("IncludePartialRedemptionWithoutReductionOfNVEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType> DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType
        {
            get
            {
                return this._DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType;
            }
            set
            {
                this._DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType = value;
                this.OnPropertyChanged("DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeAssimilationEvents
        {
            get
            {
                return this._IncludeAssimilationEvents;
            }
            set
            {
                this._IncludeAssimilationEvents = value;
                this.OnPropertyChanged("IncludeAssimilationEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsAssimilationType> DebtCorporateActionsAssimilationType
        {
            get
            {
                return this._DebtCorporateActionsAssimilationType;
            }
            set
            {
                this._DebtCorporateActionsAssimilationType = value;
                this.OnPropertyChanged("DebtCorporateActionsAssimilationType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeRepurchaseOfferEvents
        {
            get
            {
                return this._IncludeRepurchaseOfferEvents;
            }
            set
            {
                this._IncludeRepurchaseOfferEvents = value;
                this.OnPropertyChanged("IncludeRepurchaseOfferEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsRepurchaseOfferType> DebtCorporateActionsRepurchaseOfferType
        {
            get
            {
                return this._DebtCorporateActionsRepurchaseOfferType;
            }
            set
            {
                this._DebtCorporateActionsRepurchaseOfferType = value;
                this.OnPropertyChanged("DebtCorporateActionsRepurchaseOfferType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeConversionEvents
        {
            get
            {
                return this._IncludeConversionEvents;
            }
            set
            {
                this._IncludeConversionEvents = value;
                this.OnPropertyChanged("IncludeConversionEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsConversionType> DebtCorporateActionsConversionType
        {
            get
            {
                return this._DebtCorporateActionsConversionType;
            }
            set
            {
                this._DebtCorporateActionsConversionType = value;
                this.OnPropertyChanged("DebtCorporateActionsConversionType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeMaturityExtensionEvents
        {
            get
            {
                return this._IncludeMaturityExtensionEvents;
            }
            set
            {
                this._IncludeMaturityExtensionEvents = value;
                this.OnPropertyChanged("IncludeMaturityExtensionEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsMaturityExtensionType> DebtCorporateActionsMaturityExtensionType
        {
            get
            {
                return this._DebtCorporateActionsMaturityExtensionType;
            }
            set
            {
                this._DebtCorporateActionsMaturityExtensionType = value;
                this.OnPropertyChanged("DebtCorporateActionsMaturityExtensionType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeTenderAcquisitionTakeoverPurchaseOfferEvents
        {
            get
            {
                return this._IncludeTenderAcquisitionTakeoverPurchaseOfferEvents;
            }
            set
            {
                this._IncludeTenderAcquisitionTakeoverPurchaseOfferEvents = value;
                this.OnPropertyChanged("IncludeTenderAcquisitionTakeoverPurchaseOfferEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType> DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType
        {
            get
            {
                return this._DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType;
            }
            set
            {
                this._DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType = value;
                this.OnPropertyChanged("DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeInterestPaymentEvents
        {
            get
            {
                return this._IncludeInterestPaymentEvents;
            }
            set
            {
                this._IncludeInterestPaymentEvents = value;
                this.OnPropertyChanged("IncludeInterestPaymentEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsInterestPaymentType> DebtCorporateActionsInterestPaymentType
        {
            get
            {
                return this._DebtCorporateActionsInterestPaymentType;
            }
            set
            {
                this._DebtCorporateActionsInterestPaymentType = value;
                this.OnPropertyChanged("DebtCorporateActionsInterestPaymentType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeMergerEvents
        {
            get
            {
                return this._IncludeMergerEvents;
            }
            set
            {
                this._IncludeMergerEvents = value;
                this.OnPropertyChanged("IncludeMergerEvents");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DebtCorporateActionsMergerType> DebtCorporateActionsMergerType
        {
            get
            {
                return this._DebtCorporateActionsMergerType;
            }
            set
            {
                this._DebtCorporateActionsMergerType = value;
                this.OnPropertyChanged("DebtCorporateActionsMergerType");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<ReportDebtIsoEventType> _ReportIsoEvents = new DssCollection<ReportDebtIsoEventType>();
    }
}
