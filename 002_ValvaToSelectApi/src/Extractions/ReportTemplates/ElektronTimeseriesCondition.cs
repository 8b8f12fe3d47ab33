namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [TypeSerializer(typeof(ElektronTimeseriesConditionJsonSerializer), "json")]
    public class ElektronTimeseriesCondition : ChangeTrackedResource
    {   
        /// <summary>
        /// Create a new ElektronTimeseriesCondition.
        /// </summary>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="startDate">Initial value of StartDate.</param>
        /// <param name="endDate">Initial value of EndDate.</param>
        /// <param name="queryStartDate">Initial value of QueryStartDate.</param>
        /// <param name="queryEndDate">Initial value of QueryEndDate.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        /// <param name="relativeStartDaysAgo">Initial value of RelativeStartDaysAgo.</param>
        /// <param name="relativeEndDaysAgo">Initial value of RelativeEndDaysAgo.</param>
        /// <param name="lastEntityOnly">Initial value of LastEntityOnly.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ElektronTimeseriesCondition Create(ReportDateRangeType reportDateRangeType, global::System.Nullable<global::System.DateTimeOffset> startDate, global::System.Nullable<global::System.DateTimeOffset> endDate, global::System.Nullable<global::System.DateTimeOffset> queryStartDate, global::System.Nullable<global::System.DateTimeOffset> queryEndDate, global::System.Nullable<int> daysAgo, global::System.Nullable<int> relativeStartDaysAgo, global::System.Nullable<int> relativeEndDaysAgo, bool lastEntityOnly)
        {
            return new ElektronTimeseriesCondition() { ReportDateRangeType = reportDateRangeType, StartDate = startDate, EndDate = endDate, QueryStartDate = queryStartDate, QueryEndDate = queryEndDate, DaysAgo = daysAgo, RelativeStartDaysAgo = relativeStartDaysAgo, RelativeEndDaysAgo = relativeEndDaysAgo, LastEntityOnly = lastEntityOnly };
        }
		/// <summary>
		/// There are no comments for Property ReportDateRangeType in the schema.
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
		private ReportDateRangeType _ReportDateRangeType;
		/// <summary>
		/// There are no comments for Property StartDate in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> StartDate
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
		private global::System.Nullable<global::System.DateTimeOffset> _StartDate;
		/// <summary>
		/// There are no comments for Property EndDate in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> EndDate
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
		private global::System.Nullable<global::System.DateTimeOffset> _EndDate;
		/// <summary>
		/// There are no comments for Property QueryStartDate in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryStartDate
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
		private global::System.Nullable<global::System.DateTimeOffset> _QueryStartDate;
		/// <summary>
		/// There are no comments for Property QueryEndDate in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryEndDate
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
		private global::System.Nullable<global::System.DateTimeOffset> _QueryEndDate;
		/// <summary>
		/// There are no comments for Property DaysAgo in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> DaysAgo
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
		private global::System.Nullable<int> _DaysAgo;
		/// <summary>
		/// There are no comments for Property RelativeStartDaysAgo in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> RelativeStartDaysAgo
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
		private global::System.Nullable<int> _RelativeStartDaysAgo;
		/// <summary>
		/// There are no comments for Property RelativeEndDaysAgo in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::System.Nullable<int> _RelativeEndDaysAgo;
		/// <summary>
		/// There are no comments for Property LastEntityOnly in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _LastEntityOnly;
    }
}
