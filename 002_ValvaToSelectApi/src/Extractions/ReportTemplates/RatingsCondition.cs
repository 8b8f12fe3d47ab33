namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition in the schema.
	/// </summary>
	[global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsConditionJsonSerializer), "json")]
	public class RatingsCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource 
	{
		/// <summary>
		/// There are no comments for RatingsCondition constructor in the schema.
		/// </summary>
		public RatingsCondition()
		{
		}
		/// <summary>
		/// Create a new RatingsCondition.
		/// </summary>
		/// <param name="ratingLevel">Initial value of RatingLevel.</param>
		/// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
		/// <param name="daysAgo">Initial value of DaysAgo.</param>
		/// <param name="queryStartDate">Initial value of QueryStartDate.</param>
		/// <param name="queryEndDate">Initial value of QueryEndDate.</param>
		/// <param name="includeInstrumentsWithNoRatings">Initial value of IncludeInstrumentsWithNoRatings.</param>
		/// <param name="ratingSourcesCodes">Initial value of RatingSourcesCodes.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static RatingsCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel ratingLevel, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, global::System.Nullable<int> daysAgo, global::System.Nullable<global::System.DateTimeOffset> queryStartDate, global::System.Nullable<global::System.DateTimeOffset> queryEndDate, bool includeInstrumentsWithNoRatings, global::ValvaTo.Select.Core.RestApi.DssCollection<string> ratingSourcesCodes)
		{
			// Every value passes through its property setter, so each one is marked as changed and
			// a patch made from a new instance sends them all.
			return new RatingsCondition() { RatingLevel = ratingLevel, ReportDateRangeType = reportDateRangeType, DaysAgo = daysAgo, QueryStartDate = queryStartDate, QueryEndDate = queryEndDate, IncludeInstrumentsWithNoRatings = includeInstrumentsWithNoRatings, RatingSourcesCodes = ratingSourcesCodes};
		}
		/// <summary>
		/// There are no comments for Property RatingLevel in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel RatingLevel
		{
			get
			{
				return this._RatingLevel;
			}
			set
			{
				this._RatingLevel = value;
				// OnPropertyChanged records the name that HasPropertyChanged later checks when a
				// patch is serialized.
				this.OnPropertyChanged("RatingLevel");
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
		/// There are no comments for Property DaysAgo in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::System.Nullable<int> DaysAgo
		{
			get
			{
				return this._DaysAgo;
			}
			// A null DaysAgo is stored as is; the serializer writes it through NamedInt32 like any
			// other value.
			set
			{
				this._DaysAgo = value;
				this.OnPropertyChanged("DaysAgo");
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
				this._QueryEndDate = value;
				this.OnPropertyChanged("QueryEndDate");
			}
		}
		/// <summary>
		/// There are no comments for Property IncludeInstrumentsWithNoRatings in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool IncludeInstrumentsWithNoRatings
		{
			get
			{
				return this._IncludeInstrumentsWithNoRatings;
			}
			set
			{
				this._IncludeInstrumentsWithNoRatings = value;
				this.OnPropertyChanged("IncludeInstrumentsWithNoRatings");
			}
		}
		/// <summary>
		/// There are no comments for Property RatingSourcesCodes in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _RatingSourcesCodes = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
		/// <summary>
		/// There are no comments for Property RatingSourcesCodes in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Core.RestApi.DssCollection<string> RatingSourcesCodes
		{
			get
			{
				return this._RatingSourcesCodes;
			}
			// Replacing the list counts as a change, but adding items to the existing list does
			// not call OnPropertyChanged here.
			set
			{
				this._RatingSourcesCodes = value;
				this.OnPropertyChanged("RatingSourcesCodes");
			}
		}
		/// <summary>
		/// There are no comments for Property RatingLevel in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel _RatingLevel;
		/// <summary>
		/// There are no comments for Property ReportDateRangeType in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;
		/// <summary>
		/// There are no comments for Property DaysAgo in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::System.Nullable<int> _DaysAgo;
		/// <summary>
		/// There are no comments for Property QueryStartDate in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::System.Nullable<global::System.DateTimeOffset> _QueryStartDate;
		/// <summary>
		/// There are no comments for Property QueryEndDate in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::System.Nullable<global::System.DateTimeOffset> _QueryEndDate;
		/// <summary>
		/// There are no comments for Property IncludeInstrumentsWithNoRatings in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _IncludeInstrumentsWithNoRatings;
	}
}
