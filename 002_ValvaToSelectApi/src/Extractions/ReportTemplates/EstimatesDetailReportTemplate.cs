namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;


    /// <summary>
    /// Class representing an Estimates Detail template.
    /// </summary>
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [TypeSerializerAttribute(typeof(EstimatesDetailReportTemplateJsonSerializer), "json")]
    [global::Microsoft.OData.Client.EntitySetAttribute("EstimatesDetailReportTemplates")]
    public class EstimatesDetailReportTemplate : ReportTemplate
    {
        #region // Properties

        /// <summary>
        /// Gets or sets the "Condition" property.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EstimatesDetailCondition Condition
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

        /// <summary>
        /// The private storage for property Condition.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesDetailCondition _Condition;

        #endregion
    }
}
