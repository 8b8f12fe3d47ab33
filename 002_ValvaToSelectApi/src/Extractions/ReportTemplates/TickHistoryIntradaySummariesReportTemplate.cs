namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

#region TickHistoryIntradaySummariesReportTemplate

    /// <summary>
    /// <para>The TickHistoryIntradaySummariesReportTemplate holds type information for the TickHistoryIntradaySummariesReportTemplate.</para>
    /// </summary>
    [TypeSerializer(typeof(TickHistoryIntradaySummariesReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySet("TickHistoryIntradaySummariesReportTemplates")]
    [Microsoft.OData.Client.Key("ReportTemplateId")]
    public class TickHistoryIntradaySummariesReportTemplate: ReportTemplate
    {
        
#region Properties

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryIntradaySummariesCondition _Condition;

        /// <summary>
        /// <para>Gets or sets Condition</para>
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryIntradaySummariesCondition Condition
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
#endregion Properties
    }

#endregion TickHistoryIntradaySummariesReportTemplate
}
