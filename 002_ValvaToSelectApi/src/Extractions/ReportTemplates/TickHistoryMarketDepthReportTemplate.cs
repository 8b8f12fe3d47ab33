/*
 * Declares the OData client entity for a Tick History market depth report template. It adds a
 * Condition property to the inherited ReportTemplate fields and raises a change notification when
 * Condition is set. Its attributes name the entity key, the entity set, and the companion JSON
 * serializer.
 */
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Tick History Market Depth Report Template.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySet("TickHistoryMarketDepthReportTemplates")]
    public class TickHistoryMarketDepthReportTemplate : ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition _Condition;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // This is the same "Condition" string the JSON serializer passes to
                // HasPropertyChanged in patch mode, so keep the two in step if the property is
                // renamed.
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
