/*
 * Holds the settings of a corporate actions condition as private fields, each exposed through a
 * property. Each setter stores the value and then calls OnPropertyChanged with that property's
 * name, so every assignment is reported by name. The nullable properties start as null and can
 * stay unset. The plain bool and enum properties start as false or as the enum's zero value. The
 * share amount types start as an empty collection. No property checks its value against a range or
 * against any other property, so dates, counts and event choices are stored exactly as given.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;

    /// <summary>
    /// The condition of a corporate actions standard report template or extraction request. The
    /// properties are those that CorporateActionsStandardConditionJsonSerializer writes and reads.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardConditionJsonSerializer), "json")]
    public class CorporateActionsStandardCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// This field is not nullable, so a new condition starts with the zero value of
        /// ReportDateRangeType rather than with no range type at all.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;
        /// <summary>
        /// Nullable, so an unset day count stays null and can be told apart from an explicit zero.
        /// _NextDays works the same way.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PreviousDays;
        /// <summary>
        /// A nullable DateTimeOffset keeps both the instant and its offset. It is null until a
        /// start date is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryStartDate;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _NextDays;
        /// <summary>
        /// The start and end dates are separate fields with no link between them, so an end date
        /// earlier than the start date is stored as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryEndDate;
        /// <summary>
        /// Hours and minutes are kept in two separate nullable fields, and nothing in this class
        /// combines or normalises them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PendingEventsHours;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PendingEventsMinutes;
        /// <summary>
        /// A three-state flag in which null means not set, unlike the plain bool fields below,
        /// which start as false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _IncludeInstrumentsWithNoEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _IncludeNullDates;
        /// <summary>
        /// A plain bool, so it is false on a new instance and cannot express an unset state.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeDeletedEvents;
        /// <summary>
        /// The event-kind flags from here to _IncludeVotingRightsEvents are independent bools, and
        /// every one of them is false on a fresh condition.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeCapitalChangeEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeDividendEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeEarningsEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeMergersAndAcquisitionsEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeNominalValueEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludePublicEquityOfferingsEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeSharesOutstandingEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeVotingRightsEvents;
        /// <summary>
        /// Each per-kind type choice from here on is a nullable enum, null until set, whether or
        /// not the matching Include flag is true.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsCapitalChangeType> _CorporateActionsCapitalChangeType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsDividendsType> _CorporateActionsDividendsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEarningsType> _CorporateActionsEarningsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEquityOfferingsType> _CorporateActionsEquityOfferingsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsMergersAcquisitionsType> _CorporateActionsMergersAcquisitionsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsNominalValueType> _CorporateActionsNominalValueType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsSharesType> _CorporateActionsSharesType;
        /// <summary>
        /// Unlike its neighbours, this type choice is not nullable, so it holds the enum's zero
        /// value on a new instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardEventsType _CorporateActionsStandardEventsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsVotingRightsType> _CorporateActionsVotingRightsType;
        /// <summary>
        /// A nullable choice kept apart from the list in _ShareAmountTypes. Nothing in this class
        /// keeps the two consistent.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountChoice> _ShareAmountChoice;
        /// <summary>
        /// Initialised with an empty collection, so a new condition does not start with null here
        /// and items can be added at once.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountType> _ShareAmountTypes = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountType>();
        /// <summary>
        /// A plain bool that is false on a new instance, like _LastEntityOnly below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeHistoricalEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _LastEntityOnly;
        /// <summary>
        /// Every setter in this class writes the field first and then passes the property's name to
        /// OnPropertyChanged as a literal string. A handler that reads the property therefore
        /// already sees the new value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType { get { return this._ReportDateRangeType; } set { this._ReportDateRangeType = value; this.OnPropertyChanged("ReportDateRangeType"); } }
        /// <summary>
        /// The setter stores any int or null, zero and negative values included. For example,
        /// PreviousDays = -5 is kept as -5.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PreviousDays { get { return this._PreviousDays; } set { this._PreviousDays = value; this.OnPropertyChanged("PreviousDays"); } }
        /// <summary>
        /// No check is made against QueryEndDate or ReportDateRangeType when the date is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> QueryStartDate { get { return this._QueryStartDate; } set { this._QueryStartDate = value; this.OnPropertyChanged("QueryStartDate"); } }
        /// <summary>
        /// Assigning the value NextDays already holds still calls OnPropertyChanged, because the
        /// setter does not compare the old and new values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> NextDays { get { return this._NextDays; } set { this._NextDays = value; this.OnPropertyChanged("NextDays"); } }
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly. If the
        /// property were renamed without changing the literal, the old name would still be
        /// reported.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> QueryEndDate { get { return this._QueryEndDate; } set { this._QueryEndDate = value; this.OnPropertyChanged("QueryEndDate"); } }
        /// <summary>
        /// Values outside clock range are stored as given: PendingEventsHours = 30 stays 30.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PendingEventsHours { get { return this._PendingEventsHours; } set { this._PendingEventsHours = value; this.OnPropertyChanged("PendingEventsHours"); } }
        /// <summary>
        /// Likewise, PendingEventsMinutes = 90 stays 90 and is not carried over into
        /// PendingEventsHours.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PendingEventsMinutes { get { return this._PendingEventsMinutes; } set { this._PendingEventsMinutes = value; this.OnPropertyChanged("PendingEventsMinutes"); } }
        /// <summary>
        /// Assigning null returns the flag to its unset state, and that change is reported like any
        /// other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> IncludeInstrumentsWithNoEvents { get { return this._IncludeInstrumentsWithNoEvents; } set { this._IncludeInstrumentsWithNoEvents = value; this.OnPropertyChanged("IncludeInstrumentsWithNoEvents"); } }
        /// <summary>
        /// A three-state flag like IncludeInstrumentsWithNoEvents, and independent of it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> IncludeNullDates { get { return this._IncludeNullDates; } set { this._IncludeNullDates = value; this.OnPropertyChanged("IncludeNullDates"); } }
        /// <summary>
        /// A non-nullable flag. Assigning false when it is already false still raises the change
        /// notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeDeletedEvents { get { return this._ExcludeDeletedEvents; } set { this._ExcludeDeletedEvents = value; this.OnPropertyChanged("ExcludeDeletedEvents"); } }
        /// <summary>
        /// Each Include...Events property stores only its own flag. Setting it leaves the matching
        /// type choice, such as CorporateActionsCapitalChangeType, untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeCapitalChangeEvents { get { return this._IncludeCapitalChangeEvents; } set { this._IncludeCapitalChangeEvents = value; this.OnPropertyChanged("IncludeCapitalChangeEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeDividendEvents { get { return this._IncludeDividendEvents; } set { this._IncludeDividendEvents = value; this.OnPropertyChanged("IncludeDividendEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeEarningsEvents { get { return this._IncludeEarningsEvents; } set { this._IncludeEarningsEvents = value; this.OnPropertyChanged("IncludeEarningsEvents"); } }
        /// <summary>
        /// Reports only IncludeMergersAndAcquisitionsEvents, and changes no other property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeMergersAndAcquisitionsEvents { get { return this._IncludeMergersAndAcquisitionsEvents; } set { this._IncludeMergersAndAcquisitionsEvents = value; this.OnPropertyChanged("IncludeMergersAndAcquisitionsEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeNominalValueEvents { get { return this._IncludeNominalValueEvents; } set { this._IncludeNominalValueEvents = value; this.OnPropertyChanged("IncludeNominalValueEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludePublicEquityOfferingsEvents { get { return this._IncludePublicEquityOfferingsEvents; } set { this._IncludePublicEquityOfferingsEvents = value; this.OnPropertyChanged("IncludePublicEquityOfferingsEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeSharesOutstandingEvents { get { return this._IncludeSharesOutstandingEvents; } set { this._IncludeSharesOutstandingEvents = value; this.OnPropertyChanged("IncludeSharesOutstandingEvents"); } }
        /// <summary>
        /// The last of the event-kind flags. Like the others, it reports its own name and nothing
        /// else changes with it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeVotingRightsEvents { get { return this._IncludeVotingRightsEvents; } set { this._IncludeVotingRightsEvents = value; this.OnPropertyChanged("IncludeVotingRightsEvents"); } }
        /// <summary>
        /// Setting a type choice does not set IncludeCapitalChangeEvents. The flag and the choice
        /// are reported as separate changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsCapitalChangeType> CorporateActionsCapitalChangeType { get { return this._CorporateActionsCapitalChangeType; } set { this._CorporateActionsCapitalChangeType = value; this.OnPropertyChanged("CorporateActionsCapitalChangeType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsDividendsType> CorporateActionsDividendsType { get { return this._CorporateActionsDividendsType; } set { this._CorporateActionsDividendsType = value; this.OnPropertyChanged("CorporateActionsDividendsType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEarningsType> CorporateActionsEarningsType { get { return this._CorporateActionsEarningsType; } set { this._CorporateActionsEarningsType = value; this.OnPropertyChanged("CorporateActionsEarningsType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEquityOfferingsType> CorporateActionsEquityOfferingsType { get { return this._CorporateActionsEquityOfferingsType; } set { this._CorporateActionsEquityOfferingsType = value; this.OnPropertyChanged("CorporateActionsEquityOfferingsType"); } }
        /// <summary>
        /// A nullable choice, so assigning null clears it and raises the notification as usual.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsMergersAcquisitionsType> CorporateActionsMergersAcquisitionsType { get { return this._CorporateActionsMergersAcquisitionsType; } set { this._CorporateActionsMergersAcquisitionsType = value; this.OnPropertyChanged("CorporateActionsMergersAcquisitionsType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsNominalValueType> CorporateActionsNominalValueType { get { return this._CorporateActionsNominalValueType; } set { this._CorporateActionsNominalValueType = value; this.OnPropertyChanged("CorporateActionsNominalValueType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsSharesType> CorporateActionsSharesType { get { return this._CorporateActionsSharesType; } set { this._CorporateActionsSharesType = value; this.OnPropertyChanged("CorporateActionsSharesType"); } }
        /// <summary>
        /// A non-nullable enum, so null cannot be assigned. Any value of the enum's underlying type
        /// cast to it is stored as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardEventsType CorporateActionsStandardEventsType { get { return this._CorporateActionsStandardEventsType; } set { this._CorporateActionsStandardEventsType = value; this.OnPropertyChanged("CorporateActionsStandardEventsType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsVotingRightsType> CorporateActionsVotingRightsType { get { return this._CorporateActionsVotingRightsType; } set { this._CorporateActionsVotingRightsType = value; this.OnPropertyChanged("CorporateActionsVotingRightsType"); } }
        /// <summary>
        /// Stored without regard to the contents of ShareAmountTypes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountChoice> ShareAmountChoice { get { return this._ShareAmountChoice; } set { this._ShareAmountChoice = value; this.OnPropertyChanged("ShareAmountChoice"); } }
        /// <summary>
        /// Assigning a new collection replaces the reference and reports ShareAmountTypes. Adding
        /// items to the existing collection does not go through this setter. Null can be assigned,
        /// and the property stays null after that.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountType> ShareAmountTypes { get { return this._ShareAmountTypes; } set { this._ShareAmountTypes = value; this.OnPropertyChanged("ShareAmountTypes"); } }
        /// <summary>
        /// A plain bool whose notification names only ExcludeHistoricalEvents, with no effect on
        /// ExcludeDeletedEvents.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeHistoricalEvents { get { return this._ExcludeHistoricalEvents; } set { this._ExcludeHistoricalEvents = value; this.OnPropertyChanged("ExcludeHistoricalEvents"); } }
        /// <summary>
        /// The last property. It follows the same write-then-notify order and is false on a new
        /// instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool LastEntityOnly { get { return this._LastEntityOnly; } set { this._LastEntityOnly = value; this.OnPropertyChanged("LastEntityOnly"); } }
    }
}
