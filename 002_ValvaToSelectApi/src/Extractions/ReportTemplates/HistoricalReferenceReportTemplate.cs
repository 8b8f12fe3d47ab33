namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("HistoricalReferenceReportTemplates")]
    [TypeSerializer(typeof(HistoricalReferenceReportTemplateJsonSerializer), "json")]
    public class HistoricalReferenceReportTemplate : ReportTemplate
    {
		/// <summary>
		/// There are no comments for Property Condition in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public HistoricalReferenceCondition Condition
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
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private HistoricalReferenceCondition _Condition;
    }
}
