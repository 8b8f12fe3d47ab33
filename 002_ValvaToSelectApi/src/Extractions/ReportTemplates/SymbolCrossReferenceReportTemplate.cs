namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using Microsoft.OData.Client;

    [Microsoft.OData.Client.EntitySet("SymbolCrossReferenceReportTemplates")]
    [Key("ReportTemplateId")]
    [TypeSerializer(typeof(SymbolCrossReferenceReportTemplateJsonSerializer), "json")]
    public partial class SymbolCrossReferenceReportTemplate : ReportTemplate
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition Condition
        {
            get => this._Condition;
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SymbolCrossReferenceCondition _Condition;
    }
}
