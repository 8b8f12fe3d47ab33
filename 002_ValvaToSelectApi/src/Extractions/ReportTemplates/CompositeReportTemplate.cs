namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Linq;

    #region Data Service <Client> Namepace Imports
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Extractions.Schedules;
    #endregion

    /// <summary>
    /// Contains information about a Composite report template, which is used for generating and delivering reports using parameters from a Page and/or report templates.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplateJsonSerializer), "json")]
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [global::Microsoft.OData.Client.EntitySetAttribute("CompositeReportTemplates")]
    public class CompositeReportTemplate : ReportTemplate
    {
        #region Properties
        /// <summary>
        /// The _Condition.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CompositeCondition _Condition;

        /// <summary>
        /// Gets or sets the condition for the report.
        /// </summary>
        /// <value>
        /// The condition for the report.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CompositeCondition Condition
        {
            get
            {
                return this._Condition;
            }

            // Raising OnPropertyChanged marks Condition as changed, so a patch sends it even when
            // the same value is assigned again.
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
        #endregion
    }
}
