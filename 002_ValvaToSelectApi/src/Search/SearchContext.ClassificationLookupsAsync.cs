using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.Equity;
using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Context to retrieve information about the Lookup endpoint
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Gets the industry sectors asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;IndustrySector&gt;&gt;.</returns>
        public async Task<IDssEnumerable<IndustrySector>> GetIndustrySectorsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns IndustrySector entries, which are separate from the GICS and
            // TrBusiness classification lists fetched by the other methods.
            return await this.ExecuteCollectionAsync<IndustrySector>(this.ApiService + "SearchApi/V25/IndustrySectors", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the equity sub types asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;EquitySubType&gt;&gt;.</returns>
        public async Task<IDssEnumerable<EquitySubType>> GetEquitySubTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The EquitySubType element type comes from the Equity content namespace imported at
            // the top of the file.
            return await this.ExecuteCollectionAsync<EquitySubType>(this.ApiService + "SearchApi/V25/EquitySubTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the moody ratings asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;MoodyRating&gt;&gt;.</returns>
        public async Task<IDssEnumerable<MoodyRating>> GetMoodyRatingsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The two rating lists share the same pattern but have separate element types.
            // MoodyRating must stay paired with the "MoodyRatings" path.
            return await this.ExecuteCollectionAsync<MoodyRating>(this.ApiService + "SearchApi/V25/MoodyRatings", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the standard and poors ratings asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;StandardAndPoorsRating&gt;&gt;.</returns>
        public async Task<IDssEnumerable<StandardAndPoorsRating>> GetStandardAndPoorsRatingsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // StandardAndPoorsRating must stay paired with the "StandardAndPoorsRatings" path.
            // Swapping the paths between the two rating methods would still compile.
            return await this.ExecuteCollectionAsync<StandardAndPoorsRating>(this.ApiService + "SearchApi/V25/StandardAndPoorsRatings", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the mortgage agencies asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;MortgageAgency&gt;&gt;.</returns>
        public async Task<IDssEnumerable<MortgageAgency>> GetMortgageAgenciesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns MortgageAgency entries, using a type from the Mortgage content
            // namespace.
            return await this.ExecuteCollectionAsync<MortgageAgency>(this.ApiService + "SearchApi/V25/MortgageAgencies", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the mortgage pool types asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;MortgagePoolType&gt;&gt;.</returns>
        public async Task<IDssEnumerable<MortgagePoolType>> GetMortgagePoolTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The path segment "MortgagePoolTypes" must stay matched with the MortgagePoolType
            // element type.
            return await this.ExecuteCollectionAsync<MortgagePoolType>(this.ApiService + "SearchApi/V25/MortgagePoolTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the CMO abs sub group types asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;CmoAbsSubGroupType&gt;&gt;.</returns>
        public async Task<IDssEnumerable<CmoAbsSubGroupType>> GetCmoAbsSubGroupTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The CmoAbsSubGroupType element type comes from the CmoAbs content namespace imported
            // at the top of the file.
            return await this.ExecuteCollectionAsync<CmoAbsSubGroupType>(this.ApiService + "SearchApi/V25/CmoAbsSubGroupTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the asset categories asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;AssetCategory&gt;&gt;.</returns>
        public async Task<IDssEnumerable<AssetCategory>> GetAssetCategoriesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns AssetCategory entries, and like the rest of the class it performs
            // one request per call with no caching.
            return await this.ExecuteCollectionAsync<AssetCategory>(this.ApiService + "SearchApi/V25/AssetCategories", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the instrument sub types asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;InstrumentSubType&gt;&gt;.</returns>
        public async Task<IDssEnumerable<InstrumentSubType>> GetInstrumentSubTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns InstrumentSubType entries, which differ from the
            // "HistoricalInstrumentTypes" list that yields HistoricalLookupEntry.
            return await this.ExecuteCollectionAsync<InstrumentSubType>(this.ApiService + "SearchApi/V25/InstrumentSubTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the gov corp asset statuses asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;GovCorpAssetStatus&gt;&gt;.</returns>
        public async Task<IDssEnumerable<GovCorpAssetStatus>> GetGovCorpAssetStatusesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // GovCorpAssetStatus pairs with the "GovCorpAssetStatuses" path. As everywhere in this
            // class, the path segment and the generic argument must change together.
            return await this.ExecuteCollectionAsync<GovCorpAssetStatus>(this.ApiService + "SearchApi/V25/GovCorpAssetStatuses", cancellationToken, progress);
        }
    }
}
