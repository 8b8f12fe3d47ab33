namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    public partial class EstimatesFootnotesCompanyReportTemplate : ReportTemplate
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesFootnotesCompanyCondition _Condition;
        #region Property
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EstimatesFootnotesCompanyCondition Condition
        {
            get { return _Condition; }
            set
            {
                _Condition = value;
                OnPropertyChanged("Condition");
            }
        }
        #endregion
    }
}

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    
    [Microsoft.OData.Client.EntitySet("EstimatesFootnotesCompanyReportTemplates")]
    [TypeSerializer(typeof(EstimatesFootnotesCompanyReportTemplateJsonSerializer), "json")]
    [Key("ReportTemplateId")]
    public partial class EstimatesFootnotesCompanyReportTemplate : ReportTemplate
    {
    }
}
