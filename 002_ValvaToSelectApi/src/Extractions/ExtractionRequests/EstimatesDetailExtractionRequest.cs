namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System.CodeDom.Compiler;

    [TypeSerializer(typeof(EstimatesDetailExtractionRequestJsonSerializer), "json")]
    public class EstimatesDetailExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesDetailCondition _Condition;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EstimatesDetailExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<System.String> contentFieldNames, InstrumentIdentifierListBase identifierList, EstimatesDetailCondition condition)
        {
            return new EstimatesDetailExtractionRequest
            {
                ContentFieldNames = contentFieldNames, 
                IdentifierList = identifierList, 
                Condition = condition
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<System.String> ContentFieldNames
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<System.String> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<System.String>();
    }
}
