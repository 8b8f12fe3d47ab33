namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.Collections.Generic;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// ExtractionRequest for TickHistoryRaw.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequestJsonSerializer), "json")]
    public class TickHistoryRawExtractionRequest : ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase
    {
        /// <summary>
        /// Create a new <see cref="TickHistoryRawExtractionRequest"/> instance.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param>
        /// <param name="identifierList">Initial value of IdentifierList.</param>
        /// <param name="condition">Initial value of Condition.</param>
        /// <returns>TickHistoryRawExtractionRequest instance.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryRawExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition condition)
        {
            return new TickHistoryRawExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        
        /// <summary>
        /// The identifiers that determines which content items should be included in the
        /// result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// The identifiers that determines which content items should be included in the
        /// result.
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
        /// List of instrument identifiers.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        
        /// <summary>
        /// List of instrument identifiers.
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
        /// Extraction Request 'condition'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition _Condition;
        
        /// <summary>
        /// Extraction Request 'condition'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition Condition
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
