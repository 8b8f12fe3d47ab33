/*
 * Holds the filter settings of a tick-history time-and-sales report as a change-tracked resource.
 * It has sixteen private fields, each exposed through a property whose setter stores the value and
 * then calls OnPropertyChanged with that property's name. The static Create method fills all
 * sixteen through those same setters, so a freshly built object has raised one notification per
 * property. The TypeSerializerAttribute binds the class to its JSON serializer under the "json"
 * key, the key the template serializer in this document passes to GetSerializer when it writes a
 * Condition. No validation or cross-field logic exists here, so any combination of values is
 * stored as given.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    
    /// <summary>
    /// There are no comments for TickHistoryTimeAndSalesCondition in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesConditionJsonSerializer), "json")]
    public class TickHistoryTimeAndSalesCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        #region Fields
        /// <summary>
        /// Has no initializer, so it holds default(TickHistorySort) until SortBy is assigned. The
        /// same applies to _MessageTimeStampIn, _ReportDateRangeType, _Preview and _ExtractBy,
        /// which are also non-nullable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort _SortBy;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions _MessageTimeStampIn;
        /// <summary>
        /// Nullable, so null stands for "no mode given" and is distinct from every real
        /// TickHistoryTimeRangeMode value; Create accepts null for it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> _TimeRangeMode;
        /// <summary>
        /// A plain bool, false until assigned; unlike the nullable fields it cannot express "not
        /// specified", and the same holds for _DisplaySourceRIC.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ApplyCorrectionsAndCancellations;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;
        /// <summary>
        /// _QueryStartDate and _QueryEndDate are nullable DateTimeOffset values that carry their
        /// own offset. The class stores them independently and enforces no ordering between start
        /// and end.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _QueryStartDate;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _QueryEndDate;
        /// <summary>
        /// _DaysAgo, _RelativeStartDaysAgo and _RelativeEndDaysAgo are nullable ints with no range
        /// check, so zero, negative or very large counts are stored exactly as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<int> _DaysAgo;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<int> _RelativeStartDaysAgo;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<int> _RelativeEndDaysAgo;
        /// <summary>
        /// The relative start and end times and the time zone are kept as raw strings that may be
        /// null; no parsing or format check happens in this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeStartTime;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeEndTime;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DateRangeTimeZone;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode _Preview;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode _ExtractBy;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _DisplaySourceRIC;
        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new TickHistoryTimeAndSalesCondition object.
        /// </summary>
        /// <param name="sortBy">Initial value of SortBy.</param>
        /// <param name="messageTimeStampIn">Initial value of MessageTimeStampIn.</param>
        /// <param name="applyCorrectionsAndCancellations">Initial value of ApplyCorrectionsAndCancellations.</param>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="preview">Initial value of Preview.</param>
        /// <param name="extractBy">Initial value of ExtractBy.</param>
        /// <param name="displaySourceRIC">Initial value of DisplaySourceRIC.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryTimeAndSalesCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort sortBy, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions messageTimeStampIn, global::System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> timeRangeMode, bool applyCorrectionsAndCancellations, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, global::System.Nullable<global::System.DateTimeOffset> queryStartDate, global::System.Nullable<global::System.DateTimeOffset> queryEndDate, global::System.Nullable<int> daysAgo, global::System.Nullable<int> relativeStartDaysAgo, global::System.Nullable<int> relativeEndDaysAgo, string relativeStartTime, string relativeEndTime, string dateRangeTimeZone, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode preview, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode extractBy, bool displaySourceRIC)
        {
            // The object initializer runs the parameterless constructor first and then each
            // property setter in the listed order. Every assignment therefore goes through
            // OnPropertyChanged, including those that pass null or a default value. For example,
            // Create(..., daysAgo: null, ...) still calls OnPropertyChanged("DaysAgo").
            return new TickHistoryTimeAndSalesCondition
            {
                SortBy = sortBy,
                MessageTimeStampIn = messageTimeStampIn,
                TimeRangeMode = timeRangeMode,
                ApplyCorrectionsAndCancellations = applyCorrectionsAndCancellations,
                ReportDateRangeType = reportDateRangeType,
                QueryStartDate = queryStartDate,
                QueryEndDate = queryEndDate,
                DaysAgo = daysAgo,
                RelativeStartDaysAgo = relativeStartDaysAgo,
                RelativeEndDaysAgo = relativeEndDaysAgo,
                RelativeStartTime = relativeStartTime,
                RelativeEndTime = relativeEndTime,
                DateRangeTimeZone = dateRangeTimeZone,
                Preview = preview,
                ExtractBy = extractBy,
                DisplaySourceRIC = displaySourceRIC
            };
        }
        #endregion

        #region Properties
        /// <summary>
        /// There are no comments for Property SortBy in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort SortBy
        {
            get
            {
                // A plain read of the backing field; getters raise no notification, and only
                // setters call OnPropertyChanged.
                return this._SortBy;
            }
            set
            {
                // The value is stored before the notification, so any handler reacting to "SortBy"
                // already reads the new value through the getter.
                this._SortBy = value;
                // This literal is the only link between the notification and the property and is
                // not derived from the member, so renaming SortBy means changing this string by
                // hand.
                this.OnPropertyChanged("SortBy");
            }
        }
        
        /// <summary>
        /// There are no comments for Property MessageTimeStampIn in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions MessageTimeStampIn
        {
            get
            {
                return this._MessageTimeStampIn;
            }
            set
            {
                this._MessageTimeStampIn = value;
                // No equality check comes before the notification, so assigning the current value
                // again still reports a change.
                this.OnPropertyChanged("MessageTimeStampIn");
            }
        }
        
        /// <summary>
        /// There are no comments for Property TimeRangeMode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> TimeRangeMode
        {
            get
            {
                // Returns null when no mode has been set, so callers must test HasValue before
                // reading .Value.
                return this._TimeRangeMode;
            }
            set
            {
                this._TimeRangeMode = value;
                // Raised for a null assignment as well as for a real mode, so clearing the value
                // counts as a change.
                this.OnPropertyChanged("TimeRangeMode");
            }
        }
        
        /// <summary>
        /// There are no comments for Property ApplyCorrectionsAndCancellations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ApplyCorrectionsAndCancellations
        {
            get
            {
                return this._ApplyCorrectionsAndCancellations;
            }
            set
            {
                this._ApplyCorrectionsAndCancellations = value;
                // Same store-then-notify order as the other setters; assigning false when the
                // field is already false still notifies.
                this.OnPropertyChanged("ApplyCorrectionsAndCancellations");
            }
        }
        
        /// <summary>
        /// There are no comments for Property ReportDateRangeType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType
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
        
        /// <summary>
        /// There are no comments for Property QueryStartDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryStartDate
        {
            get
            {
                // Returned as stored, offset included; no conversion to UTC happens on read.
                return this._QueryStartDate;
            }
            set
            {
                this._QueryStartDate = value;
                this.OnPropertyChanged("QueryStartDate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property QueryEndDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryEndDate
        {
            get
            {
                return this._QueryEndDate;
            }
            set
            {
                // Set independently of QueryStartDate, so a start later than the end is accepted
                // here.
                this._QueryEndDate = value;
                this.OnPropertyChanged("QueryEndDate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property DaysAgo in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> DaysAgo
        {
            get
            {
                // Null and zero are different states: null means unset, while 0 is a stored count
                // of zero days.
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                this.OnPropertyChanged("DaysAgo");
            }
        }
        
        /// <summary>
        /// There are no comments for Property RelativeStartDaysAgo in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> RelativeStartDaysAgo
        {
            get
            {
                return this._RelativeStartDaysAgo;
            }
            set
            {
                // Like DaysAgo, any int is accepted without a sign or range check.
                this._RelativeStartDaysAgo = value;
                this.OnPropertyChanged("RelativeStartDaysAgo");
            }
        }
        
        /// <summary>
        /// There are no comments for Property RelativeEndDaysAgo in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> RelativeEndDaysAgo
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
        
        /// <summary>
        /// There are no comments for Property RelativeStartTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RelativeStartTime
        {
            get
            {
                // Returns null if Create was given null or the property was never assigned.
                return this._RelativeStartTime;
            }
            set
            {
                this._RelativeStartTime = value;
                this.OnPropertyChanged("RelativeStartTime");
            }
        }
        
        /// <summary>
        /// There are no comments for Property RelativeEndTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RelativeEndTime
        {
            get
            {
                return this._RelativeEndTime;
            }
            set
            {
                this._RelativeEndTime = value;
                this.OnPropertyChanged("RelativeEndTime");
            }
        }
        
        /// <summary>
        /// There are no comments for Property DateRangeTimeZone in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DateRangeTimeZone
        {
            get
            {
                return this._DateRangeTimeZone;
            }
            set
            {
                // Any string is accepted, including an empty one or an unknown zone name; no
                // lookup or validation of the zone happens here.
                this._DateRangeTimeZone = value;
                this.OnPropertyChanged("DateRangeTimeZone");
            }
        }
        
        /// <summary>
        /// There are no comments for Property Preview in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode Preview
        {
            get
            {
                return this._Preview;
            }
            set
            {
                // Stores the value and notifies "Preview"; the field keeps its default until this
                // setter runs.
                this._Preview = value;
                this.OnPropertyChanged("Preview");
            }
        }
        
        /// <summary>
        /// There are no comments for Property ExtractBy in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode ExtractBy
        {
            get
            {
                return this._ExtractBy;
            }
            set
            {
                // Stores the value and notifies "ExtractBy"; as with the other setters, nothing
                // here rejects a given value.
                this._ExtractBy = value;
                this.OnPropertyChanged("ExtractBy");
            }
        }
        
        /// <summary>
        /// There are no comments for Property DisplaySourceRIC in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool DisplaySourceRIC
        {
            get
            {
                return this._DisplaySourceRIC;
            }
            set
            {
                // The last property in the class follows the same pattern as the others: it stores
                // the value first, then notifies under its own name.
                this._DisplaySourceRIC = value;
                this.OnPropertyChanged("DisplaySourceRIC");
            }
        }
        #endregion
    }
}
