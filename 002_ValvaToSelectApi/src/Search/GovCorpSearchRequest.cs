namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    
    
    [TypeSerializer(typeof(GovCorpSearchRequestJsonSerializer), "json")]
    public class GovCorpSearchRequest : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _GovCorpContributorCode;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CountryCode;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.NumericComparison _Coupon;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IndustrySectorCode;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.GovCorpSecurityGroups _Group;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Callable;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Convertable;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Extendable;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Putable;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Sinkable;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Issuer;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.DateComparison _IssueDate;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.DateComparison _MaturityDate;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.DateComparison _NextPayDate;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _OrgId;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Ticker;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _AssetStatuses = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _CurrencyCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _MoodyRatingsCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _StandardPoorsRatingsCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static GovCorpSearchRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> assetStatuses, string govCorpContributorCode, string countryCode, ValvaTo.Select.Api.Search.NumericComparison coupon, ValvaTo.Select.Core.RestApi.DssCollection<string> currencyCodes, string industrySectorCode, ValvaTo.Select.Api.Search.GovCorpSecurityGroups group, ValvaTo.Select.Core.RestApi.DssCollection<string> moodyRatingsCodes, ValvaTo.Select.Core.RestApi.DssCollection<string> standardPoorsRatingsCodes, bool callable, bool convertable, bool extendable, bool putable, bool sinkable, string issuer, ValvaTo.Select.Api.Search.DateComparison issueDate, ValvaTo.Select.Api.Search.DateComparison maturityDate, ValvaTo.Select.Api.Search.DateComparison nextPayDate, string orgId, string ticker, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, global::ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            GovCorpSearchRequest govCorpSearchRequest = new GovCorpSearchRequest();
            govCorpSearchRequest.AssetStatuses = assetStatuses;
            govCorpSearchRequest.GovCorpContributorCode = govCorpContributorCode;
            govCorpSearchRequest.CountryCode = countryCode;
            govCorpSearchRequest.Coupon = coupon;
            govCorpSearchRequest.CurrencyCodes = currencyCodes;
            govCorpSearchRequest.IndustrySectorCode = industrySectorCode;
            govCorpSearchRequest.Group = group;
            govCorpSearchRequest.MoodyRatingsCodes = moodyRatingsCodes;
            govCorpSearchRequest.StandardPoorsRatingsCodes = standardPoorsRatingsCodes;
            govCorpSearchRequest.Callable = callable;
            govCorpSearchRequest.Convertable = convertable;
            govCorpSearchRequest.Extendable = extendable;
            govCorpSearchRequest.Putable = putable;
            govCorpSearchRequest.Sinkable = sinkable;
            govCorpSearchRequest.Issuer = issuer;
            govCorpSearchRequest.IssueDate = issueDate;
            govCorpSearchRequest.MaturityDate = maturityDate;
            govCorpSearchRequest.NextPayDate = nextPayDate;
            govCorpSearchRequest.OrgId = orgId;
            govCorpSearchRequest.Ticker = ticker;
            govCorpSearchRequest.IdentifierType = identifierType;
            govCorpSearchRequest.Identifier = identifier;
            govCorpSearchRequest.PreferredIdentifierType = preferredIdentifierType;
            return govCorpSearchRequest;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> AssetStatuses
        {
            get
            {
                return this._AssetStatuses;
            }
            set
            {
                this._AssetStatuses = value;
                this.OnPropertyChanged("AssetStatuses");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string GovCorpContributorCode
        {
            get
            {
                return this._GovCorpContributorCode;
            }
            set
            {
                this._GovCorpContributorCode = value;
                this.OnPropertyChanged("GovCorpContributorCode");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                this._CountryCode = value;
                this.OnPropertyChanged("CountryCode");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.NumericComparison Coupon
        {
            get
            {
                return this._Coupon;
            }
            set
            {
                this._Coupon = value;
                this.OnPropertyChanged("Coupon");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> CurrencyCodes
        {
            get
            {
                return this._CurrencyCodes;
            }
            set
            {
                this._CurrencyCodes = value;
                this.OnPropertyChanged("CurrencyCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IndustrySectorCode
        {
            get
            {
                return this._IndustrySectorCode;
            }
            set
            {
                this._IndustrySectorCode = value;
                this.OnPropertyChanged("IndustrySectorCode");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.GovCorpSecurityGroups Group
        {
            get
            {
                return this._Group;
            }
            set
            {
                this._Group = value;
                this.OnPropertyChanged("Group");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> MoodyRatingsCodes
        {
            get
            {
                return this._MoodyRatingsCodes;
            }
            set
            {
                this._MoodyRatingsCodes = value;
                this.OnPropertyChanged("MoodyRatingsCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> StandardPoorsRatingsCodes
        {
            get
            {
                return this._StandardPoorsRatingsCodes;
            }
            set
            {
                this._StandardPoorsRatingsCodes = value;
                this.OnPropertyChanged("StandardPoorsRatingsCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Callable
        {
            get
            {
                return this._Callable;
            }
            set
            {
                this._Callable = value;
                this.OnPropertyChanged("Callable");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Convertable
        {
            get
            {
                return this._Convertable;
            }
            set
            {
                this._Convertable = value;
                this.OnPropertyChanged("Convertable");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Extendable
        {
            get
            {
                return this._Extendable;
            }
            set
            {
                this._Extendable = value;
                this.OnPropertyChanged("Extendable");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Putable
        {
            get
            {
                return this._Putable;
            }
            set
            {
                this._Putable = value;
                this.OnPropertyChanged("Putable");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Sinkable
        {
            get
            {
                return this._Sinkable;
            }
            set
            {
                this._Sinkable = value;
                this.OnPropertyChanged("Sinkable");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Issuer
        {
            get
            {
                return this._Issuer;
            }
            set
            {
                this._Issuer = value;
                this.OnPropertyChanged("Issuer");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.DateComparison IssueDate
        {
            get
            {
                return this._IssueDate;
            }
            set
            {
                this._IssueDate = value;
                this.OnPropertyChanged("IssueDate");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.DateComparison MaturityDate
        {
            get
            {
                return this._MaturityDate;
            }
            set
            {
                this._MaturityDate = value;
                this.OnPropertyChanged("MaturityDate");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.DateComparison NextPayDate
        {
            get
            {
                return this._NextPayDate;
            }
            set
            {
                this._NextPayDate = value;
                this.OnPropertyChanged("NextPayDate");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string OrgId
        {
            get
            {
                return this._OrgId;
            }
            set
            {
                this._OrgId = value;
                this.OnPropertyChanged("OrgId");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Ticker
        {
            get
            {
                return this._Ticker;
            }
            set
            {
                this._Ticker = value;
                this.OnPropertyChanged("Ticker");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType IdentifierType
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }
            set
            {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }
    }
}
