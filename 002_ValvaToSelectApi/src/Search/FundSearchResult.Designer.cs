namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// There are no comments for FundSearchResult in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Search.FundSearchResultJsonSerializer), "json")]
    public class FundSearchResult : global::ValvaTo.Select.Api.Content.ValidatedEntity
    {
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FundName;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FundAdministrator;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PortfolioManager;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DomicileCode;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CurrencyCode;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _InvestmentType;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.Fund.FundSubType _SubType;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.Fund.FundStatus _AssetStatus;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerName;
        
        /// <summary>
        /// There is no comment for this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerOrgId;
        
        /// <summary>
        /// Create a new FundSearchResult object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Search.FundSearchResult Create(string key, string description, global::ValvaTo.Select.Api.Content.InstrumentType instrumentType, string identifier, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string fundName, string fundAdministrator, string portfolioManager, string domicileCode, string currencyCode, string investmentType, global::ValvaTo.Select.Api.Content.Fund.FundSubType subType, global::ValvaTo.Select.Api.Content.Fund.FundStatus assetStatus, string issuerName, string issuerOrgId) {
            return new FundSearchResult{
                Key = key,
                Description = description,
                InstrumentType = instrumentType,
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
                FundName = fundName,
                FundAdministrator = fundAdministrator,
                PortfolioManager = portfolioManager,
                DomicileCode = domicileCode,
                CurrencyCode = currencyCode,
                InvestmentType = investmentType,
                SubType = subType,
                AssetStatus = assetStatus,
                IssuerName = issuerName,
                IssuerOrgId = issuerOrgId
            };
        }
        /// <summary>
        /// There are no comments for FundName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FundName {
            get {
                return this._FundName;
            }
            set {
                this._FundName = value;
                this.OnPropertyChanged("FundName");
            }
        }
        /// <summary>
        /// There are no comments for FundAdministrator in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FundAdministrator {
            get {
                return this._FundAdministrator;
            }
            set {
                this._FundAdministrator = value;
                this.OnPropertyChanged("FundAdministrator");
            }
        }
        /// <summary>
        /// There are no comments for PortfolioManager in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PortfolioManager {
            get {
                return this._PortfolioManager;
            }
            set {
                this._PortfolioManager = value;
                this.OnPropertyChanged("PortfolioManager");
            }
        }
        /// <summary>
        /// There are no comments for DomicileCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DomicileCode {
            get {
                return this._DomicileCode;
            }
            set {
                this._DomicileCode = value;
                this.OnPropertyChanged("DomicileCode");
            }
        }
        /// <summary>
        /// There are no comments for CurrencyCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CurrencyCode {
            get {
                return this._CurrencyCode;
            }
            set {
                this._CurrencyCode = value;
                this.OnPropertyChanged("CurrencyCode");
            }
        }
        /// <summary>
        /// There are no comments for InvestmentType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string InvestmentType {
            get {
                return this._InvestmentType;
            }
            set {
                this._InvestmentType = value;
                this.OnPropertyChanged("InvestmentType");
            }
        }
        /// <summary>
        /// There are no comments for SubType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.Fund.FundSubType SubType {
            get {
                return this._SubType;
            }
            set {
                this._SubType = value;
                this.OnPropertyChanged("SubType");
            }
        }
        /// <summary>
        /// There are no comments for AssetStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.Fund.FundStatus AssetStatus {
            get {
                return this._AssetStatus;
            }
            set {
                this._AssetStatus = value;
                this.OnPropertyChanged("AssetStatus");
            }
        }
        /// <summary>
        /// There are no comments for IssuerName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IssuerName {
            get {
                return this._IssuerName;
            }
            set {
                this._IssuerName = value;
                this.OnPropertyChanged("IssuerName");
            }
        }
        /// <summary>
        /// There are no comments for IssuerOrgId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IssuerOrgId {
            get {
                return this._IssuerOrgId;
            }
            set {
                this._IssuerOrgId = value;
                this.OnPropertyChanged("IssuerOrgId");
            }
        }
    }
}
