namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Extractions.Common;
    using ValvaTo.Select.Api.Extractions.Databases;
    using ValvaTo.Select.Api.Extractions.DataItems;
    using ValvaTo.Select.Api.Extractions.Descriptions;
    using ValvaTo.Select.Api.Extractions.Enums;
    using ValvaTo.Select.Api.Extractions.Extensions;
    using ValvaTo.Select.Api.Extractions.Filters;
    using ValvaTo.Select.Api.Extractions.FinancialData;
    using ValvaTo.Select.Api.Extractions.MetadataFilters;
    using ValvaTo.Select.Api.Extractions.Organization;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions.ScreeningFilters;
    using ValvaTo.Select.Api.Extractions.Sequence;
    using ValvaTo.Select.Api.Extractions.Sorts;
    using ValvaTo.Select.Core.RestApi.Common;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Dynamic;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Xml;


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
