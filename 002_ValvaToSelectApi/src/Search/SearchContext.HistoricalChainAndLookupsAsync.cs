using Microsoft.OData.Client;
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Search context provides access to SEARCH API OData services, handles authentication and enables expressive query construction.
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Returns a stream of instruments including those that have expired over a specified time range.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalChainInstrument>> HistoricalChainResolutionAsync(HistoricalChainResolutionRequest request, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The request travels as a single JSON body parameter named "Request", so the service
            // action must declare a parameter with exactly that name; renaming it here breaks
            // binding on the server side.
            OperationParameter[] operationParameters = new OperationParameter[] {
                (OperationParameter) new BodyOperationParameter("Request", (object) request)
            };
            // The URI is relative, so it resolves against the context's service base address; a
            // leading slash would drop any path segment in that base.
            Uri requestUri = new Uri("HistoricalChainResolution", UriKind.Relative);
            // The result arrives typed as the base return of ExecuteAsync and is cast to the
            // entity enumerable, so the generic argument here must match HistoricalChainInstrument
            // or the cast fails at runtime rather than at compile time.
            return (IDssEnumerable<HistoricalChainInstrument>)(await this.ExecuteAsync<HistoricalChainInstrument>(requestUri, "POST", false, operationParameters, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns both the earliest and latest date provided in each entry.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<ReferenceHistoryResult>> ReferenceHistoryAsync(ReferenceHistoryRequest request, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Same body shape as chain resolution: one parameter named "Request" carrying the
            // whole request object, which is why this operation must be a POST.
            OperationParameter[] operationParameters = new OperationParameter[] {
                (OperationParameter) new BodyOperationParameter("Request", (object) request)
            };
            // Relative to the service root; the segment name has to match the server's action name
            // exactly, including case.
            Uri requestUri = new Uri("ReferenceHistory", UriKind.Relative);
            // The third argument is false for every call in this class, so the ExecuteAsync option
            // it controls is never switched on for Search operations.
            return (IDssEnumerable<ReferenceHistoryResult>)(await this.ExecuteAsync<ReferenceHistoryResult>(requestUri, "POST", false, operationParameters, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical bond types that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalBondTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The lookup operations take no input, so they are sent as GET with a null parameter
            // array; passing an empty array or switching to POST would change how the request is
            // built.
            Uri requestUri = new Uri("GetHistoricalBondTypes", UriKind.Relative);
            // The fifth argument is null for every call in this class; ExecuteAsync receives that
            // value rather than a string of its own choosing.
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical country codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCountriesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Each lookup call differs only in this segment; the returned entries all share the
            // HistoricalLookupEntry shape, so callers can treat every code list alike.
            Uri requestUri = new Uri("GetHistoricalCountries", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical currency codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalCurrenciesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Cancellation and progress are passed straight through, so a cancelled token ends
            // this call through ExecuteAsync rather than through any check here.
            Uri requestUri = new Uri("GetHistoricalCurrencies", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all domain codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalDomainsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Domains use the same GET pattern as the other lookup lists; the summary wording
            // differs but the call shape does not.
            Uri requestUri = new Uri("GetHistoricalDomains", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical exchange codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalExchangesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Exchange codes are fetched with no filter, so the whole list comes back in one
            // enumerable.
            Uri requestUri = new Uri("GetHistoricalExchanges", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical future month codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalFutureMonthsAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Future month codes follow the shared lookup pattern; adding a lookup means copying
            // this pair of lines with a new segment name.
            Uri requestUri = new Uri("GetHistoricalFutureMonths", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical instrument types that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalInstrumentTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Instrument type codes come back as HistoricalLookupEntry like every other list, not
            // as a dedicated type.
            Uri requestUri = new Uri("GetHistoricalInstrumentTypes", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Returns a list of all historical option type codes that Solneto offers.
        /// </summary>
        /// <param name="cancellationToken"> Enables cancellation of a long running request.</param>
        /// <param name="progress">Enables progress notifications of a long running request.</param>
        /// <returns>An async operation.</returns>
        public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Last lookup in the set; each one builds a new relative Uri per call, so no state is
            // shared between requests.
            Uri requestUri = new Uri("GetHistoricalOptionTypes", UriKind.Relative);
            return (IDssEnumerable<HistoricalLookupEntry>)(await this.ExecuteAsync<HistoricalLookupEntry>(requestUri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }
    }
}
