namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate in the schema.
	/// </summary>
	/// <KeyProperties>
	/// ReportTemplateId
	/// </KeyProperties>
	[global::Microsoft.OData.Client.EntitySetAttribute("RatingsReportTemplates")]
	[global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
	[global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplateJsonSerializer), global::ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.JsonName)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
	public partial class RatingsReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
	{
		/// <summary>
		/// There are no comments for RatingsReportTemplate constructor in the schema.
		/// </summary>
		public RatingsReportTemplate()
		{
		}
		/// <summary>
		/// There are no comments for Property Condition in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition Condition
		{
			// Returns the stored instance, not a copy.
			get
			{
				return this._Condition;
			}
			set
			{
				// The value is stored before OnPropertyChanged is raised.
				this._Condition = value;
				// The string here must stay "Condition", the key the serializer passes to
				// HasPropertyChanged for patches.
				this.OnPropertyChanged("Condition");
			}
		}
		/// <summary>
		/// There are no comments for Property Condition in the schema.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition _Condition;
	}
}
