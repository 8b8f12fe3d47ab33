using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for EstimatesActualCondition in the schema.
	/// </summary>
	[TypeSerializer(typeof(EstimatesActualConditionJsonSerializer), "json")]
	public class EstimatesActualCondition : ChangeTrackedResource
	{
		/// <summary>
		/// Creates a new EstimatesActualCondition instance.
		/// </summary>
		/// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
		/// <param name="daysAgo">Initial value of DaysAgo.</param>
		/// <param name="fiscalYearFrom">Initial value of FiscalYearFrom.</param>
		/// <param name="quarterFrom">Initial value of QuarterFrom.</param>
		/// <param name="semiAnnualFrom">Initial value of SemiAnnualFrom.</param>
		/// <param name="fiscalYearTo">Initial value of FiscalYearTo.</param>
		/// <param name="quarterTo">Initial value of QuarterTo.</param>
		/// <param name="semiAnnualTo">Initial value of SemiAnnualTo.</param>
		/// <param name="reportCompanyType">Initial value of ReportCompanyType.</param>
		/// <param name="excludeRestatedActuals">Initial value of ExcludeRestatedActuals.</param>
		/// <param name="estimateTypes">Initial value of EstimateTypes.</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static EstimatesActualCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, global::System.Nullable<int> daysAgo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType fiscalYearFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType quarterFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType semiAnnualFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType fiscalYearTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType quarterTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType semiAnnualTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType reportCompanyType, bool excludeRestatedActuals, global::ValvaTo.Select.Core.RestApi.DssCollection<EstimateType> estimateTypes)
		{
			// Create sets every property through its setter, so each one is recorded as changed
			// and a patch built from a new condition will carry all fields.
			return new EstimatesActualCondition
			{
				ReportDateRangeType = reportDateRangeType,
				DaysAgo = daysAgo,
				FiscalYearFrom = fiscalYearFrom,
				QuarterFrom = quarterFrom,
				SemiAnnualFrom = semiAnnualFrom,
				FiscalYearTo = fiscalYearTo,
				QuarterTo = quarterTo,
				SemiAnnualTo = semiAnnualTo,
				ReportCompanyType = reportCompanyType,
				ExcludeRestatedActuals = excludeRestatedActuals,
				EstimateTypes = estimateTypes
			};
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
				// Raising the change notification after the store is what lets the change tracker
				// include this property in a patch; a setter without it would never be sent in a
				// patch.
				this.OnPropertyChanged("ReportDateRangeType");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;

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
			set
			{
				this._DaysAgo = value;
				// DaysAgo is nullable, so null is a valid value and is tracked as a change like
				// any other.
				this.OnPropertyChanged("DaysAgo");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::System.Nullable<int> _DaysAgo;

		/// <summary>
		/// There are no comments for Property FiscalYearFrom in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType FiscalYearFrom
		{
			get
			{
				return this._FiscalYearFrom;
			}
			set
			{
				this._FiscalYearFrom = value;
				// Each From and To bound is tracked on its own, so a patch can carry just one end
				// of the range.
				this.OnPropertyChanged("FiscalYearFrom");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType _FiscalYearFrom;

		/// <summary>
		/// There are no comments for Property QuarterFrom in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType QuarterFrom
		{
			get
			{
				return this._QuarterFrom;
			}
			set
			{
				this._QuarterFrom = value;
				this.OnPropertyChanged("QuarterFrom");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType _QuarterFrom;

		/// <summary>
		/// There are no comments for Property SemiAnnualFrom in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType SemiAnnualFrom
		{
			get
			{
				return this._SemiAnnualFrom;
			}
			set
			{
				this._SemiAnnualFrom = value;
				this.OnPropertyChanged("SemiAnnualFrom");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType _SemiAnnualFrom;

		/// <summary>
		/// There are no comments for Property FiscalYearTo in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType FiscalYearTo
		{
			get
			{
				return this._FiscalYearTo;
			}
			set
			{
				this._FiscalYearTo = value;
				this.OnPropertyChanged("FiscalYearTo");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType _FiscalYearTo;

		/// <summary>
		/// There are no comments for Property QuarterTo in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType QuarterTo
		{
			get
			{
				return this._QuarterTo;
			}
			set
			{
				this._QuarterTo = value;
				this.OnPropertyChanged("QuarterTo");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType _QuarterTo;

		/// <summary>
		/// There are no comments for Property SemiAnnualTo in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType SemiAnnualTo
		{
			get
			{
				return this._SemiAnnualTo;
			}
			set
			{
				this._SemiAnnualTo = value;
				this.OnPropertyChanged("SemiAnnualTo");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType _SemiAnnualTo;

		/// <summary>
		/// There are no comments for Property ReportCompanyType in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType ReportCompanyType
		{
			get
			{
				return this._ReportCompanyType;
			}
			set
			{
				this._ReportCompanyType = value;
				this.OnPropertyChanged("ReportCompanyType");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType _ReportCompanyType;

		/// <summary>
		/// There are no comments for Property ExcludeRestatedActuals in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool ExcludeRestatedActuals
		{
			get
			{
				return this._ExcludeRestatedActuals;
			}
			set
			{
				this._ExcludeRestatedActuals = value;
				// A bool defaults to false, so a fresh condition excludes nothing until this is
				// set.
				this.OnPropertyChanged("ExcludeRestatedActuals");
			}
		}
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _ExcludeRestatedActuals;

		/// <summary>
		/// There are no comments for Property EstimateTypes in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Core.RestApi.DssCollection<EstimateType> EstimateTypes
		{
			get
			{
				return this._EstimateTypes;
			}
			set
			{
				this._EstimateTypes = value;
				// Replacing the whole collection is tracked; adding to or removing from the
				// existing collection does not pass through this setter.
				this.OnPropertyChanged("EstimateTypes");
			}
		}
		/// <summary>
		/// The collection starts empty rather than null, so callers can add estimate types at once;
		/// assigning null through the setter is still possible.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Core.RestApi.DssCollection<EstimateType> _EstimateTypes = new global::ValvaTo.Select.Core.RestApi.DssCollection<EstimateType>();
	}
}
