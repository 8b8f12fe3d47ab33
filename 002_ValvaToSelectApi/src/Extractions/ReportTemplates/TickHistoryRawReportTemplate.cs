namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// There are no comments for TickHistoryRawReportTemplate in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplateJsonSerializer), "json")]
    [global::Microsoft.OData.Client.Key("ReportTemplateId")]
    [global::Microsoft.OData.Client.EntitySet("TickHistoryRawReportTemplates")]
    public class TickHistoryRawReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition _Condition;

        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition Condition
        {
            get
            {
                // This is a plain field read. Nothing is loaded on demand here.
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // The change notification is what PATCH serialization uses to decide whether
                // Condition is sent.
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
