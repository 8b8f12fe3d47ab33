using System;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Content.Equity;
    using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
    using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
    using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
    using ValvaTo.Select.Api.Core;
    using System = global::System;
    using System.Threading.Tasks;

    public interface ISearchContext : IDssDataServiceContext
    {
        IDssEnumerable<ValidatedInstrument> InstrumentSearch(AllInstrumentSearchRequest searchRequest);
        IDssEnumerable<ValidatedInstrument> InstrumentSearch(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null);
        IDssEnumerable<EquitySearchResult> EquitySearch(EquitySearchRequest searchRequest);
        IDssEnumerable<EquitySearchResult> EquitySearch(ResourceLink<EquitySearchResult> nextOrDeltaLink = null);
        IDssEnumerable<FuturesAndOptionsSearchResult> FuturesAndOptionsSearch(FuturesAndOptionsSearchRequest searchRequest);
        IDssEnumerable<FuturesAndOptionsSearchResult> FuturesAndOptionsSearch(ResourceLink<FuturesAndOptionsSearchResult> nextOrDeltaLink = null);
        IDssEnumerable<BenchmarkSearchResult> BenchmarkSearch(BenchmarkSearchRequest searchRequest);
        IDssEnumerable<BenchmarkSearchResult> BenchmarkSearch(ResourceLink<BenchmarkSearchResult> nextOrDeltaLink = null);
        IDssEnumerable<LoanSearchResult> LoanSearch(LoanSearchRequest searchRequest);
        IDssEnumerable<SelectionItem> GetLoanSearchFacilityTypes();
        IDssEnumerable<SelectionItem> GetLoanSearchBaseRates();
        IDssEnumerable<SelectionItem> GetLoanSearchCurrencies();
        IDssEnumerable<SelectionItem> GetLoanSearchIndustries();
        IDssEnumerable<SelectionItem> GetLoanSearchDomiciles();
        IDssEnumerable<ValidatedInstrument> GovCorpSearch(GovCorpSearchRequest searchRequest);
        IDssEnumerable<ValidatedInstrument> GovCorpSearch(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null);
        IDssEnumerable<ValidatedEntity> EntitySearch(EntitySearchRequest searchRequest);
        IDssEnumerable<ValidatedEntity> EntitySearch(ResourceLink<ValidatedEntity> nextOrDeltaLink = null);
        IDssEnumerable<FundSearchResult> FundSearch(FundSearchRequest searchRequest);
        IDssEnumerable<FundSearchResult> FundSearch(ResourceLink<FundSearchResult> nextOrDeltaLink = null);
        IDssEnumerable<CommoditySearchResult> CommoditySearch(CommoditySearchRequest searchRequest);
        IDssEnumerable<CommoditySearchResult> CommoditySearch(ResourceLink<CommoditySearchResult> nextOrDeltaLink = null);
        IDssEnumerable<ValidatedInstrument> MortgageSearch(MortgageSearchRequest searchRequest);
        IDssEnumerable<ValidatedInstrument> MortgageSearch(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null);
        IDssEnumerable<ValidatedInstrument> UsMunicipalSearch(UsMunicipalSearchRequest searchRequest);
        IDssEnumerable<ValidatedInstrument> UsMunicipalSearch(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null);
        IDssEnumerable<ValidatedInstrument> CmoAbsSearch(CmoAbsSearchRequest searchRequest);
        IDssEnumerable<ValidatedInstrument> CmoAbsSearch(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null);
        IDssEnumerable<MifidSubclassSearchResult> MifidSubclassSearch(MifidSubclassSearchRequest searchRequest);
        IDssEnumerable<MifidSubclassSearchResult> MifidSubclassSearch(ResourceLink<MifidSubclassSearchResult> nextOrDeltaLink = null);
        IDssEnumerable<OtcsSearchResult> OtcsSearch(OtcsSearchRequest searchRequest);
        IDssEnumerable<OtcsSearchResult> OtcsSearch(ResourceLink<OtcsSearchResult> nextOrDeltaLink = null);
        IDssEnumerable<HistoricalSearchResult> HistoricalSearch(HistoricalSearchRequest request);
        HistoricalBulkSearchResult HistoricalBulkSearch(HistoricalBulkSearchRequest request);
        IDssEnumerable<HistoricalSearchResult> HistoricalCriteriaSearch(HistoricalCriteriaSearchRequest request);
        IDssEnumerable<HistoricalChainInstrument> HistoricalChainResolution(HistoricalChainResolutionRequest request);
        IDssEnumerable<ReferenceHistoryResult> ReferenceHistory(ReferenceHistoryRequest request);
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalBondTypes();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalCountries();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalCurrencies();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalDomains();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalExchanges();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalFutureMonths();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalInstrumentTypes();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalOptionTypes();
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalOptionMonths();
        // Entity set GicsIndustryClassifications
        IDssEnumerable<GicsIndustryClassification> GetGicsIndustryClassifications();
        // Entity set Exchanges
        IDssEnumerable<Exchange> GetExchanges();
        // Entity set Countries
        IDssEnumerable<Country> GetCountries();
        // Entity set States
        IDssEnumerable<State> GetStates();
        // Entity set Currencies
        IDssEnumerable<Currency> GetCurrencies();
        // Entity set FileCodes
        IDssEnumerable<FileCode> GetFileCodes();
        // Entity set Tags
        IDssEnumerable<TAG> GetTags();
        // Entity set TrBusinessClassifications
        IDssEnumerable<TrBusinessClassification> GetTrBusinessClassifications();
        // Entity set GovCorpContributors
        IDssEnumerable<GovCorpContributor> GetGovCorpContributors();
        // Entity set IndustrySectors
        IDssEnumerable<IndustrySector> GetIndustrySectors();
        // Entity set EquitySubTypes
        IDssEnumerable<EquitySubType> GetEquitySubTypes();
        // Entity set MoodyRatings
        IDssEnumerable<MoodyRating> GetMoodyRatings();
        // Entity set StandardAndPoorsRatings
        IDssEnumerable<StandardAndPoorsRating> GetStandardAndPoorsRatings();
        // Entity set MortgageAgencies
        IDssEnumerable<MortgageAgency> GetMortgageAgencies();
        // Entity set MortgagePoolTypes
        IDssEnumerable<MortgagePoolType> GetMortgagePoolTypes();
        // Entity set CmoAbsSubGroupTypes
        IDssEnumerable<CmoAbsSubGroupType> GetCmoAbsSubGroupTypes();
        // Entity set AssetCategories
        IDssEnumerable<AssetCategory> GetAssetCategories();
        // Entity set InstrumentSubTypes
        IDssEnumerable<InstrumentSubType> GetInstrumentSubTypes();
        // Entity set GovCorpAssetStatuses
        IDssEnumerable<GovCorpAssetStatus> GetGovCorpAssetStatuses();
        // Entity set GovCorpSubGroups
        IDssEnumerable<GovCorpSubGroup> GetGovCorpSubGroups();
        // Entity set FuturesAndOptionsExchangeTypes
        IDssEnumerable<FuturesAndOptionsExchange> GetFuturesAndOptionsExchangeTypes();
        Task<IDssEnumerable<ValidatedInstrument>> InstrumentSearchAsync(AllInstrumentSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> InstrumentSearchAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<EquitySearchResult>> EquitySearchAsync(EquitySearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<EquitySearchResult>> EquitySearchAsync(ResourceLink<EquitySearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchAsync(FuturesAndOptionsSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchAsync(ResourceLink<FuturesAndOptionsSearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<BenchmarkSearchResult>> BenchmarkSearchAsync(BenchmarkSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<BenchmarkSearchResult>> BenchmarkSearchAsync(ResourceLink<BenchmarkSearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<LoanSearchResult>> LoanSearchAsync(LoanSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<SelectionItem>> GetLoanSearchFacilityTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<SelectionItem>> GetLoanSearchBaseRatesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<SelectionItem>> GetLoanSearchCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<SelectionItem>> GetLoanSearchIndustriesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<SelectionItem>> GetLoanSearchDomicilesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> GovCorpSearchAsync(GovCorpSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> GovCorpSearchAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedEntity>> EntitySearchAsync(EntitySearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedEntity>> EntitySearchAsync(ResourceLink<ValidatedEntity> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FundSearchResult>> FundSearchAsync(FundSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FundSearchResult>> FundSearchAsync(ResourceLink<FundSearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<CommoditySearchResult>> CommoditySearchAsync(CommoditySearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<CommoditySearchResult>> CommoditySearchAsync(ResourceLink<CommoditySearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> MortgageSearchAsync(MortgageSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> MortgageSearchAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> UsMunicipalSearchAsync(UsMunicipalSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> UsMunicipalSearchAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> CmoAbsSearchAsync(CmoAbsSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ValidatedInstrument>> CmoAbsSearchAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MifidSubclassSearchResult>> MifidSubclassSearchAsync(MifidSubclassSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MifidSubclassSearchResult>> MifidSubclassSearchAsync(ResourceLink<MifidSubclassSearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<OtcsSearchResult>> OtcsSearchAsync(OtcsSearchRequest searchRequest, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<OtcsSearchResult>> OtcsSearchAsync(ResourceLink<OtcsSearchResult> nextOrDeltaLink = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalSearchResult>> HistoricalSearchAsync(HistoricalSearchRequest request, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<HistoricalBulkSearchResult> HistoricalBulkSearchAsync(HistoricalBulkSearchRequest request, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalSearchResult>> HistoricalCriteriaSearchAsync(HistoricalCriteriaSearchRequest request, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalChainInstrument>> HistoricalChainResolutionAsync(HistoricalChainResolutionRequest request, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ReferenceHistoryResult>> ReferenceHistoryAsync(ReferenceHistoryRequest request, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalBondTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCountriesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalDomainsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalExchangesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalFutureMonthsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalInstrumentTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionMonthsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set GicsIndustryClassifications
        Task<IDssEnumerable<GicsIndustryClassification>> GetGicsIndustryClassificationsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set Exchanges
        Task<IDssEnumerable<Exchange>> GetExchangesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set Countries
        Task<IDssEnumerable<Country>> GetCountriesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set States
        Task<IDssEnumerable<State>> GetStatesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set Currencies
        Task<IDssEnumerable<Currency>> GetCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set FileCodes
        Task<IDssEnumerable<FileCode>> GetFileCodesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set Tags
        Task<IDssEnumerable<TAG>> GetTagsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set TrBusinessClassifications
        Task<IDssEnumerable<TrBusinessClassification>> GetTrBusinessClassificationsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set GovCorpContributors
        Task<IDssEnumerable<GovCorpContributor>> GetGovCorpContributorsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set IndustrySectors
        Task<IDssEnumerable<IndustrySector>> GetIndustrySectorsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set EquitySubTypes
        Task<IDssEnumerable<EquitySubType>> GetEquitySubTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set MoodyRatings
        Task<IDssEnumerable<MoodyRating>> GetMoodyRatingsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set StandardAndPoorsRatings
        Task<IDssEnumerable<StandardAndPoorsRating>> GetStandardAndPoorsRatingsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set MortgageAgencies
        Task<IDssEnumerable<MortgageAgency>> GetMortgageAgenciesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set MortgagePoolTypes
        Task<IDssEnumerable<MortgagePoolType>> GetMortgagePoolTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set CmoAbsSubGroupTypes
        Task<IDssEnumerable<CmoAbsSubGroupType>> GetCmoAbsSubGroupTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set AssetCategories
        Task<IDssEnumerable<AssetCategory>> GetAssetCategoriesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set InstrumentSubTypes
        Task<IDssEnumerable<InstrumentSubType>> GetInstrumentSubTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set GovCorpAssetStatuses
        Task<IDssEnumerable<GovCorpAssetStatus>> GetGovCorpAssetStatusesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set GovCorpSubGroups
        Task<IDssEnumerable<GovCorpSubGroup>> GetGovCorpSubGroupsAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
        // Entity set FuturesAndOptionsExchangeTypes
        Task<IDssEnumerable<FuturesAndOptionsExchange>> GetFuturesAndOptionsExchangeTypesAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
	}
}
