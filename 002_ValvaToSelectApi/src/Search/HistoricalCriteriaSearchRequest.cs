using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Domain;


namespace ValvaTo.Select.Api.Search
{
    [TypeSerializerAttribute(typeof(Search.HistoricalCriteriaSearchRequestJsonSerializer), "json")]
    public class HistoricalCriteriaSearchRequest : ChangeTrackedResource 
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static Search.HistoricalCriteriaSearchRequest Create(System.String ricPattern, System.String descriptionPattern, DssCollection<System.String> bondTypeCodes, DssCollection<System.String> contributorIds, DssCollection<System.String> countryCodes, DssCollection<System.String> currencyCodes, DssCollection<System.String> domainCodes, DssCollection<System.String> exchangeCodes, DssCollection<System.String> futureMonthCodes, DssCollection<System.String> instrumentTypeCodes, DssCollection<System.String> optionMonthCodes, DssCollection<System.String> optionTypeCodes, Search.DecimalValueRange couponRate, Search.DecimalValueRange strikePrice, Search.DateTimeRange expiryDate, Search.DateTimeRange maturityDate, Search.DateTimeRange range, Search.HistoricalResultsBy resultsBy)
        {
            return new Search.HistoricalCriteriaSearchRequest
            {
RicPattern = ricPattern, 
DescriptionPattern = descriptionPattern, 
BondTypeCodes = bondTypeCodes, 
ContributorIds = contributorIds, 
CountryCodes = countryCodes, 
CurrencyCodes = currencyCodes, 
DomainCodes = domainCodes, 
ExchangeCodes = exchangeCodes, 
FutureMonthCodes = futureMonthCodes, 
InstrumentTypeCodes = instrumentTypeCodes, 
OptionMonthCodes = optionMonthCodes, 
OptionTypeCodes = optionTypeCodes, 
CouponRate = couponRate, 
StrikePrice = strikePrice, 
ExpiryDate = expiryDate, 
MaturityDate = maturityDate, 
Range = range, 
ResultsBy = resultsBy
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _RicPattern;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String RicPattern
        {
            get
            {
                return this._RicPattern;
            }
            set 
            {
                this._RicPattern = value;
                this.OnPropertyChanged("RicPattern");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _DescriptionPattern;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String DescriptionPattern
        {
            get
            {
                return this._DescriptionPattern;
            }
            set 
            {
                this._DescriptionPattern = value;
                this.OnPropertyChanged("DescriptionPattern");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _BondTypeCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> BondTypeCodes
        {
            get
            {
                return this._BondTypeCodes;
            }
            set 
            {
                this._BondTypeCodes = value;
                this.OnPropertyChanged("BondTypeCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _ContributorIds = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> ContributorIds
        {
            get
            {
                return this._ContributorIds;
            }
            set 
            {
                this._ContributorIds = value;
                this.OnPropertyChanged("ContributorIds");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _CountryCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> CountryCodes
        {
            get
            {
                return this._CountryCodes;
            }
            set 
            {
                this._CountryCodes = value;
                this.OnPropertyChanged("CountryCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _CurrencyCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> CurrencyCodes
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
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _DomainCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> DomainCodes
        {
            get
            {
                return this._DomainCodes;
            }
            set 
            {
                this._DomainCodes = value;
                this.OnPropertyChanged("DomainCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _ExchangeCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> ExchangeCodes
        {
            get
            {
                return this._ExchangeCodes;
            }
            set 
            {
                this._ExchangeCodes = value;
                this.OnPropertyChanged("ExchangeCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _FutureMonthCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> FutureMonthCodes
        {
            get
            {
                return this._FutureMonthCodes;
            }
            set 
            {
                this._FutureMonthCodes = value;
                this.OnPropertyChanged("FutureMonthCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _InstrumentTypeCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> InstrumentTypeCodes
        {
            get
            {
                return this._InstrumentTypeCodes;
            }
            set 
            {
                this._InstrumentTypeCodes = value;
                this.OnPropertyChanged("InstrumentTypeCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _OptionMonthCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> OptionMonthCodes
        {
            get
            {
                return this._OptionMonthCodes;
            }
            set 
            {
                this._OptionMonthCodes = value;
                this.OnPropertyChanged("OptionMonthCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<System.String> _OptionTypeCodes = new DssCollection<System.String>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<System.String> OptionTypeCodes
        {
            get
            {
                return this._OptionTypeCodes;
            }
            set 
            {
                this._OptionTypeCodes = value;
                this.OnPropertyChanged("OptionTypeCodes");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.DecimalValueRange _CouponRate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.DecimalValueRange CouponRate
        {
            get
            {
                return this._CouponRate;
            }
            set 
            {
                this._CouponRate = value;
                this.OnPropertyChanged("CouponRate");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.DecimalValueRange _StrikePrice;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.DecimalValueRange StrikePrice
        {
            get
            {
                return this._StrikePrice;
            }
            set 
            {
                this._StrikePrice = value;
                this.OnPropertyChanged("StrikePrice");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.DateTimeRange _ExpiryDate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.DateTimeRange ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set 
            {
                this._ExpiryDate = value;
                this.OnPropertyChanged("ExpiryDate");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.DateTimeRange _MaturityDate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.DateTimeRange MaturityDate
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
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.DateTimeRange _Range;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.DateTimeRange Range
        {
            get
            {
                return this._Range;
            }
            set 
            {
                this._Range = value;
                this.OnPropertyChanged("Range");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Search.HistoricalResultsBy _ResultsBy;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Search.HistoricalResultsBy ResultsBy
        {
            get
            {
                return this._ResultsBy;
            }
            set 
            {
                this._ResultsBy = value;
                this.OnPropertyChanged("ResultsBy");
            }
        }
    }
}
