namespace ValvaTo.Select.Api.Search
{
    #pragma warning disable 1591
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(CommoditySearchRequestJsonSerializer), @"json")]
    public class CommoditySearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CommoditySearchRequest Create(string keywordQuery, System.Nullable<ValvaTo.Select.Api.Content.Commodity.CommodityStatus> assetStatus, string contractMonthAndYear, string description, DateComparison expirationDate, string primaryChain, ValvaTo.Select.Core.RestApi.DssCollection<string> assetCategoryCodes, SetMembershipOperator assetCategoryCodesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> currencyCodes, SetMembershipOperator currencyCodesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> exchangeCodes, SetMembershipOperator exchangeCodesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> fileCodes, SetMembershipOperator fileCodesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> frequenciesOfUpdate, SetMembershipOperator frequenciesOfUpdateOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> lotUnits, SetMembershipOperator lotUnitsOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> rcsUnderlyingProducts, SetMembershipOperator rcsUnderlyingProductsOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> sourceNames, SetMembershipOperator sourceNamesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> sourceTypes, SetMembershipOperator sourceTypesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> trClassificationSchemes, SetMembershipOperator trClassificationSchemesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> commoditiesUnderlyingAssets, SetMembershipOperator commoditiesUnderlyingAssetsOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> pdpCodes, SetMembershipOperator pdpCodesOperator, ValvaTo.Select.Core.RestApi.DssCollection<string> tags, SetMembershipOperator tagsOperator, ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            return new CommoditySearchRequest() {
                KeywordQuery = keywordQuery,
                AssetStatus = assetStatus,
                ContractMonthAndYear = contractMonthAndYear,
                Description = description,
                ExpirationDate = expirationDate,
                PrimaryChain = primaryChain,
                AssetCategoryCodes = assetCategoryCodes,
                AssetCategoryCodesOperator = assetCategoryCodesOperator,
                CurrencyCodes = currencyCodes,
                CurrencyCodesOperator = currencyCodesOperator,
                ExchangeCodes = exchangeCodes,
                ExchangeCodesOperator = exchangeCodesOperator,
                FileCodes = fileCodes,
                FileCodesOperator = fileCodesOperator,
                FrequenciesOfUpdate = frequenciesOfUpdate,
                FrequenciesOfUpdateOperator = frequenciesOfUpdateOperator,
                LotUnits = lotUnits,
                LotUnitsOperator = lotUnitsOperator,
                RcsUnderlyingProducts = rcsUnderlyingProducts,
                RcsUnderlyingProductsOperator = rcsUnderlyingProductsOperator,
                SourceNames = sourceNames,
                SourceNamesOperator = sourceNamesOperator,
                SourceTypes = sourceTypes,
                SourceTypesOperator = sourceTypesOperator,
                TrClassificationSchemes = trClassificationSchemes,
                TrClassificationSchemesOperator = trClassificationSchemesOperator,
                CommoditiesUnderlyingAssets = commoditiesUnderlyingAssets,
                CommoditiesUnderlyingAssetsOperator = commoditiesUnderlyingAssetsOperator,
                PdpCodes = pdpCodes,
                PdpCodesOperator = pdpCodesOperator,
                Tags = tags,
                TagsOperator = tagsOperator,
                IdentifierType = identifierType,
                Identifier = identifier,
                PreferredIdentifierType = preferredIdentifierType,
            };
        }
        /// <summary>
        /// There are no comments for Property KeywordQuery in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string KeywordQuery
        {
            get
            {
                return this._KeywordQuery;
            }
            set
            {
                this._KeywordQuery = value;
                this.OnPropertyChanged("KeywordQuery");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _KeywordQuery;
        
        /// <summary>
        /// There are no comments for Property AssetStatus in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.Commodity.CommodityStatus> AssetStatus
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.Commodity.CommodityStatus> _AssetStatus;
        
        /// <summary>
        /// There are no comments for Property ContractMonthAndYear in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ContractMonthAndYear;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        
        /// <summary>
        /// There are no comments for Property ExpirationDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateComparison ExpirationDate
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateComparison _ExpirationDate;
        
        /// <summary>
        /// There are no comments for Property PrimaryChain in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PrimaryChain
        {
            get
            {
                return this._PrimaryChain;
            }
            set
            {
                this._PrimaryChain = value;
                this.OnPropertyChanged("PrimaryChain");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PrimaryChain;
        
        /// <summary>
        /// There are no comments for Property AssetCategoryCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> AssetCategoryCodes
        {
            get
            {
                return this._AssetCategoryCodes;
            }
            set
            {
                this._AssetCategoryCodes = value;
                this.OnPropertyChanged("AssetCategoryCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _AssetCategoryCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property AssetCategoryCodesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator AssetCategoryCodesOperator
        {
            get
            {
                return this._AssetCategoryCodesOperator;
            }
            set
            {
                this._AssetCategoryCodesOperator = value;
                this.OnPropertyChanged("AssetCategoryCodesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _AssetCategoryCodesOperator;
        
        /// <summary>
        /// There are no comments for Property CurrencyCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _CurrencyCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property CurrencyCodesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator CurrencyCodesOperator
        {
            get
            {
                return this._CurrencyCodesOperator;
            }
            set
            {
                this._CurrencyCodesOperator = value;
                this.OnPropertyChanged("CurrencyCodesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _CurrencyCodesOperator;
        
        /// <summary>
        /// There are no comments for Property ExchangeCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ExchangeCodes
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ExchangeCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property ExchangeCodesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator ExchangeCodesOperator
        {
            get
            {
                return this._ExchangeCodesOperator;
            }
            set
            {
                this._ExchangeCodesOperator = value;
                this.OnPropertyChanged("ExchangeCodesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _ExchangeCodesOperator;
        
        /// <summary>
        /// There are no comments for Property FileCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> FileCodes
        {
            get
            {
                return this._FileCodes;
            }
            set
            {
                this._FileCodes = value;
                this.OnPropertyChanged("FileCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _FileCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property FileCodesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator FileCodesOperator
        {
            get
            {
                return this._FileCodesOperator;
            }
            set
            {
                this._FileCodesOperator = value;
                this.OnPropertyChanged("FileCodesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _FileCodesOperator;
        
        /// <summary>
        /// There are no comments for Property FrequenciesOfUpdate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> FrequenciesOfUpdate
        {
            get
            {
                return this._FrequenciesOfUpdate;
            }
            set
            {
                this._FrequenciesOfUpdate = value;
                this.OnPropertyChanged("FrequenciesOfUpdate");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _FrequenciesOfUpdate = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property FrequenciesOfUpdateOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator FrequenciesOfUpdateOperator
        {
            get
            {
                return this._FrequenciesOfUpdateOperator;
            }
            set
            {
                this._FrequenciesOfUpdateOperator = value;
                this.OnPropertyChanged("FrequenciesOfUpdateOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _FrequenciesOfUpdateOperator;
        
        /// <summary>
        /// There are no comments for Property LotUnits in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> LotUnits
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _LotUnits = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property LotUnitsOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator LotUnitsOperator
        {
            get
            {
                return this._LotUnitsOperator;
            }
            set
            {
                this._LotUnitsOperator = value;
                this.OnPropertyChanged("LotUnitsOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _LotUnitsOperator;
        
        /// <summary>
        /// There are no comments for Property RcsUnderlyingProducts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> RcsUnderlyingProducts
        {
            get
            {
                return this._RcsUnderlyingProducts;
            }
            set
            {
                this._RcsUnderlyingProducts = value;
                this.OnPropertyChanged("RcsUnderlyingProducts");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _RcsUnderlyingProducts = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property RcsUnderlyingProductsOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator RcsUnderlyingProductsOperator
        {
            get
            {
                return this._RcsUnderlyingProductsOperator;
            }
            set
            {
                this._RcsUnderlyingProductsOperator = value;
                this.OnPropertyChanged("RcsUnderlyingProductsOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _RcsUnderlyingProductsOperator;
        
        /// <summary>
        /// There are no comments for Property SourceNames in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> SourceNames
        {
            get
            {
                return this._SourceNames;
            }
            set
            {
                this._SourceNames = value;
                this.OnPropertyChanged("SourceNames");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _SourceNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property SourceNamesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator SourceNamesOperator
        {
            get
            {
                return this._SourceNamesOperator;
            }
            set
            {
                this._SourceNamesOperator = value;
                this.OnPropertyChanged("SourceNamesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _SourceNamesOperator;
        
        /// <summary>
        /// There are no comments for Property SourceTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> SourceTypes
        {
            get
            {
                return this._SourceTypes;
            }
            set
            {
                this._SourceTypes = value;
                this.OnPropertyChanged("SourceTypes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _SourceTypes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property SourceTypesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator SourceTypesOperator
        {
            get
            {
                return this._SourceTypesOperator;
            }
            set
            {
                this._SourceTypesOperator = value;
                this.OnPropertyChanged("SourceTypesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _SourceTypesOperator;
        
        /// <summary>
        /// There are no comments for Property TrClassificationSchemes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> TrClassificationSchemes
        {
            get
            {
                return this._TrClassificationSchemes;
            }
            set
            {
                this._TrClassificationSchemes = value;
                this.OnPropertyChanged("TrClassificationSchemes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _TrClassificationSchemes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property TrClassificationSchemesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator TrClassificationSchemesOperator
        {
            get
            {
                return this._TrClassificationSchemesOperator;
            }
            set
            {
                this._TrClassificationSchemesOperator = value;
                this.OnPropertyChanged("TrClassificationSchemesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _TrClassificationSchemesOperator;
        
        /// <summary>
        /// There are no comments for Property CommoditiesUnderlyingAssets in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> CommoditiesUnderlyingAssets
        {
            get
            {
                return this._CommoditiesUnderlyingAssets;
            }
            set
            {
                this._CommoditiesUnderlyingAssets = value;
                this.OnPropertyChanged("CommoditiesUnderlyingAssets");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _CommoditiesUnderlyingAssets = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property CommoditiesUnderlyingAssetsOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator CommoditiesUnderlyingAssetsOperator
        {
            get
            {
                return this._CommoditiesUnderlyingAssetsOperator;
            }
            set
            {
                this._CommoditiesUnderlyingAssetsOperator = value;
                this.OnPropertyChanged("CommoditiesUnderlyingAssetsOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _CommoditiesUnderlyingAssetsOperator;
        
        /// <summary>
        /// There are no comments for Property PdpCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> PdpCodes
        {
            get
            {
                return this._PdpCodes;
            }
            set
            {
                this._PdpCodes = value;
                this.OnPropertyChanged("PdpCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _PdpCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property PdpCodesOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator PdpCodesOperator
        {
            get
            {
                return this._PdpCodesOperator;
            }
            set
            {
                this._PdpCodesOperator = value;
                this.OnPropertyChanged("PdpCodesOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _PdpCodesOperator;
        
        /// <summary>
        /// There are no comments for Property Tags in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this.OnPropertyChanged("Tags");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _Tags = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property TagsOperator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SetMembershipOperator TagsOperator
        {
            get
            {
                return this._TagsOperator;
            }
            set
            {
                this._TagsOperator = value;
                this.OnPropertyChanged("TagsOperator");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private SetMembershipOperator _TagsOperator;
        
        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        
        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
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
        private string _Identifier;
        
        /// <summary>
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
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
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
    }
    #pragma warning restore 1591
}
