namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Content.Equity;
    using ValvaTo.Select.Api.Search;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// There are no comments for EquitySearchRequest in the schema.
    /// </summary>
    [TypeSerializerAttribute(typeof(EquitySearchRequestJsonSerializer), "json")]
    public class EquitySearchRequest : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _SubTypeCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _AssetCategoryCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CompanyName;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _CurrencyCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _DomicileCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<FairValueIndicator> _FairValueIndicator;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ExchangeCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _GicsCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _FileCodes = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _Tags = new DssCollection<string>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _OrgId;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<EquityStatus> _AssetStatus;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Ticker;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _PreferredIdentifierType;
        
        /// <summary>
        /// There are no comments for EquitySearchRequest in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EquitySearchRequest Create(DssCollection<string> subTypeCodes, DssCollection<string> assetCategoryCodes, string companyName, DssCollection<string> currencyCodes, string description, DssCollection<string> domicileCodes, System.Nullable<FairValueIndicator> fairValueIndicator, DssCollection<string> exchangeCodes, DssCollection<string> gicsCodes, DssCollection<string> fileCodes, string orgId, System.Nullable<EquityStatus> assetStatus, string ticker, IdentifierType identifierType, string identifier, IdentifierType preferredIdentifierType, DssCollection<string> tags = null)
        {
            EquitySearchRequest equitySearchRequest = new EquitySearchRequest();
            equitySearchRequest.SubTypeCodes = subTypeCodes;
            equitySearchRequest.AssetCategoryCodes = assetCategoryCodes;
            equitySearchRequest.CompanyName = companyName;
            equitySearchRequest.CurrencyCodes = currencyCodes;
            equitySearchRequest.Description = description;
            equitySearchRequest.DomicileCodes = domicileCodes;
            equitySearchRequest.FairValueIndicator = fairValueIndicator;
            equitySearchRequest.ExchangeCodes = exchangeCodes;
            equitySearchRequest.GicsCodes = gicsCodes;
            equitySearchRequest.FileCodes = fileCodes;
            equitySearchRequest.OrgId = orgId;
            equitySearchRequest.AssetStatus = assetStatus;
            equitySearchRequest.Ticker = ticker;
            equitySearchRequest.IdentifierType = identifierType;
            equitySearchRequest.Identifier = identifier;
            equitySearchRequest.PreferredIdentifierType = preferredIdentifierType;
            equitySearchRequest.Tags = tags;
            return equitySearchRequest;
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> SubTypeCodes
        {
            get
            {
                return _SubTypeCodes;
            }
            set
            {
                _SubTypeCodes = value;
                OnPropertyChanged("SubTypeCodes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> AssetCategoryCodes
        {
            get
            {
                return _AssetCategoryCodes;
            }
            set
            {
                _AssetCategoryCodes = value;
                OnPropertyChanged("AssetCategoryCodes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                _CompanyName = value;
                OnPropertyChanged("CompanyName");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> CurrencyCodes
        {
            get
            {
                return _CurrencyCodes;
            }
            set
            {
                _CurrencyCodes = value;
                OnPropertyChanged("CurrencyCodes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                OnPropertyChanged("Description");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> DomicileCodes
        {
            get
            {
                return _DomicileCodes;
            }
            set
            {
                _DomicileCodes = value;
                OnPropertyChanged("DomicileCodes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<FairValueIndicator> FairValueIndicator
        {
            get
            {
                return _FairValueIndicator;
            }
            set
            {
                _FairValueIndicator = value;
                OnPropertyChanged("FairValueIndicator");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ExchangeCodes
        {
            get
            {
                return _ExchangeCodes;
            }
            set
            {
                _ExchangeCodes = value;
                OnPropertyChanged("ExchangeCodes");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> GicsCodes
        {
            get
            {
                return _GicsCodes;
            }
            set
            {
                _GicsCodes = value;
                OnPropertyChanged("GicsCodes");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> FileCodes
        {
            get
            {
                return _FileCodes;
            }
            set
            {
                _FileCodes = value;
                OnPropertyChanged("FileCodes");
            }
        }


        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                OnPropertyChanged("Tags");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string OrgId
        {
            get
            {
                return _OrgId;
            }
            set
            {
                _OrgId = value;
                OnPropertyChanged("OrgId");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<EquityStatus> AssetStatus
        {
            get
            {
                return _AssetStatus;
            }
            set
            {
                _AssetStatus = value;
                OnPropertyChanged("AssetStatus");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Ticker
        {
            get
            {
                return _Ticker;
            }
            set
            {
                _Ticker = value;
                OnPropertyChanged("Ticker");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType IdentifierType
        {
            get
            {
                return _IdentifierType;
            }
            set
            {
                _IdentifierType = value;
                OnPropertyChanged("IdentifierType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return _Identifier;
            }
            set
            {
                _Identifier = value;
                OnPropertyChanged("Identifier");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType PreferredIdentifierType
        {
            get
            {
                return _PreferredIdentifierType;
            }
            set
            {
                _PreferredIdentifierType = value;
                OnPropertyChanged("PreferredIdentifierType");
            }
        }
    }
}
