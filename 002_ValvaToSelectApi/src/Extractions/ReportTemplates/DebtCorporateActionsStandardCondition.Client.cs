/*
 * Holds the filter settings for a debt corporate actions standard report as a change-tracked
 * resource, linked through its TypeSerializer attribute to a JSON serializer type. Every property
 * wraps one private backing field. Each setter stores the value first and then calls
 * OnPropertyChanged with the property's own name, so the change signal always sees the new value.
 * Create builds an instance in one call by assigning all fourteen properties through those
 * setters, so each one has been set once when Create returns. Instances hold no other state and do
 * no checking of ranges or of how the settings combine.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    
    /// <summary>
    /// There are no comments for Microsoft.DataScope.API.Extraction.DataService.DebtCorporateActionsStandardCondition in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardConditionJsonSerializer), "json")]
    public class DebtCorporateActionsStandardCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Backing field of ReportDateRangeType. Unlike most of the other settings it is not
        /// wrapped in Nullable, so a new instance holds default(ReportDateRangeType) until a value
        /// is assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;
        /// <summary>
        /// The day counts, dates and pending-event hour and minute fields below are Nullable, so
        /// null stays distinct from zero. A PreviousDays of 0 and a PreviousDays of null are
        /// different states, and nothing in this class maps one to the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PreviousDays;
        /// <summary>
        /// DateTimeOffset keeps the offset together with the time. Null here means no start date is
        /// held, and the same applies to QueryEndDate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryStartDate;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _NextDays;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryEndDate;
        /// <summary>
        /// Hours and minutes are two separate nullable ints with no bound check. A value such as 90
        /// minutes is kept exactly as given and is not folded into 1 hour and 30 minutes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PendingEventsHours;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _PendingEventsMinutes;
        /// <summary>
        /// The two include flags are three-state: true, false or null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _IncludeInstrumentsWithNoEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _IncludeNullDates;
        /// <summary>
        /// ExcludeDeletedEvents, ExcludeHistoricalEvents and IncludeBankruptcyEvents are plain
        /// bool. A new instance therefore holds false for each until set, and an unset flag cannot
        /// be told apart from an explicit false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeDeletedEvents;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeHistoricalEvents;
        /// <summary>
        /// Not nullable, like ReportDateRangeType, so it always holds some value, starting at the
        /// type's default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardEventsType _DebtCorporateActionsStandardEventsType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeBankruptcyEvents;
        /// <summary>
        /// Nullable, unlike the events type above, so null is a valid state. Nothing here ties it
        /// to IncludeBankruptcyEvents, and either may be set without the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardBankruptcyType> _DebtCorporateActionsStandardBankruptcyType;
        /// <summary>
        /// Arguments map one to one, by position, to the properties of the same name. The object
        /// initializer goes through the public setters, so OnPropertyChanged runs once for every
        /// property in the order written, including those given null or false. No property of the
        /// result is left untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DebtCorporateActionsStandardCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, System.Nullable<int> previousDays, System.Nullable<global::System.DateTimeOffset> queryStartDate, System.Nullable<int> nextDays, System.Nullable<global::System.DateTimeOffset> queryEndDate, System.Nullable<int> pendingEventsHours, System.Nullable<int> pendingEventsMinutes, System.Nullable<bool> includeInstrumentsWithNoEvents, System.Nullable<bool> includeNullDates, bool excludeDeletedEvents, bool excludeHistoricalEvents, global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardEventsType debtCorporateActionsStandardEventsType, bool includeBankruptcyEvents, System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardBankruptcyType> debtCorporateActionsStandardBankruptcyType)
        {
            return new DebtCorporateActionsStandardCondition
            {
                ReportDateRangeType = reportDateRangeType, PreviousDays = previousDays, QueryStartDate = queryStartDate, NextDays = nextDays, QueryEndDate = queryEndDate, PendingEventsHours = pendingEventsHours, PendingEventsMinutes = pendingEventsMinutes, IncludeInstrumentsWithNoEvents = includeInstrumentsWithNoEvents, IncludeNullDates = includeNullDates, ExcludeDeletedEvents = excludeDeletedEvents, ExcludeHistoricalEvents = excludeHistoricalEvents, DebtCorporateActionsStandardEventsType = debtCorporateActionsStandardEventsType, IncludeBankruptcyEvents = includeBankruptcyEvents, DebtCorporateActionsStandardBankruptcyType = debtCorporateActionsStandardBankruptcyType
            };
        }
        /// <summary>
        /// Each property below follows one pattern: the getter returns the field, and the setter
        /// assigns the field and then raises OnPropertyChanged with a string literal. That string
        /// is not derived from the property, so renaming a property means changing the literal as
        /// well.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType { get { return this._ReportDateRangeType; } set { this._ReportDateRangeType = value; this.OnPropertyChanged("ReportDateRangeType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PreviousDays { get { return this._PreviousDays; } set { this._PreviousDays = value; this.OnPropertyChanged("PreviousDays"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::System.DateTimeOffset> QueryStartDate { get { return this._QueryStartDate; } set { this._QueryStartDate = value; this.OnPropertyChanged("QueryStartDate"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> NextDays { get { return this._NextDays; } set { this._NextDays = value; this.OnPropertyChanged("NextDays"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::System.DateTimeOffset> QueryEndDate { get { return this._QueryEndDate; } set { this._QueryEndDate = value; this.OnPropertyChanged("QueryEndDate"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PendingEventsHours { get { return this._PendingEventsHours; } set { this._PendingEventsHours = value; this.OnPropertyChanged("PendingEventsHours"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> PendingEventsMinutes { get { return this._PendingEventsMinutes; } set { this._PendingEventsMinutes = value; this.OnPropertyChanged("PendingEventsMinutes"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> IncludeInstrumentsWithNoEvents { get { return this._IncludeInstrumentsWithNoEvents; } set { this._IncludeInstrumentsWithNoEvents = value; this.OnPropertyChanged("IncludeInstrumentsWithNoEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> IncludeNullDates { get { return this._IncludeNullDates; } set { this._IncludeNullDates = value; this.OnPropertyChanged("IncludeNullDates"); } }
        /// <summary>
        /// Setters do not compare the old and new values. Assigning the same value again still
        /// raises OnPropertyChanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeDeletedEvents { get { return this._ExcludeDeletedEvents; } set { this._ExcludeDeletedEvents = value; this.OnPropertyChanged("ExcludeDeletedEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeHistoricalEvents { get { return this._ExcludeHistoricalEvents; } set { this._ExcludeHistoricalEvents = value; this.OnPropertyChanged("ExcludeHistoricalEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardEventsType DebtCorporateActionsStandardEventsType { get { return this._DebtCorporateActionsStandardEventsType; } set { this._DebtCorporateActionsStandardEventsType = value; this.OnPropertyChanged("DebtCorporateActionsStandardEventsType"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeBankruptcyEvents { get { return this._IncludeBankruptcyEvents; } set { this._IncludeBankruptcyEvents = value; this.OnPropertyChanged("IncludeBankruptcyEvents"); } }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardBankruptcyType> DebtCorporateActionsStandardBankruptcyType { get { return this._DebtCorporateActionsStandardBankruptcyType; } set { this._DebtCorporateActionsStandardBankruptcyType = value; this.OnPropertyChanged("DebtCorporateActionsStandardBankruptcyType"); } }
    }
}
