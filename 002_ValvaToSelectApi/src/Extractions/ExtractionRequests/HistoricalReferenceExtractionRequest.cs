namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    /// <summary>
    /// Extraction request for the type HistoricalReferenceExtractionRequest
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(HistoricalReferenceExtractionRequestJsonSerializer), "json")]   
    public class HistoricalReferenceExtractionRequest : ExtractionRequestBase
    {  
        /// <summary>
        /// Creates a new instance of ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest
        /// </summary>
        ///<param name="contentFieldNames">Initial value of the ContentFieldNames property</param>
        ///<param name="identifierList">Initial value of the IdentifierList property</param>
        ///<param name="condition">Initial value of the Condition property</param>
        //Creation method
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition condition)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest()
            { 
                ContentFieldNames=contentFieldNames, 
                IdentifierList=identifierList, 
                Condition=condition
            };
        }
        /// <summary>
        /// Gets or sets value indicating the ContentFieldNames. 
        /// </summary>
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
        /// <summary>
        /// Gets or sets value indicating the IdentifierList. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList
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
        /// <summary>
        /// Gets or sets value indicating the Condition. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition Condition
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
        //Property members
        /// <summary>
        /// Value holder for the ContentFieldNames property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Value holder for the IdentifierList property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// Value holder for the Condition property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition _Condition;
    }
}
