namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using Microsoft.OData.Client;
    [TypeSerializer(typeof(BondScheduleReportTemplateJsonSerializer), "json")]
    [EntitySet("BondScheduleReportTemplates")]
    [Key("ReportTemplateId")]
    public partial class BondScheduleReportTemplate : ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BondScheduleCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public BondScheduleCondition Condition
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
