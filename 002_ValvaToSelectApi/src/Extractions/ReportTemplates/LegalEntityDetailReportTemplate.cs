using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("LegalEntityDetailReportTemplates")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplateJsonSerializer), "json")]
    public class LegalEntityDetailReportTemplate
    : ReportTemplate
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public LegalEntityDetailCondition Condition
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
        private LegalEntityDetailCondition _Condition;
    }
}
