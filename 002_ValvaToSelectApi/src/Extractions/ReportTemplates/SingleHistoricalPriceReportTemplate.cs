namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate in the schema.
	/// </summary>
	/// <KeyProperties>
	/// ReportTemplateId
	/// </KeyProperties>
	[global::Microsoft.OData.Client.EntitySetAttribute("SingleHistoricalPriceReportTemplates")]
	[global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
	[global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplateJsonSerializer), "json")]
	public class SingleHistoricalPriceReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
	{
		/// <summary>
		/// There are no comments for SingleHistoricalPriceReportTemplate constructor in the schema.
		/// </summary>
		public SingleHistoricalPriceReportTemplate()
		{
		}
		/// <summary>
		/// There are no comments for Property Condition in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition Condition
		{
			// The getter hands back the stored instance itself, so edits made through it change
			// this template directly.
			get
			{
				return this._Condition;
			}
			set
			{
				// The field is stored before OnPropertyChanged is raised, so anything reacting to
				// the notification reads the new value.
				this._Condition = value;
				// The name passed here must match the key the serializer checks with
				// HasPropertyChanged, or a patch will leave Condition out.
				this.OnPropertyChanged("Condition");
			}
		}
		/// <summary>
		/// There are no comments for Property Condition in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition _Condition;
	}
}
