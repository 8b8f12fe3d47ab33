namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	
	[TypeSerializerAttribute(typeof(PremiumEndOfDayPricingConditionJsonSerializer), "json")]
	public class PremiumEndOfDayPricingCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static PremiumEndOfDayPricingCondition Create(bool intradayFixedIncomePremiumEndOfDay, bool includeIntradayPricing, bool scalableCurrency)
		{
			return new PremiumEndOfDayPricingCondition
			{
				IntradayFixedIncomePremiumEndOfDay = intradayFixedIncomePremiumEndOfDay,
				IncludeIntradayPricing = includeIntradayPricing,
				ScalableCurrency = scalableCurrency
			};
		}
		#region Primitive Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool IntradayFixedIncomePremiumEndOfDay
		{
			get
			{
				return this._IntradayFixedIncomePremiumEndOfDay;
			}
			set
			{
				this._IntradayFixedIncomePremiumEndOfDay = value;
				this.OnPropertyChanged("IntradayFixedIncomePremiumEndOfDay");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _IntradayFixedIncomePremiumEndOfDay;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool IncludeIntradayPricing
		{
			get
			{
				return this._IncludeIntradayPricing;
			}
			set
			{
				this._IncludeIntradayPricing = value;
				this.OnPropertyChanged("IncludeIntradayPricing");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _IncludeIntradayPricing;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public bool ScalableCurrency
		{
			get
			{
				return this._ScalableCurrency;
			}
			set
			{
				this._ScalableCurrency = value;
				this.OnPropertyChanged("ScalableCurrency");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private bool _ScalableCurrency;
		#endregion // Primitive Properties
	}
}
