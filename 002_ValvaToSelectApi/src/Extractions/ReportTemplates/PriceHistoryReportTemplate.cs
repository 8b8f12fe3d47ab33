namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    
    /// <KeyProperties>
    /// ReportTemplateId
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(PriceHistoryReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySetAttribute("PriceHistoryReportTemplates")]
    public class PriceHistoryReportTemplate : ReportTemplate
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PriceHistoryCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PriceHistoryCondition Condition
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
