using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// <see cref="ValvaTo.Select.Core.RestApi.DssDataServiceContext"/> for services related to the Search service
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Get the validated instruments satisfying the search criteria.
        /// </summary>
        /// <param name="searchRequest">The criteria for searching.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object that will hold initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<ValidatedInstrument>> CmoAbsSearchAsync(
            CmoAbsSearchRequest searchRequest,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // The body parameter name must be "SearchRequest" for all three instrument searches.
            // The historical searches use "Request" instead, so the name cannot be shared between
            // the two groups.
            var parameters = new[] { new BodyOperationParameter("SearchRequest", searchRequest) };
            // This relative action name is resolved against the context's base address. A leading
            // slash or an absolute URI here would change which endpoint is hit.
            var uri = new Uri("CmoAbsSearch", UriKind.Relative);

            var result = await this.ExecuteAsync<ValidatedInstrument>(uri, WebRequestMethods.Http.Post, false, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            // The cast assumes ExecuteAsync returns an IDssEnumerable for this call. If the base
            // context returned another sequence type, it would throw InvalidCastException here
            // instead of returning null.
            return (IDssEnumerable<ValidatedInstrument>)result;
        }

        /// <summary>
        /// Get the validated instruments satisfying the search criteria.
        /// </summary>
        /// <param name="searchRequest">The search request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object that will hold initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<MifidSubclassSearchResult>> MifidSubclassSearchAsync(
            MifidSubclassSearchRequest searchRequest,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // Uses the same "SearchRequest" body parameter name as the CmoAbs search. Only the
            // action name and the result type differ.
            var parameters = new[] { new BodyOperationParameter("SearchRequest", searchRequest) };
            var uri = new Uri("MifidSubclassSearch", UriKind.Relative);

            var result = await this.ExecuteAsync<MifidSubclassSearchResult>(uri, WebRequestMethods.Http.Post, false, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<MifidSubclassSearchResult>)result;
        }

        /// <summary>
        /// Get the validated instruments satisfying the search criteria.
        /// </summary>
        /// <param name="searchRequest">The criteria for searching.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object that will hold initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<OtcsSearchResult>> OtcsSearchAsync(
            OtcsSearchRequest searchRequest,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // Every OTC search result is cast to IDssEnumerable so callers can read the next or
            // delta link from it.
            var parameters = new[] { new BodyOperationParameter("SearchRequest", searchRequest) };
            var uri = new Uri("OtcsSearch", UriKind.Relative);

            var result = await this.ExecuteAsync<OtcsSearchResult>(uri, WebRequestMethods.Http.Post, false, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<OtcsSearchResult>)result;
        }

        /// <summary>
        /// Executes Historical search and retrieves the matching FIGIs satisfying the search criteria.
        /// </summary>
        /// <param name="request">The Historical search parameters request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object which will hold intial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<HistoricalSearchResult>> HistoricalSearchAsync(
            HistoricalSearchRequest request,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // Historical searches name their body parameter "Request", not "SearchRequest".
            var parameters = new[] { new BodyOperationParameter("Request", request) };
            var uri = new Uri("HistoricalSearch", UriKind.Relative);

            // There is no paging overload for the historical searches, so only the first response
            // is returned.
            var queryResult = await this.ExecuteAsync<HistoricalSearchResult>(uri, WebRequestMethods.Http.Post, false, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<HistoricalSearchResult>)queryResult;
        }

        /// <summary>
        /// Executes Bulk Historical search and retrieves the matching FIGIs satisfying the BUlk search criteria.
        /// </summary>
        /// <param name="request">The Bulk Historicalsearch request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object which will hold intial response and subsequent status updates.</param>
        public async Task<HistoricalBulkSearchResult> HistoricalBulkSearchAsync(
            HistoricalBulkSearchRequest request,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new[] { new BodyOperationParameter("Request", request) };
            var uri = new Uri("HistoricalBulkSearch", UriKind.Relative);

            // Only this call passes true for the boolean argument; every other search here passes
            // false. The bulk search returns one summary object, not a collection of results.
            var result = await this.ExecuteAsync<HistoricalBulkSearchResult>(uri, WebRequestMethods.Http.Post, true, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            // The response is read as a sequence, but the caller gets only its first element. It
            // returns null when the sequence is empty or the awaited result is null, so callers
            // must check for null.
            return result?.FirstOrDefault();
        }

        /// <summary>
        /// Executes Historical criteria search and retrieves the matching FIGIs satisfying the search criteria.
        /// </summary>
        /// <param name="request">The Historical criteria search parameters request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The object which will hold intial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<HistoricalSearchResult>> HistoricalCriteriaSearchAsync(
            HistoricalCriteriaSearchRequest request,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // The criteria search uses the same "Request" parameter name and the same
            // HistoricalSearchResult element type as HistoricalSearch. Only the action name
            // differs.
            var parameters = new[] { new BodyOperationParameter("Request", request) };
            var uri = new Uri("HistoricalCriteriaSearch", UriKind.Relative);

            // The cast on the result follows the same assumption about the returned type as the
            // other collection-returning searches.
            var queryResult = await this.ExecuteAsync<HistoricalSearchResult>(uri, WebRequestMethods.Http.Post, false, parameters, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<HistoricalSearchResult>)queryResult;
        }
    }
}
