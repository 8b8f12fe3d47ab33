namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using ValvaTo.Select.Api;
    using ValvaTo.Select.Api.Extractions;

	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest in the schema.
	/// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(TickHistoryIntradaySummariesExtractionRequestJsonSerializer), "json")]
    public class TickHistoryIntradaySummariesExtractionRequest : ExtractionRequestBase
    {
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryIntradaySummariesExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition condition)
        {
            return new TickHistoryIntradaySummariesExtractionRequest
                {
                    ContentFieldNames = contentFieldNames,
                    IdentifierList = identifierList,
                    Condition = condition

                };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames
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
        
        private InstrumentIdentifierListBase _IdentifierList;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        private ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition Condition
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
