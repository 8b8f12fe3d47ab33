namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// There are no comments for EstimatesSummaryExtractionRequest in the schema.
    /// </summary>
    [TypeSerializer(typeof(EstimatesSummaryExtractionRequestJsonSerializer), "json")]
    public partial class EstimatesSummaryExtractionRequest : global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase
    {
        /// <summary>
        /// Create a new EstimatesSummaryExtractionRequest object.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param><param name="identifierList">Initial value of IdentifierList.</param><param name="condition">Initial value of Condition.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EstimatesSummaryExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition condition)
        {
            global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesSummaryExtractionRequest estimatesSummaryExtractionRequest = new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesSummaryExtractionRequest();
            estimatesSummaryExtractionRequest.ContentFieldNames = contentFieldNames;
            estimatesSummaryExtractionRequest.IdentifierList = identifierList;
            estimatesSummaryExtractionRequest.Condition = condition;
            return estimatesSummaryExtractionRequest;
        }
        /// <summary>
        /// There are no comments for property ContentFieldNames in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames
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
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// There are no comments for property IdentifierList in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList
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
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// There are no comments for property Condition in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition Condition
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
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition _Condition;
    }
}
