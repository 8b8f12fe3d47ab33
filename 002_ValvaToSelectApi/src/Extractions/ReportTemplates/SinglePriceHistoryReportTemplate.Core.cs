namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    
    
    #region Entities
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("SinglePriceHistoryReportTemplates")]
    public class SinglePriceHistoryReportTemplate : ReportTemplate
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SinglePriceHistoryCondition _Condition;

        #region Properties
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SinglePriceHistoryCondition Condition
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
        #endregion

    }
    #endregion
}
