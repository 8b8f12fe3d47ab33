using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    [TypeSerializer(typeof(BondScheduleExtractionRequestJsonSerializer), "json")]
    public partial class BondScheduleExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BondScheduleCondition _Condition;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ContentFieldNames = new DssCollection<string>();

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BondScheduleExtractionRequest Create(DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, BondScheduleCondition condition)
        {
            return new BondScheduleExtractionRequest { ContentFieldNames = contentFieldNames, IdentifierList = identifierList, Condition = condition };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                this.OnPropertyChanged("ContentFieldNames");
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentIdentifierListBase IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                this.OnPropertyChanged("IdentifierList");
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
