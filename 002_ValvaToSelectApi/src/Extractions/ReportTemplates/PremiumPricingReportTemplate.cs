namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using Microsoft.OData.Client;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Api.Extractions.Schedules;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	
	[Microsoft.OData.Client.EntitySet("PremiumPricingReportTemplates")]
	[Key("ReportTemplateId")]
	[TypeSerializerAttribute(typeof(PremiumPricingReportTemplateJsonSerializer), "json")]
	public class PremiumPricingReportTemplate : ReportTemplate
	{
		#region Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition Condition
		{
			get
			{
				return this._Condition;
			}
			set
			{
				this._Condition = value;
				this.OnPropertyChanged("Condition");
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition _Condition;
		#endregion // Properties
	}
}
