using System.Xml.Serialization;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	/// <summary>
	/// Templates conditions class of type TechnicalIndicatorsCondition (defined in Schema.xml)
	/// </summary>
	[TypeSerializerAttribute(typeof(TechnicalIndicatorsConditionJsonSerializer), "json")]
	public class TechnicalIndicatorsCondition : ChangeTrackedResource
	{
		/// <summary>
		/// TechnicalIndicatorsCondition factory method.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static TechnicalIndicatorsCondition Create(bool limitReportToTodaysData, bool isErrorCorrected, bool isDelta, HourMinute triggerTimeoutUserTime, TriggerTimeoutDay triggerTimeoutDayOffset, bool useRelativeAnalytics)
		{
			var __instance = new TechnicalIndicatorsCondition();
			__instance.LimitReportToTodaysData = limitReportToTodaysData;
			__instance.IsErrorCorrected = isErrorCorrected;
			__instance.IsDelta = isDelta;
			__instance.TriggerTimeoutUserTime = triggerTimeoutUserTime;
			__instance.TriggerTimeoutDayOffset = triggerTimeoutDayOffset;
			__instance.UseRelativeAnalytics = useRelativeAnalytics;
			return __instance;
		}

		
		
		/// <summary>
		/// There are no comments for LimitReportToTodaysData in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool LimitReportToTodaysData
		{
			get
			{
				return this._LimitReportToTodaysData;
			}
			set
			{
				this._LimitReportToTodaysData = value;
				this.OnPropertyChanged("LimitReportToTodaysData");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _LimitReportToTodaysData;

		/// <summary>
		/// There are no comments for IsErrorCorrected in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool IsErrorCorrected
		{
			get
			{
				return this._IsErrorCorrected;
			}
			set
			{
				this._IsErrorCorrected = value;
				this.OnPropertyChanged("IsErrorCorrected");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _IsErrorCorrected;

		/// <summary>
		/// There are no comments for IsDelta in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool IsDelta
		{
			get
			{
				return this._IsDelta;
			}
			set
			{
				this._IsDelta = value;
				this.OnPropertyChanged("IsDelta");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _IsDelta;

		/// <summary>
		/// There are no comments for TriggerTimeoutUserTime in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public HourMinute TriggerTimeoutUserTime
		{
			get
			{
				return this._TriggerTimeoutUserTime;
			}
			set
			{
				this._TriggerTimeoutUserTime = value;
				this.OnPropertyChanged("TriggerTimeoutUserTime");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private HourMinute _TriggerTimeoutUserTime;

		/// <summary>
		/// There are no comments for TriggerTimeoutDayOffset in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public TriggerTimeoutDay TriggerTimeoutDayOffset
		{
			get
			{
				return this._TriggerTimeoutDayOffset;
			}
			set
			{
				this._TriggerTimeoutDayOffset = value;
				this.OnPropertyChanged("TriggerTimeoutDayOffset");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private TriggerTimeoutDay _TriggerTimeoutDayOffset;

		/// <summary>
		/// There are no comments for UseRelativeAnalytics in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool UseRelativeAnalytics
		{
			get
			{
				return this._UseRelativeAnalytics;
			}
			set
			{
				this._UseRelativeAnalytics = value;
				this.OnPropertyChanged("UseRelativeAnalytics");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _UseRelativeAnalytics;
	}
}
