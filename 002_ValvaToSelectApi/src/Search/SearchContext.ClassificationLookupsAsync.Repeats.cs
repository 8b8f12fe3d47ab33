// Members moved out of SearchContext.ClassificationLookupsAsync.cs: repeats kept out of the build. The built copies are
// GetHistoricalOptionMonthsAsync and the nine lookups from GetGicsIndustryClassificationsAsync to
// GetGovCorpContributorsAsync in SearchContext.ReferenceLookupsAsync.cs, and the other GetHistorical...Async lookups in
// SearchContext.HistoricalChainAndLookupsAsync.cs.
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
        /// Providers a single object full of information about Countries[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical country entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCountriesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The historical lookup methods all share one element type, HistoricalLookupEntry, so
            // the path segment after the version is the only thing that picks which list is
            // fetched. A wrong segment here still compiles and deserializes, but it returns
            // another list's entries under this method's name. The same holds for every Historical
            // method below.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalCountries", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about Currencies[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical currency entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The path is joined to ApiService by plain string concatenation, with no separator
            // added. Whatever ApiService holds must already end where "SearchApi/" can follow
            // directly, or the request goes to a malformed address.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalCurrencies", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about Domains[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical domain entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalDomainsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The "V25" segment is repeated as a literal in every path in this class. Moving to
            // another service version means changing each path, and a missed one keeps calling the
            // old version while its siblings move on.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalDomains", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about Exchanges[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical exchange entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalExchangesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The cancellation token and progress reporter are passed through unchanged. The
            // default token is never cancelled, so a caller who omits it cannot stop the request
            // from here. A null progress is handed on as null rather than replaced.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalExchanges", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about FutureMonths[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical future month entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalFutureMonthsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The awaited result is returned as is, with no filtering, sorting or de-duplication
            // in this method. An empty list from the service reaches the caller as an empty
            // collection, and duplicates stay in place.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalFutureMonths", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about HistoricalInstrumentTypes[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical instrument type entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalInstrumentTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The awaits in this class do not call ConfigureAwait, so the code after each one
            // resumes on the caller's captured synchronization context when one exists.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalInstrumentTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about OptionTypes[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical option type entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Any exception from the request, including cancellation, surfaces through the
            // returned task, because this method does not catch anything.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalOptionTypes", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about OptionMonths[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of historical option month entries.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionMonthsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The generic argument decides how each returned entry is materialized. It must match
            // the shape the service sends for this path, and it must equal the method's declared
            // element type, or the code will not compile.
            return await this.ExecuteCollectionAsync<HistoricalLookupEntry>(this.ApiService + "SearchApi/V25/HistoricalOptionMonths", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about GicsIndustryClassifications[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of GICS industry classifications.</returns>
        public async Task<IDssEnumerable<GicsIndustryClassification>> GetGicsIndustryClassificationsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This list is typed as GicsIndustryClassification rather than HistoricalLookupEntry.
            // Changing the path to a historical list would need the type changed as well, or the
            // entries would be read into the wrong shape.
            return await this.ExecuteCollectionAsync<GicsIndustryClassification>(this.ApiService + "SearchApi/V25/GicsIndustryClassifications", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the exchanges asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;Exchange&gt;&gt;.</returns>
        public async Task<IDssEnumerable<Exchange>> GetExchangesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The element type Exchange is not the same as the historical exchanges list above,
            // which returns HistoricalLookupEntry under the "HistoricalExchanges" path. The two
            // methods are not interchangeable.
            return await this.ExecuteCollectionAsync<Exchange>(this.ApiService + "SearchApi/V25/Exchanges", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the countries asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;Country&gt;&gt;.</returns>
        public async Task<IDssEnumerable<Country>> GetCountriesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns Country entries, which are a separate list from the
            // "HistoricalCountries" path that yields HistoricalLookupEntry.
            return await this.ExecuteCollectionAsync<Country>(this.ApiService + "SearchApi/V25/Countries", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the states asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;State&gt;&gt;.</returns>
        public async Task<IDssEnumerable<State>> GetStatesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The path here is "States", and it has no historical counterpart in this class.
            return await this.ExecuteCollectionAsync<State>(this.ApiService + "SearchApi/V25/States", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the currencies asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;Currency&gt;&gt;.</returns>
        public async Task<IDssEnumerable<Currency>> GetCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call returns Currency entries, which are a separate list from the
            // "HistoricalCurrencies" path.
            return await this.ExecuteCollectionAsync<Currency>(this.ApiService + "SearchApi/V25/Currencies", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the file codes asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;FileCode&gt;&gt;.</returns>
        public async Task<IDssEnumerable<FileCode>> GetFileCodesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The path and the element type are both tied to FileCode, so renaming one without the
            // other breaks the mapping between them.
            return await this.ExecuteCollectionAsync<FileCode>(this.ApiService + "SearchApi/V25/FileCodes", cancellationToken, progress);
        }

        /// <summary>
        /// Providers a single object full of information about Tags[Asynchronously].
        /// </summary>
        /// <param name="cancellationToken">Allows the task to be cancelled if it is taking too long to complete.</param>
        /// <param name="progress">Provide progress feedback to the caller.</param>
        /// <returns>Collection of tags.</returns>
        public async Task<IDssEnumerable<TAG>> GetTagsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The element type is spelled TAG, in upper case, and must be kept exactly as declared
            // in the content namespace.
            return await this.ExecuteCollectionAsync<TAG>(this.ApiService + "SearchApi/V25/Tags", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the tr business classifications asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;TrBusinessClassification&gt;&gt;.</returns>
        public async Task<IDssEnumerable<TrBusinessClassification>> GetTrBusinessClassificationsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The path segment "TrBusinessClassifications" must match the service's collection
            // name exactly, as with the other paths in this class.
            return await this.ExecuteCollectionAsync<TrBusinessClassification>(this.ApiService + "SearchApi/V25/TrBusinessClassifications", cancellationToken, progress);
        }

        /// <summary>
        /// Gets the gov corp contributors asynchronous.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task&lt;IDssEnumerable&lt;GovCorpContributor&gt;&gt;.</returns>
        public async Task<IDssEnumerable<GovCorpContributor>> GetGovCorpContributorsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This is one of two GovCorp lists in this class, the other being asset statuses. The
            // two are distinguished only by their path and element type.
            return await this.ExecuteCollectionAsync<GovCorpContributor>(this.ApiService + "SearchApi/V25/GovCorpContributors", cancellationToken, progress);
        }
    }
}
