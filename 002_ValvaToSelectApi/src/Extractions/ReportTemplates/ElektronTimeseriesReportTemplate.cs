namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    
    /// <KeyProperties>
    /// ReportTemplateId
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
	[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ElektronTimeseriesReportTemplateJsonSerializer), "json")]
	[Microsoft.OData.Client.EntitySetAttribute("ElektronTimeseriesReportTemplates")]
    public class ElektronTimeseriesReportTemplate : ReportTemplate
    {
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private ElektronTimeseriesCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ElektronTimeseriesCondition Condition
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
    }
}
