/*
 * Defines the estimates-summary report template entity. It extends ReportTemplate with a single
 * Condition property holding an EstimatesSummaryCondition. The attributes bind it to the
 * EstimatesSummaryReportTemplates entity set, key it on ReportTemplateId, and route its JSON
 * handling to EstimatesSummaryReportTemplateJsonSerializer.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// There are no comments for MyValvaTo.Api.Extractions.Models.EstimatesSummaryReportTemplate, MyValvaTo.Api.Extractions.Models in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.EntitySetAttribute("EstimatesSummaryReportTemplates")]
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplateJsonSerializer), "json")]
    public class EstimatesSummaryReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        /// <summary>
        /// This backing field for Condition is read and written only through the property below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition _Condition;
        
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // The name raised here matches the string the JSON serializer passes to
                // HasPropertyChanged. Keep the two in step, or a patch would leave out Condition.
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
