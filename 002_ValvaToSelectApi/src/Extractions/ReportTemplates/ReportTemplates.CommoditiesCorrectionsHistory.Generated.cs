namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions;
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate in the schema.
    /// Original name: ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(CommoditiesCorrectionsHistoryReportTemplateJsonSerializer), "json")]
    [KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("CommoditiesCorrectionsHistoryReportTemplates")]
    public class CommoditiesCorrectionsHistoryReportTemplate : ReportTemplate
    {
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CommoditiesCorrectionsHistoryCondition _Condition;
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CommoditiesCorrectionsHistoryCondition Condition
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
