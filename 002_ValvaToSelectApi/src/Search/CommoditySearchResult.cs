using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Content.Commodity;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using RestApi = ValvaTo.Select.Core.RestApi;
using Serializers = ValvaTo.Select.Core.RestApi.Serializers;
using Json = ValvaTo.Select.Core.RestApi.Serializers.Json;
using Parser = ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Writer = ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Search
{
    [TypeSerializer(typeof(CommoditySearchResultJsonSerializer), "json")]
    public class CommoditySearchResult : ValidatedInstrument
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LongDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.Commodity.CommodityStatus _AssetStatus;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CurrencyCode;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CurrencyCodeDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ExchangeCode;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ExchangeCodeDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FileCode;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FileCodeDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RcsUnderlyingProduct;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TrClassificationScheme;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ContractMonthAndYear;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PrimaryChainOrTile;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AssetCategory;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FrequencyOfUpdate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LotUnits;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SourceName;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SourceType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CommoditiesUnderlyingAsset;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeOffset? _ExpirationDate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Tag;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TagDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Search.CommoditySearchResult Create(string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType, ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string longDescription, ValvaTo.Select.Api.Content.Commodity.CommodityStatus assetStatus, string currencyCode, string currencyCodeDescription, string exchangeCode, string exchangeCodeDescription, string fileCode, string fileCodeDescription, string rcsUnderlyingProduct, string trClassificationScheme, string contractMonthAndYear, string primaryChainOrTile, string assetCategory, string frequencyOfUpdate, string lotUnits, string sourceName, string sourceType, string commoditiesUnderlyingAsset, System.Nullable<System.DateTimeOffset> expirationDate, string tag, string tagDescription)
        {
            return new ValvaTo.Select.Api.Search.CommoditySearchResult {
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
                LongDescription = longDescription, 
                AssetStatus = assetStatus, 
                CurrencyCode = currencyCode, 
                CurrencyCodeDescription = currencyCodeDescription, 
                ExchangeCode = exchangeCode, 
                ExchangeCodeDescription = exchangeCodeDescription, 
                FileCode = fileCode, 
                FileCodeDescription = fileCodeDescription, 
                RcsUnderlyingProduct = rcsUnderlyingProduct, 
                TrClassificationScheme = trClassificationScheme, 
                ContractMonthAndYear = contractMonthAndYear, 
                PrimaryChainOrTile = primaryChainOrTile, 
                AssetCategory = assetCategory, 
                FrequencyOfUpdate = frequencyOfUpdate, 
                LotUnits = lotUnits, 
                SourceName = sourceName, 
                SourceType = sourceType, 
                CommoditiesUnderlyingAsset = commoditiesUnderlyingAsset, 
                ExpirationDate = expirationDate, 
                Tag = tag, 
                TagDescription = tagDescription
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LongDescription
        {
            get
            {
                return this._LongDescription;
            }
            set
            {
                this._LongDescription = value;
                this.OnPropertyChanged("LongDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.Commodity.CommodityStatus AssetStatus
        {
            get
            {
                return this._AssetStatus;
            }
            set
            {
                this._AssetStatus = value;
                this.OnPropertyChanged("AssetStatus");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this._CurrencyCode = value;
                this.OnPropertyChanged("CurrencyCode");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CurrencyCodeDescription
        {
            get
            {
                return this._CurrencyCodeDescription;
            }
            set
            {
                this._CurrencyCodeDescription = value;
                this.OnPropertyChanged("CurrencyCodeDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ExchangeCode
        {
            get
            {
                return this._ExchangeCode;
            }
            set
            {
                this._ExchangeCode = value;
                this.OnPropertyChanged("ExchangeCode");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ExchangeCodeDescription
        {
            get
            {
                return this._ExchangeCodeDescription;
            }
            set
            {
                this._ExchangeCodeDescription = value;
                this.OnPropertyChanged("ExchangeCodeDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FileCode
        {
            get
            {
                return this._FileCode;
            }
            set
            {
                this._FileCode = value;
                this.OnPropertyChanged("FileCode");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FileCodeDescription
        {
            get
            {
                return this._FileCodeDescription;
            }
            set
            {
                this._FileCodeDescription = value;
                this.OnPropertyChanged("FileCodeDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RcsUnderlyingProduct
        {
            get
            {
                return this._RcsUnderlyingProduct;
            }
            set
            {
                this._RcsUnderlyingProduct = value;
                this.OnPropertyChanged("RcsUnderlyingProduct");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TrClassificationScheme
        {
            get
            {
                return this._TrClassificationScheme;
            }
            set
            {
                this._TrClassificationScheme = value;
                this.OnPropertyChanged("TrClassificationScheme");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ContractMonthAndYear
        {
            get
            {
                return this._ContractMonthAndYear;
            }
            set
            {
                this._ContractMonthAndYear = value;
                this.OnPropertyChanged("ContractMonthAndYear");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PrimaryChainOrTile
        {
            get
            {
                return this._PrimaryChainOrTile;
            }
            set
            {
                this._PrimaryChainOrTile = value;
                this.OnPropertyChanged("PrimaryChainOrTile");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetCategory
        {
            get
            {
                return this._AssetCategory;
            }
            set
            {
                this._AssetCategory = value;
                this.OnPropertyChanged("AssetCategory");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FrequencyOfUpdate
        {
            get
            {
                return this._FrequencyOfUpdate;
            }
            set
            {
                this._FrequencyOfUpdate = value;
                this.OnPropertyChanged("FrequencyOfUpdate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LotUnits
        {
            get
            {
                return this._LotUnits;
            }
            set
            {
                this._LotUnits = value;
                this.OnPropertyChanged("LotUnits");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SourceName
        {
            get
            {
                return this._SourceName;
            }
            set
            {
                this._SourceName = value;
                this.OnPropertyChanged("SourceName");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SourceType
        {
            get
            {
                return this._SourceType;
            }
            set
            {
                this._SourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CommoditiesUnderlyingAsset
        {
            get
            {
                return this._CommoditiesUnderlyingAsset;
            }
            set
            {
                this._CommoditiesUnderlyingAsset = value;
                this.OnPropertyChanged("CommoditiesUnderlyingAsset");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> ExpirationDate
        {
            get
            {
                return this._ExpirationDate;
            }
            set
            {
                this._ExpirationDate = value;
                this.OnPropertyChanged("ExpirationDate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                this._Tag = value;
                this.OnPropertyChanged("Tag");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TagDescription
        {
            get
            {
                return this._TagDescription;
            }
            set
            {
                this._TagDescription = value;
                this.OnPropertyChanged("TagDescription");
            }
        }
    }
}
