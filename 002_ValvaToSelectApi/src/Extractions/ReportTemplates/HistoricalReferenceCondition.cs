namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

#region HistoricalReferenceCondition

    /// <summary>
    /// <para>The HistoricalReferenceCondition holds type information for the HistoricalReferenceCondition.</para>
    /// </summary>
    [TypeSerializer(typeof(HistoricalReferenceConditionJsonSerializer), "json")]
    public class HistoricalReferenceCondition: ChangeTrackedResource
    {
        
#region Factory Method

        /// <summary>
        /// <para>Create a new HistoricalReferenceCondition</para>
        /// </summary>
        /// <param name="startDate"><para>Initial value for StartDate.</para></param>
        /// <param name="endDate"><para>Initial value for EndDate.</para></param>
        /// <param name="reportDateRangeType"><para>Initial value for ReportDateRangeType.</para></param>
        /// <param name="queryStartDate"><para>Initial value for QueryStartDate.</para></param>
        /// <param name="queryEndDate"><para>Initial value for QueryEndDate.</para></param>
        /// <param name="daysAgo"><para>Initial value for DaysAgo.</para></param>
        /// <param name="relativeStartDaysAgo"><para>Initial value for RelativeStartDaysAgo.</para></param>
        /// <param name="relativeEndDaysAgo"><para>Initial value for RelativeEndDaysAgo.</para></param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalReferenceCondition Create(Nullable<DateTimeOffset> startDate, Nullable<DateTimeOffset> endDate, ReportDateRangeType reportDateRangeType, Nullable<DateTimeOffset> queryStartDate, Nullable<DateTimeOffset> queryEndDate, Nullable<Int32> daysAgo, Nullable<Int32> relativeStartDaysAgo, Nullable<Int32> relativeEndDaysAgo)
        {
            HistoricalReferenceCondition historicalReferenceCondition = new HistoricalReferenceCondition();
            historicalReferenceCondition.StartDate = startDate;
            historicalReferenceCondition.EndDate = endDate;
            historicalReferenceCondition.ReportDateRangeType = reportDateRangeType;
            historicalReferenceCondition.QueryStartDate = queryStartDate;
            historicalReferenceCondition.QueryEndDate = queryEndDate;
            historicalReferenceCondition.DaysAgo = daysAgo;
            historicalReferenceCondition.RelativeStartDaysAgo = relativeStartDaysAgo;
            historicalReferenceCondition.RelativeEndDaysAgo = relativeEndDaysAgo;
            return historicalReferenceCondition;
        }
        #endregion Factory Method
        
#region Properties

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DateTimeOffset> _StartDate;

        /// <summary>
        /// <para>Gets or sets StartDate</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DateTimeOffset> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
                this.OnPropertyChanged("StartDate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DateTimeOffset> _EndDate;

        /// <summary>
        /// <para>Gets or sets EndDate</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DateTimeOffset> EndDate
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;

        /// <summary>
        /// <para>Gets or sets ReportDateRangeType</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DateTimeOffset> _QueryStartDate;

        /// <summary>
        /// <para>Gets or sets QueryStartDate</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DateTimeOffset> QueryStartDate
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DateTimeOffset> _QueryEndDate;

        /// <summary>
        /// <para>Gets or sets QueryEndDate</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DateTimeOffset> QueryEndDate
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<Int32> _DaysAgo;

        /// <summary>
        /// <para>Gets or sets DaysAgo</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<Int32> DaysAgo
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<Int32> _RelativeStartDaysAgo;

        /// <summary>
        /// <para>Gets or sets RelativeStartDaysAgo</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<Int32> RelativeStartDaysAgo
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<Int32> _RelativeEndDaysAgo;

        /// <summary>
        /// <para>Gets or sets RelativeEndDaysAgo</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<Int32> RelativeEndDaysAgo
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
#endregion Properties
    }

#endregion HistoricalReferenceCondition
}
