namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;

    [Microsoft.OData.Client.EntitySetAttribute("EstimatesActualReportTemplates")]
    [KeyAttribute("ReportTemplateId")]
    [TypeSerializerAttribute(typeof(EstimatesActualReportTemplateJsonSerializer), "json")]
    public class EstimatesActualReportTemplate : ReportTemplate
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesActualCondition _Condition;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EstimatesActualCondition Condition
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
