/*
 * Defines the content context, the entry point for reference lists such as currencies, countries,
 * exchanges, ratings and instrument classifications, together with the asset category lookup
 * contracts. The context inherits session, header and job handling from IDssDataServiceContext.
 * For each list it adds a queryable set and a pair of operation objects, one blocking and one
 * task-based. Callers can either compose queries over a queryable property or call Get and GetAll
 * on the matching operations object.
 */
using System;

namespace ValvaTo.Select.Api.Content
{
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using System.Threading;
    using ValvaTo.Select.Core.RestApi.Resilliency;
    using System.Runtime.CompilerServices;
    using System.Net.Http;
    using ValvaTo.Select.Core.RestApi.Extensions;
    using Api.Core;
    using OData = Microsoft.OData.Client;

    /// <summary>
    /// Blocking lookups for AssetCategory: Get returns a single item for the given code, GetAll
    /// returns an enumerable result, and its second overload continues from a ResourceLink to a
    /// further page.
    /// </summary>
    public interface IAssetCategoryOperations
    {
        AssetCategory Get(string code);
        IDssEnumerable<AssetCategory> GetAll();
        IDssEnumerable<AssetCategory> GetAll(ResourceLink<AssetCategory> nextPageLink);
    }

    /// <summary>
    /// Task-based counterpart of IAssetCategoryOperations, with the same three lookups in the same
    /// order.
    /// </summary>
    public interface IAssetCategoryOperationsAsync
    {
        /// <summary>
        /// Both trailing parameters are optional: the default token never requests cancellation and
        /// a null progress sends no HttpAsyncStatus updates.
        /// </summary>
        Task<AssetCategory> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<AssetCategory>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The page link comes first, so the optional cancellation and progress arguments can still
        /// be left off.
        /// </summary>
        Task<IDssEnumerable<AssetCategory>> GetAllAsync(ResourceLink<AssetCategory> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }

    /// <summary>
    /// Derives from IDssDataServiceContext, so any implementation also carries the session token,
    /// service root, timeout, retry policies and job monitoring declared there.
    /// </summary>
    public interface IContentContext : IDssDataServiceContext
    {
        /// <summary>
        /// Each IDssQueryable property exposes one reference list for query composition, named as
        /// the plural of its element type.
        /// </summary>
        IDssQueryable<FuturesAndOptionsExchange> FuturesAndOptionsExchanges { get; }
        IDssQueryable<TAG> TAGs { get; }
        IDssQueryable<AssetCategory> AssetCategories { get; }
        /// <summary>
        /// Some element types live in the Equity and FixedIncome sub-namespaces and are written
        /// with those prefixes rather than imported.
        /// </summary>
        IDssQueryable<Equity.EquitySubType> EquitySubTypes { get; }
        IDssQueryable<FixedIncome.GovCorp.GovCorpSubGroup> GovCorpSubGroups { get; }
        IDssQueryable<InstrumentSubType> InstrumentSubTypes { get; }
        IDssQueryable<FixedIncome.CmoAbs.CmoAbsSubGroupType> CmoAbsSubGroupTypes { get; }
        IDssQueryable<FixedIncome.GovCorp.GovCorpAssetStatus> GovCorpAssetStatuses { get; }
        IDssQueryable<State> States { get; }
        IDssQueryable<FixedIncome.Mortgage.MortgagePoolType> MortgagePoolTypes { get; }
        IDssQueryable<FixedIncome.Mortgage.MortgageAgency> MortgageAgencies { get; }
        IDssQueryable<StandardAndPoorsRating> StandardAndPoorsRatings { get; }
        IDssQueryable<MoodyRating> MoodyRatings { get; }
        IDssQueryable<IndustrySector> IndustrySectors { get; }
        IDssQueryable<Currency> Currencies { get; }
        IDssQueryable<Country> Countries { get; }
        IDssQueryable<GicsIndustryClassification> GicsIndustryClassifications { get; }
        IDssQueryable<Exchange> Exchanges { get; }
        IDssQueryable<FixedIncome.GovCorp.GovCorpContributor> GovCorpContributors { get; }
        IDssQueryable<TrBusinessClassification> TrBusinessClassifications { get; }
        IDssQueryable<FileCode> FileCodes { get; }

        /// <summary>
        /// Operations properties come in pairs, blocking then Async, one pair per queryable list
        /// and in the same order as the lists above.
        /// </summary>
        IFuturesAndOptionsExchangeOperations FuturesAndOptionsExchangeOperations { get; }
        IFuturesAndOptionsExchangeOperationsAsync FuturesAndOptionsExchangeOperationsAsync { get; }
        ITAGOperations TAGOperations { get; }
        ITAGOperationsAsync TAGOperationsAsync { get; }
        /// <summary>
        /// Returns the IAssetCategoryOperations declared above, whose Get takes the category code
        /// as a string.
        /// </summary>
        IAssetCategoryOperations AssetCategoryOperations { get; }
        IAssetCategoryOperationsAsync AssetCategoryOperationsAsync { get; }
        IEquitySubTypeOperations EquitySubTypeOperations { get; }
        IEquitySubTypeOperationsAsync EquitySubTypeOperationsAsync { get; }
        IGovCorpSubGroupOperations GovCorpSubGroupOperations { get; }
        IGovCorpSubGroupOperationsAsync GovCorpSubGroupOperationsAsync { get; }
        IInstrumentSubTypeOperations InstrumentSubTypeOperations { get; }
        IInstrumentSubTypeOperationsAsync InstrumentSubTypeOperationsAsync { get; }
        ICmoAbsSubGroupTypeOperations CmoAbsSubGroupTypeOperations { get; }
        ICmoAbsSubGroupTypeOperationsAsync CmoAbsSubGroupTypeOperationsAsync { get; }
        IGovCorpAssetStatusOperations GovCorpAssetStatusOperations { get; }
        IGovCorpAssetStatusOperationsAsync GovCorpAssetStatusOperationsAsync { get; }
        IStateOperations StateOperations { get; }
        IStateOperationsAsync StateOperationsAsync { get; }
        IMortgagePoolTypeOperations MortgagePoolTypeOperations { get; }
        IMortgagePoolTypeOperationsAsync MortgagePoolTypeOperationsAsync { get; }
        IMortgageAgencyOperations MortgageAgencyOperations { get; }
        IMortgageAgencyOperationsAsync MortgageAgencyOperationsAsync { get; }
        IStandardAndPoorsRatingOperations StandardAndPoorsRatingOperations { get; }
        IStandardAndPoorsRatingOperationsAsync StandardAndPoorsRatingOperationsAsync { get; }
        IMoodyRatingOperations MoodyRatingOperations { get; }
        IMoodyRatingOperationsAsync MoodyRatingOperationsAsync { get; }
        IIndustrySectorOperations IndustrySectorOperations { get; }
        IIndustrySectorOperationsAsync IndustrySectorOperationsAsync { get; }
        ICurrencyOperations CurrencyOperations { get; }
        ICurrencyOperationsAsync CurrencyOperationsAsync { get; }
        ICountryOperations CountryOperations { get; }
        ICountryOperationsAsync CountryOperationsAsync { get; }
        IGicsIndustryClassificationOperations GicsIndustryClassificationOperations { get; }
        IGicsIndustryClassificationOperationsAsync GicsIndustryClassificationOperationsAsync { get; }
        IExchangeOperations ExchangeOperations { get; }
        IExchangeOperationsAsync ExchangeOperationsAsync { get; }
        IGovCorpContributorOperations GovCorpContributorOperations { get; }
        IGovCorpContributorOperationsAsync GovCorpContributorOperationsAsync { get; }
        ITrBusinessClassificationOperations TrBusinessClassificationOperations { get; }
        ITrBusinessClassificationOperationsAsync TrBusinessClassificationOperationsAsync { get; }
        IFileCodeOperations FileCodeOperations { get; }
        IFileCodeOperationsAsync FileCodeOperationsAsync { get; }
    }
}
