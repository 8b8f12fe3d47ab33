using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.OData.Edm;
using System.Net.Http;
using Microsoft.OData.Client;

using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.Equity;
using ValvaTo.Select.Api.Content.Fund;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Api.Content.FixedIncome;
using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Api.Content.Commodity;
using ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal;

namespace ValvaTo.Select.Api.Content
{
    public sealed partial class ContentContext : DssDataServiceContext, IContentContext
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange> _FuturesAndOptionsExchanges;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.TAG> _TAGs;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.AssetCategory> _AssetCategories;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.Equity.EquitySubType> _EquitySubTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup> _GovCorpSubGroups;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.InstrumentSubType> _InstrumentSubTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType> _CmoAbsSubGroupTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus> _GovCorpAssetStatuses;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.State> _States;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType> _MortgagePoolTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency> _MortgageAgencies;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating> _StandardAndPoorsRatings;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.MoodyRating> _MoodyRatings;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.IndustrySector> _IndustrySectors;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.Currency> _Currencies;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.Country> _Countries;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.GicsIndustryClassification> _GicsIndustryClassifications;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.Exchange> _Exchanges;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor> _GovCorpContributors;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.TrBusinessClassification> _TrBusinessClassifications;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<global::ValvaTo.Select.Api.Content.FileCode> _FileCodes;

        private FuturesAndOptionsExchangeOperations _futuresAndOptionsExchangeOperations;
        private FuturesAndOptionsExchangeOperationsAsync _futuresAndOptionsExchangeOperationsAsync;        
        private TAGOperations _tAGOperations;
        private TAGOperationsAsync _tAGOperationsAsync;        
        private AssetCategoryOperations _assetCategoryOperations;
        private AssetCategoryOperationsAsync _assetCategoryOperationsAsync;        
        private EquitySubTypeOperations _equitySubTypeOperations;
        private EquitySubTypeOperationsAsync _equitySubTypeOperationsAsync;        
        private GovCorpSubGroupOperations _govCorpSubGroupOperations;
        private GovCorpSubGroupOperationsAsync _govCorpSubGroupOperationsAsync;        
        private InstrumentSubTypeOperations _instrumentSubTypeOperations;
        private InstrumentSubTypeOperationsAsync _instrumentSubTypeOperationsAsync;        
        private CmoAbsSubGroupTypeOperations _cmoAbsSubGroupTypeOperations;
        private CmoAbsSubGroupTypeOperationsAsync _cmoAbsSubGroupTypeOperationsAsync;        
        private GovCorpAssetStatusOperations _govCorpAssetStatusOperations;
        private GovCorpAssetStatusOperationsAsync _govCorpAssetStatusOperationsAsync;        
        private StateOperations _stateOperations;
        private StateOperationsAsync _stateOperationsAsync;        
        private MortgagePoolTypeOperations _mortgagePoolTypeOperations;
        private MortgagePoolTypeOperationsAsync _mortgagePoolTypeOperationsAsync;        
        private MortgageAgencyOperations _mortgageAgencyOperations;
        private MortgageAgencyOperationsAsync _mortgageAgencyOperationsAsync;        
        private StandardAndPoorsRatingOperations _standardAndPoorsRatingOperations;
        private StandardAndPoorsRatingOperationsAsync _standardAndPoorsRatingOperationsAsync;        
        private MoodyRatingOperations _moodyRatingOperations;
        private MoodyRatingOperationsAsync _moodyRatingOperationsAsync;        
        private IndustrySectorOperations _industrySectorOperations;
        private IndustrySectorOperationsAsync _industrySectorOperationsAsync;        
        private CurrencyOperations _currencyOperations;
        private CurrencyOperationsAsync _currencyOperationsAsync;        
        private CountryOperations _countryOperations;
        private CountryOperationsAsync _countryOperationsAsync;        
        private GicsIndustryClassificationOperations _gicsIndustryClassificationOperations;
        private GicsIndustryClassificationOperationsAsync _gicsIndustryClassificationOperationsAsync;        
        private ExchangeOperations _exchangeOperations;
        private ExchangeOperationsAsync _exchangeOperationsAsync;        
        private GovCorpContributorOperations _govCorpContributorOperations;
        private GovCorpContributorOperationsAsync _govCorpContributorOperationsAsync;        
        private TrBusinessClassificationOperations _trBusinessClassificationOperations;
        private TrBusinessClassificationOperationsAsync _trBusinessClassificationOperationsAsync;        
        private FileCodeOperations _fileCodeOperations;
        private FileCodeOperationsAsync _fileCodeOperationsAsync;    
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange> FuturesAndOptionsExchanges
        {
            get
            {
                if ((this._FuturesAndOptionsExchanges == null))
                {
                    this._FuturesAndOptionsExchanges = this.CreateQuery<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange>("FuturesAndOptionsExchanges");
                }
                return this._FuturesAndOptionsExchanges;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.TAG> TAGs
        {
            get
            {
                if ((this._TAGs == null))
                {
                    this._TAGs = this.CreateQuery<global::ValvaTo.Select.Api.Content.TAG>("TAGs");
                }
                return this._TAGs;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.AssetCategory> AssetCategories
        {
            get
            {
                if ((this._AssetCategories == null))
                {
                    this._AssetCategories = this.CreateQuery<global::ValvaTo.Select.Api.Content.AssetCategory>("AssetCategories");
                }
                return this._AssetCategories;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.Equity.EquitySubType> EquitySubTypes
        {
            get
            {
                if ((this._EquitySubTypes == null))
                {
                    this._EquitySubTypes = this.CreateQuery<global::ValvaTo.Select.Api.Content.Equity.EquitySubType>("EquitySubTypes");
                }
                return this._EquitySubTypes;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup> GovCorpSubGroups
        {
            get
            {
                if ((this._GovCorpSubGroups == null))
                {
                    this._GovCorpSubGroups = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>("GovCorpSubGroups");
                }
                return this._GovCorpSubGroups;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.InstrumentSubType> InstrumentSubTypes
        {
            get
            {
                if ((this._InstrumentSubTypes == null))
                {
                    this._InstrumentSubTypes = this.CreateQuery<global::ValvaTo.Select.Api.Content.InstrumentSubType>("InstrumentSubTypes");
                }
                return this._InstrumentSubTypes;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType> CmoAbsSubGroupTypes
        {
            get
            {
                if ((this._CmoAbsSubGroupTypes == null))
                {
                    this._CmoAbsSubGroupTypes = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>("CmoAbsSubGroupTypes");
                }
                return this._CmoAbsSubGroupTypes;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus> GovCorpAssetStatuses
        {
            get
            {
                if ((this._GovCorpAssetStatuses == null))
                {
                    this._GovCorpAssetStatuses = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>("GovCorpAssetStatuses");
                }
                return this._GovCorpAssetStatuses;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.State> States
        {
            get
            {
                if ((this._States == null))
                {
                    this._States = this.CreateQuery<global::ValvaTo.Select.Api.Content.State>("States");
                }
                return this._States;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType> MortgagePoolTypes
        {
            get
            {
                if ((this._MortgagePoolTypes == null))
                {
                    this._MortgagePoolTypes = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>("MortgagePoolTypes");
                }
                return this._MortgagePoolTypes;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency> MortgageAgencies
        {
            get
            {
                if ((this._MortgageAgencies == null))
                {
                    this._MortgageAgencies = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>("MortgageAgencies");
                }
                return this._MortgageAgencies;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating> StandardAndPoorsRatings
        {
            get
            {
                if ((this._StandardAndPoorsRatings == null))
                {
                    this._StandardAndPoorsRatings = this.CreateQuery<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating>("StandardAndPoorsRatings");
                }
                return this._StandardAndPoorsRatings;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.MoodyRating> MoodyRatings
        {
            get
            {
                if ((this._MoodyRatings == null))
                {
                    this._MoodyRatings = this.CreateQuery<global::ValvaTo.Select.Api.Content.MoodyRating>("MoodyRatings");
                }
                return this._MoodyRatings;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.IndustrySector> IndustrySectors
        {
            get
            {
                if ((this._IndustrySectors == null))
                {
                    this._IndustrySectors = this.CreateQuery<global::ValvaTo.Select.Api.Content.IndustrySector>("IndustrySectors");
                }
                return this._IndustrySectors;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.Currency> Currencies
        {
            get
            {
                if ((this._Currencies == null))
                {
                    this._Currencies = this.CreateQuery<global::ValvaTo.Select.Api.Content.Currency>("Currencies");
                }
                return this._Currencies;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.Country> Countries
        {
            get
            {
                if ((this._Countries == null))
                {
                    this._Countries = this.CreateQuery<global::ValvaTo.Select.Api.Content.Country>("Countries");
                }
                return this._Countries;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.GicsIndustryClassification> GicsIndustryClassifications
        {
            get
            {
                if ((this._GicsIndustryClassifications == null))
                {
                    this._GicsIndustryClassifications = this.CreateQuery<global::ValvaTo.Select.Api.Content.GicsIndustryClassification>("GicsIndustryClassifications");
                }
                return this._GicsIndustryClassifications;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.Exchange> Exchanges
        {
            get
            {
                if ((this._Exchanges == null))
                {
                    this._Exchanges = this.CreateQuery<global::ValvaTo.Select.Api.Content.Exchange>("Exchanges");
                }
                return this._Exchanges;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor> GovCorpContributors
        {
            get
            {
                if ((this._GovCorpContributors == null))
                {
                    this._GovCorpContributors = this.CreateQuery<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>("GovCorpContributors");
                }
                return this._GovCorpContributors;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.TrBusinessClassification> TrBusinessClassifications
        {
            get
            {
                if ((this._TrBusinessClassifications == null))
                {
                    this._TrBusinessClassifications = this.CreateQuery<global::ValvaTo.Select.Api.Content.TrBusinessClassification>("TrBusinessClassifications");
                }
                return this._TrBusinessClassifications;
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<global::ValvaTo.Select.Api.Content.FileCode> FileCodes
        {
            get
            {
                if ((this._FileCodes == null))
                {
                    this._FileCodes = this.CreateQuery<global::ValvaTo.Select.Api.Content.FileCode>("FileCodes");
                }
                return this._FileCodes;
            }
        }

        #region Operations property
        public IFuturesAndOptionsExchangeOperations FuturesAndOptionsExchangeOperations
        {
            get
            {
                return _futuresAndOptionsExchangeOperations ?? (_futuresAndOptionsExchangeOperations = new FuturesAndOptionsExchangeOperations(this));
            }
        }
        public IFuturesAndOptionsExchangeOperationsAsync FuturesAndOptionsExchangeOperationsAsync
        {
            get
            {
                return _futuresAndOptionsExchangeOperationsAsync ?? (_futuresAndOptionsExchangeOperationsAsync = new FuturesAndOptionsExchangeOperationsAsync(this));
            }
        }
        public ITAGOperations TAGOperations
        {
            get
            {
                return _tAGOperations ?? (_tAGOperations = new TAGOperations(this));
            }
        }
        public ITAGOperationsAsync TAGOperationsAsync
        {
            get
            {
                return _tAGOperationsAsync ?? (_tAGOperationsAsync = new TAGOperationsAsync(this));
            }
        }
        public IAssetCategoryOperations AssetCategoryOperations
        {
            get
            {
                return _assetCategoryOperations ?? (_assetCategoryOperations = new AssetCategoryOperations(this));
            }
        }
        public IAssetCategoryOperationsAsync AssetCategoryOperationsAsync
        {
            get
            {
                return _assetCategoryOperationsAsync ?? (_assetCategoryOperationsAsync = new AssetCategoryOperationsAsync(this));
            }
        }
        public IEquitySubTypeOperations EquitySubTypeOperations
        {
            get
            {
                return _equitySubTypeOperations ?? (_equitySubTypeOperations = new EquitySubTypeOperations(this));
            }
        }
        public IEquitySubTypeOperationsAsync EquitySubTypeOperationsAsync
        {
            get
            {
                return _equitySubTypeOperationsAsync ?? (_equitySubTypeOperationsAsync = new EquitySubTypeOperationsAsync(this));
            }
        }
        public IGovCorpSubGroupOperations GovCorpSubGroupOperations
        {
            get
            {
                return _govCorpSubGroupOperations ?? (_govCorpSubGroupOperations = new GovCorpSubGroupOperations(this));
            }
        }
        public IGovCorpSubGroupOperationsAsync GovCorpSubGroupOperationsAsync
        {
            get
            {
                return _govCorpSubGroupOperationsAsync ?? (_govCorpSubGroupOperationsAsync = new GovCorpSubGroupOperationsAsync(this));
            }
        }
        public IInstrumentSubTypeOperations InstrumentSubTypeOperations
        {
            get
            {
                return _instrumentSubTypeOperations ?? (_instrumentSubTypeOperations = new InstrumentSubTypeOperations(this));
            }
        }
        public IInstrumentSubTypeOperationsAsync InstrumentSubTypeOperationsAsync
        {
            get
            {
                return _instrumentSubTypeOperationsAsync ?? (_instrumentSubTypeOperationsAsync = new InstrumentSubTypeOperationsAsync(this));
            }
        }
        public ICmoAbsSubGroupTypeOperations CmoAbsSubGroupTypeOperations
        {
            get
            {
                return _cmoAbsSubGroupTypeOperations ?? (_cmoAbsSubGroupTypeOperations = new CmoAbsSubGroupTypeOperations(this));
            }
        }
        public ICmoAbsSubGroupTypeOperationsAsync CmoAbsSubGroupTypeOperationsAsync
        {
            get
            {
                return _cmoAbsSubGroupTypeOperationsAsync ?? (_cmoAbsSubGroupTypeOperationsAsync = new CmoAbsSubGroupTypeOperationsAsync(this));
            }
        }
        public IGovCorpAssetStatusOperations GovCorpAssetStatusOperations
        {
            get
            {
                return _govCorpAssetStatusOperations ?? (_govCorpAssetStatusOperations = new GovCorpAssetStatusOperations(this));
            }
        }
        public IGovCorpAssetStatusOperationsAsync GovCorpAssetStatusOperationsAsync
        {
            get
            {
                return _govCorpAssetStatusOperationsAsync ?? (_govCorpAssetStatusOperationsAsync = new GovCorpAssetStatusOperationsAsync(this));
            }
        }
        public IStateOperations StateOperations
        {
            get
            {
                return _stateOperations ?? (_stateOperations = new StateOperations(this));
            }
        }
        public IStateOperationsAsync StateOperationsAsync
        {
            get
            {
                return _stateOperationsAsync ?? (_stateOperationsAsync = new StateOperationsAsync(this));
            }
        }
        public IMortgagePoolTypeOperations MortgagePoolTypeOperations
        {
            get
            {
                return _mortgagePoolTypeOperations ?? (_mortgagePoolTypeOperations = new MortgagePoolTypeOperations(this));
            }
        }
        public IMortgagePoolTypeOperationsAsync MortgagePoolTypeOperationsAsync
        {
            get
            {
                return _mortgagePoolTypeOperationsAsync ?? (_mortgagePoolTypeOperationsAsync = new MortgagePoolTypeOperationsAsync(this));
            }
        }
        public IMortgageAgencyOperations MortgageAgencyOperations
        {
            get
            {
                return _mortgageAgencyOperations ?? (_mortgageAgencyOperations = new MortgageAgencyOperations(this));
            }
        }
        public IMortgageAgencyOperationsAsync MortgageAgencyOperationsAsync
        {
            get
            {
                return _mortgageAgencyOperationsAsync ?? (_mortgageAgencyOperationsAsync = new MortgageAgencyOperationsAsync(this));
            }
        }
        public IStandardAndPoorsRatingOperations StandardAndPoorsRatingOperations
        {
            get
            {
                return _standardAndPoorsRatingOperations ?? (_standardAndPoorsRatingOperations = new StandardAndPoorsRatingOperations(this));
            }
        }
        public IStandardAndPoorsRatingOperationsAsync StandardAndPoorsRatingOperationsAsync
        {
            get
            {
                return _standardAndPoorsRatingOperationsAsync ?? (_standardAndPoorsRatingOperationsAsync = new StandardAndPoorsRatingOperationsAsync(this));
            }
        }
        public IMoodyRatingOperations MoodyRatingOperations
        {
            get
            {
                return _moodyRatingOperations ?? (_moodyRatingOperations = new MoodyRatingOperations(this));
            }
        }
        public IMoodyRatingOperationsAsync MoodyRatingOperationsAsync
        {
            get
            {
                return _moodyRatingOperationsAsync ?? (_moodyRatingOperationsAsync = new MoodyRatingOperationsAsync(this));
            }
        }
        public IIndustrySectorOperations IndustrySectorOperations
        {
            get
            {
                return _industrySectorOperations ?? (_industrySectorOperations = new IndustrySectorOperations(this));
            }
        }
        public IIndustrySectorOperationsAsync IndustrySectorOperationsAsync
        {
            get
            {
                return _industrySectorOperationsAsync ?? (_industrySectorOperationsAsync = new IndustrySectorOperationsAsync(this));
            }
        }
        public ICurrencyOperations CurrencyOperations
        {
            get
            {
                return _currencyOperations ?? (_currencyOperations = new CurrencyOperations(this));
            }
        }
        public ICurrencyOperationsAsync CurrencyOperationsAsync
        {
            get
            {
                return _currencyOperationsAsync ?? (_currencyOperationsAsync = new CurrencyOperationsAsync(this));
            }
        }
        public ICountryOperations CountryOperations
        {
            get
            {
                return _countryOperations ?? (_countryOperations = new CountryOperations(this));
            }
        }
        public ICountryOperationsAsync CountryOperationsAsync
        {
            get
            {
                return _countryOperationsAsync ?? (_countryOperationsAsync = new CountryOperationsAsync(this));
            }
        }
        public IGicsIndustryClassificationOperations GicsIndustryClassificationOperations
        {
            get
            {
                return _gicsIndustryClassificationOperations ?? (_gicsIndustryClassificationOperations = new GicsIndustryClassificationOperations(this));
            }
        }
        public IGicsIndustryClassificationOperationsAsync GicsIndustryClassificationOperationsAsync
        {
            get
            {
                return _gicsIndustryClassificationOperationsAsync ?? (_gicsIndustryClassificationOperationsAsync = new GicsIndustryClassificationOperationsAsync(this));
            }
        }
        public IExchangeOperations ExchangeOperations
        {
            get
            {
                return _exchangeOperations ?? (_exchangeOperations = new ExchangeOperations(this));
            }
        }
        public IExchangeOperationsAsync ExchangeOperationsAsync
        {
            get
            {
                return _exchangeOperationsAsync ?? (_exchangeOperationsAsync = new ExchangeOperationsAsync(this));
            }
        }
        public IGovCorpContributorOperations GovCorpContributorOperations
        {
            get
            {
                return _govCorpContributorOperations ?? (_govCorpContributorOperations = new GovCorpContributorOperations(this));
            }
        }
        public IGovCorpContributorOperationsAsync GovCorpContributorOperationsAsync
        {
            get
            {
                return _govCorpContributorOperationsAsync ?? (_govCorpContributorOperationsAsync = new GovCorpContributorOperationsAsync(this));
            }
        }
        public ITrBusinessClassificationOperations TrBusinessClassificationOperations
        {
            get
            {
                return _trBusinessClassificationOperations ?? (_trBusinessClassificationOperations = new TrBusinessClassificationOperations(this));
            }
        }
        public ITrBusinessClassificationOperationsAsync TrBusinessClassificationOperationsAsync
        {
            get
            {
                return _trBusinessClassificationOperationsAsync ?? (_trBusinessClassificationOperationsAsync = new TrBusinessClassificationOperationsAsync(this));
            }
        }
        public IFileCodeOperations FileCodeOperations
        {
            get
            {
                return _fileCodeOperations ?? (_fileCodeOperations = new FileCodeOperations(this));
            }
        }
        public IFileCodeOperationsAsync FileCodeOperationsAsync
        {
            get
            {
                return _fileCodeOperationsAsync ?? (_fileCodeOperationsAsync = new FileCodeOperationsAsync(this));
            }
        }
        #endregion
        /// <summary>
        /// Holds the service model parsed from the embedded EDMX document.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private abstract class GeneratedEdmModel
        {
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
                "  <edmx:DataServices>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"FuturesAndOptionsExchange\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"FuturesAndOptionsExchanges are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TAG\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:StringLengthAnnotation=\"StringLength(64)\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" p4:StringLengthAnnotation=\"StringLength(128)\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"TAGs are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"AssetCategory\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"AssetCategories are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"InstrumentSubType\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"InstrumentSubTypes are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"State\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"States are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"StandardAndPoorsRating\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"StandardAndPoorsRatings are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"MoodyRating\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"MoodyRatings are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"IndustrySector\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"IndustrySectors are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"Currency\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Currencies are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"Country\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IsoCode\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Countries are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"GicsIndustryClassification\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"GicsIndustryClassifications are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"Exchange\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Exchanges are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TrBusinessClassification\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"TrBusinessClassifications are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"FileCode\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:StringLengthAnnotation=\"StringLength(64)\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" p4:StringLengthAnnotation=\"StringLength(128)\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"FileCodes are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <ComplexType Name=\"SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Identifier\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique alphanumeric code that corresponds to the Identifier Types.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"For example 'KO.N'.\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"IdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The identification system (e.g., CUSIP, ISIN, RIC) used to uniquely identify a company or issuer, and type of security.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"For example: 'RIC'\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier2\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier3\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier4\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier5\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UserDefinedIdentifier6\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Optional content that you can include for each instrument in your instrument list; Field can contain any information that you want to identify the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Base class for an instrument identifier or an entity identifier.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"An identifier for a subject (i.e instrument or entity)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EntityIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"An identifier used to determine an entity\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedEntity\" BaseType=\"ValvaTo.Select.Api.Content.EntityIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique identifier for the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Instrument description; Format varies by instrument type.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the type of issue.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Represents a validated InputEntity.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"InstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Source\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the instrument's pricing source.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"An identifier used to determine an instrument\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalInstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"RangeStart\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The query start date for extracting event data.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"RangeEnd\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The query end date for extracting event data.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"An identifier used to determine an instrument\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedInstrument\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique identifier for the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Instrument description; Format varies by instrument type.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the type of issue.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Status\" Type=\"ValvaTo.Select.Api.Content.ValidityStatus\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Indicates the the validity of the instrument represented.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Represents a validated InputInstrument.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"ValidatedInstrument should not be required for most scenarios since methods are available which perform the append/replace and validate in a single step.\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EnumType Name=\"ValidityStatus\">\r\n" +
                "        <Member Name=\"Valid\" Value=\"0\" />\r\n" +
                "        <Member Name=\"NotFound\" Value=\"1\" />\r\n" +
                "        <Member Name=\"NotAnInstrument\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BadInstrumentType\" Value=\"3\" />\r\n" +
                "        <Member Name=\"IsChainNotInstrument\" Value=\"4\" />\r\n" +
                "        <Member Name=\"InstrumentNotPermitted\" Value=\"5\" />\r\n" +
                "        <Member Name=\"InstrumentNotReviewed\" Value=\"6\" />\r\n" +
                "        <Member Name=\"NotAChain\" Value=\"7\" />\r\n" +
                "        <Member Name=\"ChainOfChains\" Value=\"8\" />\r\n" +
                "        <Member Name=\"NotBeginningOfChain\" Value=\"9\" />\r\n" +
                "        <Member Name=\"IsInstrumentNotChain\" Value=\"10\" />\r\n" +
                "        <Member Name=\"ChainNotPermitted\" Value=\"11\" />\r\n" +
                "        <Member Name=\"ChainNotReviewed\" Value=\"12\" />\r\n" +
                "        <Member Name=\"ChainHasBadLinks\" Value=\"13\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"OtcsStatus\">\r\n" +
                "        <Member Name=\"All\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Active\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Inactive\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"Month\">\r\n" +
                "        <Member Name=\"January\" Value=\"1\" />\r\n" +
                "        <Member Name=\"February\" Value=\"2\" />\r\n" +
                "        <Member Name=\"March\" Value=\"3\" />\r\n" +
                "        <Member Name=\"April\" Value=\"4\" />\r\n" +
                "        <Member Name=\"May\" Value=\"5\" />\r\n" +
                "        <Member Name=\"June\" Value=\"6\" />\r\n" +
                "        <Member Name=\"July\" Value=\"7\" />\r\n" +
                "        <Member Name=\"August\" Value=\"8\" />\r\n" +
                "        <Member Name=\"September\" Value=\"9\" />\r\n" +
                "        <Member Name=\"October\" Value=\"10\" />\r\n" +
                "        <Member Name=\"November\" Value=\"11\" />\r\n" +
                "        <Member Name=\"December\" Value=\"12\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"InstrumentType\">\r\n" +
                "        <Member Name=\"MortAggregate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BankLoansIdentifyingFeatures\" Value=\"1\" />\r\n" +
                "        <Member Name=\"BankLoan\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BankQuote\" Value=\"3\" />\r\n" +
                "        <Member Name=\"BankLoanQuote\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Cash\" Value=\"5\" />\r\n" +
                "        <Member Name=\"CMOQuote\" Value=\"6\" />\r\n" +
                "        <Member Name=\"CounterParty\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Derivative\" Value=\"8\" />\r\n" +
                "        <Member Name=\"DerivativeQuote\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Entity\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EquityParty\" Value=\"11\" />\r\n" +
                "        <Member Name=\"EquityQuote\" Value=\"12\" />\r\n" +
                "        <Member Name=\"Equity\" Value=\"13\" />\r\n" +
                "        <Member Name=\"FundClass\" Value=\"14\" />\r\n" +
                "        <Member Name=\"FundIndex\" Value=\"15\" />\r\n" +
                "        <Member Name=\"Fund\" Value=\"16\" />\r\n" +
                "        <Member Name=\"GovCorpBond\" Value=\"17\" />\r\n" +
                "        <Member Name=\"GovCorpChain\" Value=\"18\" />\r\n" +
                "        <Member Name=\"GovCorpParty\" Value=\"19\" />\r\n" +
                "        <Member Name=\"GovCorpQuote\" Value=\"20\" />\r\n" +
                "        <Member Name=\"GovCorpUnderlying\" Value=\"21\" />\r\n" +
                "        <Member Name=\"LipperBenchmark\" Value=\"22\" />\r\n" +
                "        <Member Name=\"MergersAndAcquisitions\" Value=\"23\" />\r\n" +
                "        <Member Name=\"MutualFundQuote\" Value=\"24\" />\r\n" +
                "        <Member Name=\"MortGeneric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"MoneyMarketQuote\" Value=\"26\" />\r\n" +
                "        <Member Name=\"MoneyMarket\" Value=\"27\" />\r\n" +
                "        <Member Name=\"MortPoolQuote\" Value=\"28\" />\r\n" +
                "        <Member Name=\"MortTBAs\" Value=\"29\" />\r\n" +
                "        <Member Name=\"MortgageTBAQuote\" Value=\"30\" />\r\n" +
                "        <Member Name=\"MutualFund\" Value=\"31\" />\r\n" +
                "        <Member Name=\"MuniBond\" Value=\"32\" />\r\n" +
                "        <Member Name=\"MuniChain\" Value=\"33\" />\r\n" +
                "        <Member Name=\"MuniIssue\" Value=\"34\" />\r\n" +
                "        <Member Name=\"MuniParty\" Value=\"35\" />\r\n" +
                "        <Member Name=\"MuniQuote\" Value=\"36\" />\r\n" +
                "        <Member Name=\"Benchmark\" Value=\"37\" />\r\n" +
                "        <Member Name=\"PublicEquityOffering\" Value=\"38\" />\r\n" +
                "        <Member Name=\"MortgagePool\" Value=\"39\" />\r\n" +
                "        <Member Name=\"RIGsPointQuote\" Value=\"40\" />\r\n" +
                "        <Member Name=\"RIGsCurveChain\" Value=\"41\" />\r\n" +
                "        <Member Name=\"CMOTranche\" Value=\"42\" />\r\n" +
                "        <Member Name=\"Unknown\" Value=\"43\" />\r\n" +
                "        <Member Name=\"Commodity\" Value=\"44\" />\r\n" +
                "        <Member Name=\"MifidSubclass\" Value=\"45\" />\r\n" +
                "        <Member Name=\"OtcDerivatives\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"InstrumentTypeGroup\">\r\n" +
                "        <Member Name=\"FuturesAndOptions\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Equities\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Funds\" Value=\"2\" />\r\n" +
                "        <Member Name=\"GovCorp\" Value=\"3\" />\r\n" +
                "        <Member Name=\"MortgageBackedSecurities\" Value=\"4\" />\r\n" +
                "        <Member Name=\"CollatetizedMortgageObligations\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Municipals\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Money\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Commodities\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"IdentifierType\">\r\n" +
                "        <Member Name=\"NONE\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ZPage\" Value=\"1\" />\r\n" +
                "        <Member Name=\"OPOL\" Value=\"2\" />\r\n" +
                "        <Member Name=\"ChainRIC\" Value=\"3\" />\r\n" +
                "        <Member Name=\"OCCCode\" Value=\"4\" />\r\n" +
                "        <Member Name=\"UnderlyingRIC\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RICRoot\" Value=\"6\" />\r\n" +
                "        <Member Name=\"FacilityId\" Value=\"7\" />\r\n" +
                "        <Member Name=\"LIN\" Value=\"8\" />\r\n" +
                "        <Member Name=\"UserDefined\" Value=\"9\" />\r\n" +
                "        <Member Name=\"FileCode\" Value=\"10\" />\r\n" +
                "        <Member Name=\"Ticker\" Value=\"11\" />\r\n" +
                "        <Member Name=\"LipperID\" Value=\"12\" />\r\n" +
                "        <Member Name=\"MIC\" Value=\"13\" />\r\n" +
                "        <Member Name=\"Sicovam\" Value=\"14\" />\r\n" +
                "        <Member Name=\"LocalCode\" Value=\"15\" />\r\n" +
                "        <Member Name=\"ISMA\" Value=\"16\" />\r\n" +
                "        <Member Name=\"SICC\" Value=\"17\" />\r\n" +
                "        <Member Name=\"Sedol\" Value=\"18\" />\r\n" +
                "        <Member Name=\"CommonCode\" Value=\"19\" />\r\n" +
                "        <Member Name=\"BridgeSymbol\" Value=\"20\" />\r\n" +
                "        <Member Name=\"Wertpapier\" Value=\"21\" />\r\n" +
                "        <Member Name=\"Valoren\" Value=\"22\" />\r\n" +
                "        <Member Name=\"Isin\" Value=\"23\" />\r\n" +
                "        <Member Name=\"Cusip\" Value=\"24\" />\r\n" +
                "        <Member Name=\"Ric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"RcpId\" Value=\"26\" />\r\n" +
                "        <Member Name=\"Duns\" Value=\"27\" />\r\n" +
                "        <Member Name=\"Lei\" Value=\"28\" />\r\n" +
                "        <Member Name=\"BIC\" Value=\"29\" />\r\n" +
                "        <Member Name=\"Cik\" Value=\"30\" />\r\n" +
                "        <Member Name=\"PrimaryRegulatorId\" Value=\"31\" />\r\n" +
                "        <Member Name=\"CompanyRegistrationNumber\" Value=\"32\" />\r\n" +
                "        <Member Name=\"TaxFileId\" Value=\"33\" />\r\n" +
                "        <Member Name=\"OrgId\" Value=\"34\" />\r\n" +
                "        <Member Name=\"Cin\" Value=\"35\" />\r\n" +
                "        <Member Name=\"Sym\" Value=\"36\" />\r\n" +
                "        <Member Name=\"FundLipperId\" Value=\"37\" />\r\n" +
                "        <Member Name=\"Pid\" Value=\"38\" />\r\n" +
                "        <Member Name=\"Pix\" Value=\"39\" />\r\n" +
                "        <Member Name=\"ArgentineAfipCode\" Value=\"40\" />\r\n" +
                "        <Member Name=\"PpnCusip\" Value=\"41\" />\r\n" +
                "        <Member Name=\"FundServ\" Value=\"42\" />\r\n" +
                "        <Member Name=\"ChinaCode\" Value=\"43\" />\r\n" +
                "        <Member Name=\"ORC\" Value=\"44\" />\r\n" +
                "        <Member Name=\"PidQ\" Value=\"45\" />\r\n" +
                "        <Member Name=\"TAG\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EntityContainer Name=\"Content\">\r\n" +
                "        <EntitySet Name=\"FuturesAndOptionsExchanges\" EntityType=\"ValvaTo.Select.Api.Content.FuturesAndOptionsExchange\" />\r\n" +
                "        <EntitySet Name=\"TAGs\" EntityType=\"ValvaTo.Select.Api.Content.TAG\" />\r\n" +
                "        <EntitySet Name=\"AssetCategories\" EntityType=\"ValvaTo.Select.Api.Content.AssetCategory\" />\r\n" +
                "        <EntitySet Name=\"EquitySubTypes\" EntityType=\"ValvaTo.Select.Api.Content.Equity.EquitySubType\" />\r\n" +
                "        <EntitySet Name=\"GovCorpSubGroups\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup\" />\r\n" +
                "        <EntitySet Name=\"InstrumentSubTypes\" EntityType=\"ValvaTo.Select.Api.Content.InstrumentSubType\" />\r\n" +
                "        <EntitySet Name=\"CmoAbsSubGroupTypes\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType\" />\r\n" +
                "        <EntitySet Name=\"GovCorpAssetStatuses\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus\" />\r\n" +
                "        <EntitySet Name=\"States\" EntityType=\"ValvaTo.Select.Api.Content.State\" />\r\n" +
                "        <EntitySet Name=\"MortgagePoolTypes\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType\" />\r\n" +
                "        <EntitySet Name=\"MortgageAgencies\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency\" />\r\n" +
                "        <EntitySet Name=\"StandardAndPoorsRatings\" EntityType=\"ValvaTo.Select.Api.Content.StandardAndPoorsRating\" />\r\n" +
                "        <EntitySet Name=\"MoodyRatings\" EntityType=\"ValvaTo.Select.Api.Content.MoodyRating\" />\r\n" +
                "        <EntitySet Name=\"IndustrySectors\" EntityType=\"ValvaTo.Select.Api.Content.IndustrySector\" />\r\n" +
                "        <EntitySet Name=\"Currencies\" EntityType=\"ValvaTo.Select.Api.Content.Currency\" />\r\n" +
                "        <EntitySet Name=\"Countries\" EntityType=\"ValvaTo.Select.Api.Content.Country\" />\r\n" +
                "        <EntitySet Name=\"GicsIndustryClassifications\" EntityType=\"ValvaTo.Select.Api.Content.GicsIndustryClassification\" />\r\n" +
                "        <EntitySet Name=\"Exchanges\" EntityType=\"ValvaTo.Select.Api.Content.Exchange\" />\r\n" +
                "        <EntitySet Name=\"GovCorpContributors\" EntityType=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor\" />\r\n" +
                "        <EntitySet Name=\"TrBusinessClassifications\" EntityType=\"ValvaTo.Select.Api.Content.TrBusinessClassification\" />\r\n" +
                "        <EntitySet Name=\"FileCodes\" EntityType=\"ValvaTo.Select.Api.Content.FileCode\" />\r\n" +
                "      </EntityContainer>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.Equity\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"EquitySubType\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.Equity\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"EquitySubTypes are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EnumType Name=\"EquityStatus\">\r\n" +
                "        <Member Name=\"Active\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Inactive\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FairValueIndicator\">\r\n" +
                "        <Member Name=\"Yes\" Value=\"0\" />\r\n" +
                "        <Member Name=\"No\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"GovCorpSubGroup\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"GovCorpSubGroups are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"GovCorpAssetStatus\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"GovCorpAssetStatuses are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"GovCorpContributor\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.GovCorp\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"GovCorpContributors are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.FixedIncome.CmoAbs\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"CmoAbsSubGroupType\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.CmoAbs\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"CmoAbsSubGroupTypes are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EnumType Name=\"CmoAbsStatus\">\r\n" +
                "        <Member Name=\"ExpiredMatured\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Issued\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.FixedIncome.Mortgage\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"MortgagePoolType\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.Mortgage\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"MortgagePoolTypes are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"MortgageAgency\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.Content.FixedIncome.Mortgage\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"MortgageAgencies are read only.\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EnumType Name=\"MortgageAmortizationType\">\r\n" +
                "        <Member Name=\"Arm\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ArmReverse\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Balloon\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BiWeekly\" Value=\"3\" />\r\n" +
                "        <Member Name=\"FixedRateReverse\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Gem\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Gpm\" Value=\"6\" />\r\n" +
                "        <Member Name=\"LevelPay\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Tpm\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"MortgageSecurityGroup\">\r\n" +
                "        <Member Name=\"AgencyPools\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Generics\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Tbas\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"MortgageStatus\">\r\n" +
                "        <Member Name=\"ExchangedConverted\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExpiredMatured\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Issued\" Value=\"2\" />\r\n" +
                "        <Member Name=\"NotActive\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Search\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <ComplexType Name=\"FundSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedEntity\">\r\n" +
                "        <Property Name=\"FundName\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Instrument description; Format varies by instrument type.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FundAdministrator\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Name of the company administering the fund.s\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"PortfolioManager\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Company that has the day-to-day responsibility for investing and monitoring the assets within the fund's portfolio.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"DomicileCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"ISO code representing the current country of the company's principal executive offices. (GCODES link:  Country Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CurrencyCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Currency code for the trading instrument. (GCODES link:  Currency Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"InvestmentType\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Fund investment type.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"SubType\" Type=\"ValvaTo.Select.Api.Content.Fund.FundSubType\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the asset sub classification within the security type code. (GCODES link:  Asset Sub Type Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"AssetStatus\" Type=\"ValvaTo.Select.Api.Content.Fund.FundStatus\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the status of the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"IssuerName\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Long name of the company.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"IssuerOrgId\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique system-generated identifier that links instruments related to an organization.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EntitySearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedEntity\">\r\n" +
                "        <Property Name=\"Type\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code indicating the legal entity type. (GCODES link:  Legal Entity Type Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Domicile\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"ISO code representing the current country of the company's principal executive offices. (GCODES link:  Country Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CountryOfIncorporation\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code indicating the ISO country in which the legal entity is incorporated. (GCODES link:  Country Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ParentOrgId\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique system-generated identifier used to link instruments related to an organization.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"UltimateParentOrgId\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"OrgID for the ultimate parent company.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"LoanSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"CompanyName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FacilityType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"BaseRateMargin\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"MaturityDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"Domicile\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FacilityAmount\" Type=\"Edm.Double\" />\r\n" +
                "        <Property Name=\"FacilityCurrency\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"BenchmarkSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\" />\r\n" +
                "      <ComplexType Name=\"FuturesAndOptionsSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"ExchangeCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the home market. (GCODES link:  Exchange Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CurrencyCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Currency code for the trading instrument. (GCODES link:  Currency Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FuturesAndOptionsType\" Type=\"ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the asset sub classification within the security type code. (GCODES link:  Asset Sub Type Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"PutCallCode\" Type=\"ValvaTo.Select.Api.Content.FuturesAndOptions.PutCall\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The Put or Call Code of the Future/Option\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ExpirationDate\" Type=\"Edm.DateTimeOffset\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Date on which a futures or an options contract automatically expires.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"StrikePrice\" Type=\"Edm.Decimal\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Price at which the holder agrees to buy or sell the underlying futures contract on or before the option expiration date.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"AssetStatus\" Type=\"ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the status of the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"OtcsSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"AssetClassCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"AssetClassDescription\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubAssetClassCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubAssetClassDescription\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ExpirationDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CfiCode\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Describes a row of data that results from OTC Limited Derivatives search.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"MifidSubclassSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"AssetClassCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"AssetClassDescription\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubAssetClassCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubAssetClassDescription\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubAssetClassPermId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SubClassPermId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"CdsSubClass\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DeliveryCashSettleLocation\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FreightType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FreightSubType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FreightSize\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"LoadType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"MifidContractType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"MifidLiquidityFlagEsma\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ThresholdEffectiveDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"ThresholdEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"NotionalCurrency\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"NotionalCurrencyPair\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Parameter\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"PostTradeLisThresholdValue\" Type=\"Edm.Int64\" />\r\n" +
                "        <Property Name=\"PostTradeSstiThresholdValue\" Type=\"Edm.Int64\" />\r\n" +
                "        <Property Name=\"PreTradeLisThresholdValue\" Type=\"Edm.Int64\" />\r\n" +
                "        <Property Name=\"PreTradeSstiThresholdValue\" Type=\"Edm.Int64\" />\r\n" +
                "        <Property Name=\"SettlementType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SpecificRouteOrTimeCharterAverage\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingAssetType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingCommodity\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TermOfTheUnderlyingInterestRate\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TermOfTheUnderlyingBond\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TimeToMaturityBucket\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TimeToMaturityBucketOfTheOption\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"MifidUnderlyingIndexName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingInterestRate\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingIsin\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingIssuerLei\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UnderlyingReferenceEntityType\" Type=\"Edm.String\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Describes a row of data that results from MiFID Sub-Class search.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CommoditySearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"LongDescription\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Expanded instrument description; Format varies by instrument type.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"AssetStatus\" Type=\"ValvaTo.Select.Api.Content.Commodity.CommodityStatus\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the status of the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CurrencyCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Currency code for the trading instrument. (GCODES link:  Currency Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CurrencyCodeDescription\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Descriptive text for the\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ExchangeCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Exchange code identifying where the instrument trades. (GCODES link: Exchange Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ExchangeCodeDescription\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Descriptive text for the\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FileCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Internal product code used to define a group of instruments.  (GCODES link: Exchange Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FileCodeDescription\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Descriptive text for the\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"RcsUnderlyingProduct\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Product or natural resource underlying a specific asset.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"TrClassificationScheme\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Codes indicating the instrument's asset classification scheme as provided by MELTANO.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ContractMonthAndYear\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The month and year of delivery that uniquely identifies the futures contract at the exchange, formatted as MMMYYYY. Currently, not available for all futures.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"PrimaryChainOrTile\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Primary Chain is the immediate chain under which a RIC is listed.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"AssetCategory\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"A code indicating the instrument's security classification type. Replaced by RCS.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FrequencyOfUpdate\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"An indicator of how often pricing for the instrument updates.  For example: Daily.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"LotUnits\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Defines the physical units in which a contract trades.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"SourceName\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The full-length description of the source of the data.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"SourceType\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The label for the type of institution that is populated in Source Name field.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CommoditiesUnderlyingAsset\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The product underlying the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ExpirationDate\" Type=\"Edm.DateTimeOffset\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Date on which a futures or an options contract automatically expires.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Tag\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Internal product code used to define a group of instruments.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"TagDescription\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Descriptive text for the\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Describes a row of data that results from commodity elastic search.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalSearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"DomainCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The Eikon Domain where this instrument has data.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ValidFrom\" Type=\"Edm.DateTimeOffset\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The start date/time that the entity is valid. Note: This is only returned when searchRequest.ResultsBy = 'Entity'\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"ValidTo\" Type=\"Edm.DateTimeOffset\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The end date/time that the entity is valid. Note: This is only returned when searchRequest.ResultsBy = 'Entity'\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FirstDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The first date that there is data for the RIC/Domain pair.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"LastDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The last date that there is data for the RIC/Domain pair.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"History\" Type=\"Collection(ValvaTo.Select.Api.Search.HistoricalInstrumentRicChangeHistory)\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Ric name change history. This history is limited to the date range specified in the seach request. Note: This is only returned when searchRequest.ResultsBy = 'Entity' AND a RIC rename occured.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"A ValidatedInstrument with additional historical information. Returned from historical search. Returned identifiers are always RICs.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalInstrumentRicChangeHistory\">\r\n" +
                "        <Property Name=\"Ric\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ValidFrom\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ValidTo\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FirstDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalChainInstrument\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"Constituents\" Type=\"Collection(ValvaTo.Select.Api.Search.HistoricalChainConstituent)\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The chain constituents.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"A single chain with its constituents. Identifier will always be a Chain RIC.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalChainConstituent\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"DomainCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The Eikon Domain where this instrument has data.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"A single chain constituent. Identifier will always be a RIC.\" />\r\n" +
                "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EquitySearchResult\" BaseType=\"ValvaTo.Select.Api.Content.ValidatedInstrument\">\r\n" +
                "        <Property Name=\"DomicileCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"ISO code representing the current country of the company's principal executive offices. (GCODES link:  Country Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"CurrencyCodes\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Currency code for the trading instrument. (GCODES link:  Currency Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"SubTypeCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the asset sub classification within the security type code. (GCODES link:  Asset Sub Type Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"AssetStatus\" Type=\"ValvaTo.Select.Api.Content.Equity.EquityStatus\" Nullable=\"false\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the status of the instrument.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"IssuerName\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Long name of the company.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"IssuerOrgId\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Unique system-generated identifier that links instruments related to an organization.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Exchange\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Code representing the home market. (GCODES link:  Exchange Codes)\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"FileCode\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Internal product code used to define a group of instruments.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "        <Property Name=\"Tag\" Type=\"Edm.String\">\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Internal product code(with out length restriction) used to define a group of instruments.\" />\r\n" +
                "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
                "        </Property>\r\n" +
                "      </ComplexType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.Commodity\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"CommodityStatus\">\r\n" +
                "        <Member Name=\"Active\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Inactive\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"UsMunicipalStatus\">\r\n" +
                "        <Member Name=\"Called\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExpiredMatured\" Value=\"1\" />\r\n" +
                "        <Member Name=\"InDefault\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Issued\" Value=\"3\" />\r\n" +
                "        <Member Name=\"NotActive\" Value=\"4\" />\r\n" +
                "        <Member Name=\"ReOpening\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RepaidBeforeMaturity\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Tendered\" Value=\"7\" />\r\n" +
                "        <Member Name=\"ToBeCalled\" Value=\"8\" />\r\n" +
                "        <Member Name=\"ToBeIssued\" Value=\"9\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.Fund\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"FundSubType\">\r\n" +
                "        <Member Name=\"ClosedEndFund\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExchangeTradedFund\" Value=\"1\" />\r\n" +
                "        <Member Name=\"InsuranceFund\" Value=\"2\" />\r\n" +
                "        <Member Name=\"InvestmentFund\" Value=\"3\" />\r\n" +
                "        <Member Name=\"MutualFund\" Value=\"4\" />\r\n" +
                "        <Member Name=\"PensionFund\" Value=\"5\" />\r\n" +
                "        <Member Name=\"TassHedgeFund\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FundStatus\">\r\n" +
                "        <Member Name=\"Active\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Inactive\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content.FuturesAndOptions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"FuturesAndOptionsType\">\r\n" +
                "        <Member Name=\"Futures\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Options\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FuturesOnOptions\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"PutCall\">\r\n" +
                "        <Member Name=\"Put\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Call\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ExerciseStyle\">\r\n" +
                "        <Member Name=\"American\" Value=\"0\" />\r\n" +
                "        <Member Name=\"European\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FuturesAndOptionsStatus\">\r\n" +
                "        <Member Name=\"Active\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Inactive\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "  </edmx:DataServices>\r\n" +
                "</edmx:Edmx>";
            
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static readonly global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel;
            }
            
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    return global::Microsoft.OData.Edm.Csdl.CsdlReader.Parse(reader);
                }
                finally
                {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
            }
            
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
