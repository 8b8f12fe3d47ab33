namespace ValvaTo.Select.Api.Search {
    
    
    /// <summary>
    /// There are no comments for EquitySearchResult in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Key
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Search.EquitySearchResultJsonSerializer),"json")]
    public class EquitySearchResult : global::ValvaTo.Select.Api.Content.ValidatedInstrument {
        /// <summary>
        /// The CLC value of the instrument's Issuer Organization Domicile need not match the instrument's DomicileCode.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DomicileCode;
        
        /// <summary>
        /// The ISO Currency Code(s) that represent the legal currency/currencies in the domicile of the equity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CurrencyCodes;
        
        /// <summary>
        /// Source Key: ANC_SRCE_ID_CL.ANC_SRCE_ID_TRBC.ANC_GUID_ID_CL.ANC_GUID_ID
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubTypeCode;
        
        /// <summary>
        /// The current Valuation Status of an Equity Security.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.Equity.EquityStatus _AssetStatus;
        
        /// <summary>
        /// The name of the entity provided by the bond seller (issuer) at the time of its release of securities offering
        /// documentation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerName;
        
        /// <summary>
        /// The OrganizationID of the organization identified within IOA under issuance security as Issuer.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerOrgId;
        
        /// <summary>
        /// Equity Exchange Code this instrument is listed on.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Exchange;
        
        /// <summary>
        /// Equity file code this instrument is a part of.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FileCode;
        
        /// <summary>
        /// Equity search tag.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Tag;
        
        /// <summary>
        /// Create a new EquitySearchResult
        /// </summary>
        /// <param name="key">Initial value of Key.</param>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="instrumentType">Initial value of InstrumentType.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="source">Initial value of Source.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="userDefinedIdentifier">Initial value of UserDefinedIdentifier.</param>
        /// <param name="userDefinedIdentifier2">Initial value of UserDefinedIdentifier2.</param>
        /// <param name="userDefinedIdentifier3">Initial value of UserDefinedIdentifier3.</param>
        /// <param name="userDefinedIdentifier4">Initial value of UserDefinedIdentifier4.</param>
        /// <param name="userDefinedIdentifier5">Initial value of UserDefinedIdentifier5.</param>
        /// <param name="userDefinedIdentifier6">Initial value of UserDefinedIdentifier6.</param>
        /// <param name="domicileCode">Initial value of DomicileCode.</param>
        /// <param name="currencyCodes">Initial value of CurrencyCodes.</param>
        /// <param name="subTypeCode">Initial value of SubTypeCode.</param>
        /// <param name="assetStatus">Initial value of AssetStatus.</param>
        /// <param name="issuerName">Initial value of IssuerName.</param>
        /// <param name="issuerOrgId">Initial value of IssuerOrgId.</param>
        /// <param name="exchange">Initial value of Exchange.</param>
        /// <param name="fileCode">Initial value of FileCode.</param>
        /// <param name="tag">Initial value of Tag.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Search.EquitySearchResult Create(
                    string key, 
                    string description, 
                    global::ValvaTo.Select.Api.Content.InstrumentType instrumentType, 
                    global::ValvaTo.Select.Api.Content.ValidityStatus status, 
                    string source, 
                    string identifier, 
                    global::ValvaTo.Select.Api.Content.IdentifierType identifierType, 
                    string userDefinedIdentifier, 
                    string userDefinedIdentifier2, 
                    string userDefinedIdentifier3, 
                    string userDefinedIdentifier4, 
                    string userDefinedIdentifier5, 
                    string userDefinedIdentifier6, 
                    string domicileCode, 
                    string currencyCodes, 
                    string subTypeCode, 
                    global::ValvaTo.Select.Api.Content.Equity.EquityStatus assetStatus, 
                    string issuerName, 
                    string issuerOrgId, 
                    string exchange, 
                    string fileCode, 
                    string tag) {
            // Create only sets properties through an object initializer. Each setter raises its
            // change notification, so a newly created result already reports every property as
            // set.
            return new global::ValvaTo.Select.Api.Search.EquitySearchResult() {
                Key = key, 
                Description = description, 
                InstrumentType = instrumentType, 
                Status = status, 
                Source = source, 
                Identifier = identifier, 
                IdentifierType = identifierType, 
                UserDefinedIdentifier = userDefinedIdentifier, 
                UserDefinedIdentifier2 = userDefinedIdentifier2, 
                UserDefinedIdentifier3 = userDefinedIdentifier3, 
                UserDefinedIdentifier4 = userDefinedIdentifier4, 
                UserDefinedIdentifier5 = userDefinedIdentifier5, 
                UserDefinedIdentifier6 = userDefinedIdentifier6, 
                DomicileCode = domicileCode, 
                CurrencyCodes = currencyCodes, 
                SubTypeCode = subTypeCode, 
                AssetStatus = assetStatus, 
                IssuerName = issuerName, 
                IssuerOrgId = issuerOrgId, 
                Exchange = exchange, 
                FileCode = fileCode, 
                Tag = tag, 
            };
        }
        
        /// <summary>
        /// The CLC value of the instrument's Issuer Organization Domicile need not match the instrument's DomicileCode.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DomicileCode {
            get {
                return this._DomicileCode;
            }
            // Every setter stores the value first and only then notifies. Listeners therefore see
            // the new value, and setting the same value again still raises the notification.
            set {
                this._DomicileCode = value;
                this.OnPropertyChanged("DomicileCode");
            }
        }
        
        /// <summary>
        /// The ISO Currency Code(s) that represent the legal currency/currencies in the domicile of the equity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CurrencyCodes {
            get {
                return this._CurrencyCodes;
            }
            set {
                // No format check is done here. Whatever string the service returns is stored as
                // it is, including null and the empty string.
                this._CurrencyCodes = value;
                this.OnPropertyChanged("CurrencyCodes");
            }
        }
        
        /// <summary>
        /// Source Key: ANC_SRCE_ID_CL.ANC_SRCE_ID_TRBC.ANC_GUID_ID_CL.ANC_GUID_ID
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubTypeCode {
            get {
                return this._SubTypeCode;
            }
            set {
                this._SubTypeCode = value;
                this.OnPropertyChanged("SubTypeCode");
            }
        }
        
        /// <summary>
        /// The current Valuation Status of an Equity Security.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.Equity.EquityStatus AssetStatus {
            get {
                return this._AssetStatus;
            }
            // Assigning the default EquityStatus still raises a notification, so the change is
            // tracked even when the value does not differ.
            set {
                this._AssetStatus = value;
                this.OnPropertyChanged("AssetStatus");
            }
        }
        
        /// <summary>
        /// The name of the entity provided by the bond seller (issuer) at the time of its release of securities offering
        /// documentation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        /// The OrganizationID of the organization identified within IOA under issuance security as Issuer.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IssuerOrgId {
            get {
                return this._IssuerOrgId;
            }
            set {
                // IssuerOrgId is stored separately from DomicileCode. As the schema comment notes,
                // the issuer's domicile need not match the instrument's, so neither value should
                // be filled in from the other.
                this._IssuerOrgId = value;
                this.OnPropertyChanged("IssuerOrgId");
            }
        }
        
        /// <summary>
        /// Equity Exchange Code this instrument is listed on.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Exchange {
            get {
                return this._Exchange;
            }
            set {
                // The name passed to OnPropertyChanged must match the property name exactly.
                // Change tracking and serialization look it up by that string.
                this._Exchange = value;
                this.OnPropertyChanged("Exchange");
            }
        }
        
        /// <summary>
        /// Equity file code this instrument is a part of.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FileCode {
            get {
                return this._FileCode;
            }
            set {
                this._FileCode = value;
                this.OnPropertyChanged("FileCode");
            }
        }
        
        /// <summary>
        /// Equity search tag.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Tag {
            get {
                return this._Tag;
            }
            set {
                this._Tag = value;
                this.OnPropertyChanged("Tag");
            }
        }
    }
}
