namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    [TypeSerializer(typeof(EstimatesFootnotesDetailReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("EstimatesFootnotesDetailReportTemplates")]
    public class EstimatesFootnotesDetailReportTemplate : ReportTemplate
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesFootnotesDetailCondition _Condition;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EstimatesFootnotesDetailCondition Condition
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
