namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    
    
    [TypeSerializerAttribute(typeof(HistoricalBulkSearchIdentifierJsonSerializer), "json")]
    public class HistoricalBulkSearchIdentifier : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LineNumber;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Exchange;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Currency;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier;
        
        /// <summary>
        /// Create a new HistoricalBulkSearchIdentifier object.
        /// </summary>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="lineNumber">Initial value of LineNumber.</param>
        /// <param name="exchange">Initial value of Exchange.</param>
        /// <param name="currency">Initial value of Currency.</param>
        /// <param name="userDefinedIdentifier">Initial value of UserDefinedIdentifier.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalBulkSearchIdentifier Create(string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string lineNumber, string exchange, string currency, string userDefinedIdentifier)
        {
            HistoricalBulkSearchIdentifier historicalBulkSearchIdentifier = new HistoricalBulkSearchIdentifier();
            historicalBulkSearchIdentifier.Identifier = identifier;
            historicalBulkSearchIdentifier.IdentifierType = identifierType;
            historicalBulkSearchIdentifier.LineNumber = lineNumber;
            historicalBulkSearchIdentifier.Exchange = exchange;
            historicalBulkSearchIdentifier.Currency = currency;
            historicalBulkSearchIdentifier.UserDefinedIdentifier = userDefinedIdentifier;
            return historicalBulkSearchIdentifier;
        }
        /// <summary>
        /// The Bulk Search identifier.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }
            set
            {
                this._Identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }
        /// <summary>
        /// The type of security identifier.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }
            set
            {
                this._IdentifierType = value;
                this.OnPropertyChanged("IdentifierType");
            }
        }
        /// <summary>
        /// The line number within the Bulk Search request.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LineNumber
        {
            get
            {
                return this._LineNumber;
            }
            set
            {
                this._LineNumber = value;
                this.OnPropertyChanged("LineNumber");
            }
        }
        /// <summary>
        /// (Optional) Exchange.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Exchange
        {
            get
            {
                return this._Exchange;
            }
            set
            {
                this._Exchange = value;
                this.OnPropertyChanged("Exchange");
            }
        }
        /// <summary>
        /// (Optional) Currency.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this._Currency = value;
                this.OnPropertyChanged("Currency");
            }
        }
        /// <summary>
        /// (Optional) User defined identifier to be carried through to the output file.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier
        {
            get
            {
                return this._UserDefinedIdentifier;
            }
            set
            {
                this._UserDefinedIdentifier = value;
                this.OnPropertyChanged("UserDefinedIdentifier");
            }
        }
    }
}
