namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(TickHistoryIntradaySummariesConditionJsonSerializer), "json")]
    public class TickHistoryIntradaySummariesCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new TickHistoryIntradaySummariesCondition.
        /// </summary>
        /// <param name="sortBy">Initial value of SortBy.</param>
        /// <param name="messageTimeStampIn">Initial value of MessageTimeStampIn.</param>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="timeRangeMode">Initial value of TimeRangeMode.</param>
        /// <param name="queryStartDate">Initial value of QueryStartDate.</param>
        /// <param name="queryEndDate">Initial value of QueryEndDate.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        /// <param name="relativeStartDaysAgo">Initial value of RelativeStartDaysAgo.</param>
        /// <param name="relativeEndDaysAgo">Initial value of RelativeEndDaysAgo.</param>
        /// <param name="relativeStartTime">Initial value of RelativeStartTime.</param>
        /// <param name="relativeEndTime">Initial value of RelativeEndTime.</param>
        /// <param name="dateRangeTimeZone">Initial value of DateRangeTimeZone.</param>
        /// <param name="summaryInterval">Initial value of SummaryInterval.</param>
        /// <param name="preview">Initial value of Preview.</param>
        /// <param name="extractBy">Initial value of ExtractBy.</param>
        /// <param name="timebarPersistence">Initial value of TimebarPersistence.</param>
        /// <param name="displaySourceRIC">Initial value of DisplaySourceRIC.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryIntradaySummariesCondition Create(TickHistorySort sortBy, TickHistoryTimeOptions messageTimeStampIn, ReportDateRangeType reportDateRangeType, Nullable<TickHistoryTimeRangeMode> timeRangeMode, Nullable<System.DateTimeOffset> queryStartDate, Nullable<System.DateTimeOffset> queryEndDate, Nullable<int> daysAgo, Nullable<int> relativeStartDaysAgo, Nullable<int> relativeEndDaysAgo, string relativeStartTime, string relativeEndTime, string dateRangeTimeZone, TickHistorySummaryInterval summaryInterval, PreviewMode preview, TickHistoryExtractByMode extractBy, bool timebarPersistence, bool displaySourceRIC)
        {
            TickHistoryIntradaySummariesCondition tickHistoryIntradaySummariesCondition = new TickHistoryIntradaySummariesCondition();
            tickHistoryIntradaySummariesCondition.SortBy = sortBy;
            tickHistoryIntradaySummariesCondition.MessageTimeStampIn = messageTimeStampIn;
            tickHistoryIntradaySummariesCondition.ReportDateRangeType = reportDateRangeType;
            tickHistoryIntradaySummariesCondition.TimeRangeMode = timeRangeMode;
            tickHistoryIntradaySummariesCondition.QueryStartDate = queryStartDate;
            tickHistoryIntradaySummariesCondition.QueryEndDate = queryEndDate;
            tickHistoryIntradaySummariesCondition.DaysAgo = daysAgo;
            tickHistoryIntradaySummariesCondition.RelativeStartDaysAgo = relativeStartDaysAgo;
            tickHistoryIntradaySummariesCondition.RelativeEndDaysAgo = relativeEndDaysAgo;
            tickHistoryIntradaySummariesCondition.RelativeStartTime = relativeStartTime;
            tickHistoryIntradaySummariesCondition.RelativeEndTime = relativeEndTime;
            tickHistoryIntradaySummariesCondition.DateRangeTimeZone = dateRangeTimeZone;
            tickHistoryIntradaySummariesCondition.SummaryInterval = summaryInterval;
            tickHistoryIntradaySummariesCondition.Preview = preview;
            tickHistoryIntradaySummariesCondition.ExtractBy = extractBy;
            tickHistoryIntradaySummariesCondition.TimebarPersistence = timebarPersistence;
            tickHistoryIntradaySummariesCondition.DisplaySourceRIC = displaySourceRIC;
            return tickHistoryIntradaySummariesCondition;
        }
        /// <summary>
        /// There are no comments for Property SortBy in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistorySort SortBy
        {
            get
            {
                return this._SortBy;
            }
            set
            {
                this._SortBy = value;
                this.OnPropertyChanged("SortBy");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistorySort _SortBy;
        /// <summary>
        /// There are no comments for Property MessageTimeStampIn in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryTimeOptions MessageTimeStampIn
        {
            get
            {
                return this._MessageTimeStampIn;
            }
            set
            {
                this._MessageTimeStampIn = value;
                this.OnPropertyChanged("MessageTimeStampIn");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryTimeOptions _MessageTimeStampIn;
        /// <summary>
        /// There are no comments for Property ReportDateRangeType in the schema.
        /// </summary>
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
        private ReportDateRangeType _ReportDateRangeType;
        /// <summary>
        /// There are no comments for Property TimeRangeMode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<TickHistoryTimeRangeMode> TimeRangeMode
        {
            get
            {
                return this._TimeRangeMode;
            }
            set
            {
                this._TimeRangeMode = value;
                this.OnPropertyChanged("TimeRangeMode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<TickHistoryTimeRangeMode> _TimeRangeMode;
        /// <summary>
        /// There are no comments for Property QueryStartDate in the schema.
        /// </summary>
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
        private Nullable<System.DateTimeOffset> _QueryStartDate;
        /// <summary>
        /// There are no comments for Property QueryEndDate in the schema.
        /// </summary>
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
        private Nullable<System.DateTimeOffset> _QueryEndDate;
        /// <summary>
        /// There are no comments for Property DaysAgo in the schema.
        /// </summary>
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
        private Nullable<int> _DaysAgo;
        /// <summary>
        /// There are no comments for Property RelativeStartDaysAgo in the schema.
        /// </summary>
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
        private Nullable<int> _RelativeStartDaysAgo;
        /// <summary>
        /// There are no comments for Property RelativeEndDaysAgo in the schema.
        /// </summary>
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
        private Nullable<int> _RelativeEndDaysAgo;
        /// <summary>
        /// There are no comments for Property RelativeStartTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RelativeStartTime
        {
            get
            {
                return this._RelativeStartTime;
            }
            set
            {
                this._RelativeStartTime = value;
                this.OnPropertyChanged("RelativeStartTime");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeStartTime;
        /// <summary>
        /// There are no comments for Property RelativeEndTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeEndTime;
        /// <summary>
        /// There are no comments for Property DateRangeTimeZone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DateRangeTimeZone
        {
            get
            {
                return this._DateRangeTimeZone;
            }
            set
            {
                this._DateRangeTimeZone = value;
                this.OnPropertyChanged("DateRangeTimeZone");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DateRangeTimeZone;
        /// <summary>
        /// There are no comments for Property SummaryInterval in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistorySummaryInterval SummaryInterval
        {
            get
            {
                return this._SummaryInterval;
            }
            set
            {
                this._SummaryInterval = value;
                this.OnPropertyChanged("SummaryInterval");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistorySummaryInterval _SummaryInterval;
        /// <summary>
        /// There are no comments for Property Preview in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PreviewMode Preview
        {
            get
            {
                return this._Preview;
            }
            set
            {
                this._Preview = value;
                this.OnPropertyChanged("Preview");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PreviewMode _Preview;
        /// <summary>
        /// There are no comments for Property ExtractBy in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryExtractByMode ExtractBy
        {
            get
            {
                return this._ExtractBy;
            }
            set
            {
                this._ExtractBy = value;
                this.OnPropertyChanged("ExtractBy");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryExtractByMode _ExtractBy;
        /// <summary>
        /// There are no comments for Property TimebarPersistence in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool TimebarPersistence
        {
            get
            {
                return this._TimebarPersistence;
            }
            set
            {
                this._TimebarPersistence = value;
                this.OnPropertyChanged("TimebarPersistence");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _TimebarPersistence;
        /// <summary>
        /// There are no comments for Property DisplaySourceRIC in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool DisplaySourceRIC
        {
            get
            {
                return this._DisplaySourceRIC;
            }
            set
            {
                this._DisplaySourceRIC = value;
                this.OnPropertyChanged("DisplaySourceRIC");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _DisplaySourceRIC;
    }
}
