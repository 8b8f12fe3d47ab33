namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Api.Content;

    [TypeSerializer(typeof(LoanSearchRequestJsonSerializer), "json")]
    public class LoanSearchRequest : ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CompanyName;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Ticker;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateComparison _MaturityDate;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private NumericComparison _Margin;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private NumericComparison _BidPrice;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ActiveOnly;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _PreferredIdentifierType;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _FacilityTypeCodes = new DssCollection<string>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _DomicileCodes = new DssCollection<string>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _BaseRateCodes = new DssCollection<string>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _CurrencyCodes = new DssCollection<string>();

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _IndustryCodes = new DssCollection<string>();
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static LoanSearchRequest Create(string companyName, string ticker, DssCollection<string> facilityTypeCodes, DssCollection<string> domicileCodes, DssCollection<string> baseRateCodes, DssCollection<string> currencyCodes, DssCollection<string> industryCodes, DateComparison maturityDate, NumericComparison margin, NumericComparison bidPrice, bool activeOnly, IdentifierType identifierType, string identifier, IdentifierType preferredIdentifierType)
        {
            return new LoanSearchRequest()
            {
            	CompanyName = companyName, 
            	Ticker = ticker, 
            	FacilityTypeCodes = facilityTypeCodes, 
            	DomicileCodes = domicileCodes, 
            	BaseRateCodes = baseRateCodes, 
            	CurrencyCodes = currencyCodes, 
            	IndustryCodes = industryCodes, 
            	MaturityDate = maturityDate, 
            	Margin = margin, 
            	BidPrice = bidPrice, 
            	ActiveOnly = activeOnly, 
            	IdentifierType = identifierType, 
            	Identifier = identifier, 
            	PreferredIdentifierType = preferredIdentifierType
            };
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                this._CompanyName = value;
                this.OnPropertyChanged("CompanyName");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> FacilityTypeCodes
        {
            get
            {
                return this._FacilityTypeCodes;
            }
            set
            {
                this._FacilityTypeCodes = value;
                this.OnPropertyChanged("FacilityTypeCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> DomicileCodes
        {
            get
            {
                return this._DomicileCodes;
            }
            set
            {
                this._DomicileCodes = value;
                this.OnPropertyChanged("DomicileCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> BaseRateCodes
        {
            get
            {
                return this._BaseRateCodes;
            }
            set
            {
                this._BaseRateCodes = value;
                this.OnPropertyChanged("BaseRateCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> CurrencyCodes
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
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> IndustryCodes
        {
            get
            {
                return this._IndustryCodes;
            }
            set
            {
                this._IndustryCodes = value;
                this.OnPropertyChanged("IndustryCodes");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateComparison MaturityDate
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
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public NumericComparison Margin
        {
            get
            {
                return this._Margin;
            }
            set
            {
                this._Margin = value;
                this.OnPropertyChanged("Margin");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public NumericComparison BidPrice
        {
            get
            {
                return this._BidPrice;
            }
            set
            {
                this._BidPrice = value;
                this.OnPropertyChanged("BidPrice");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ActiveOnly
        {
            get
            {
                return this._ActiveOnly;
            }
            set
            {
                this._ActiveOnly = value;
                this.OnPropertyChanged("ActiveOnly");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType IdentifierType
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
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType PreferredIdentifierType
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
