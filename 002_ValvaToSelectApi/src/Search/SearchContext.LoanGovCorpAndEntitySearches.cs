namespace ValvaTo.Select.Api.Search
{
    using Microsoft.OData.Client;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Search.SearchContext in the schema.
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext, IDssDataServiceContext
    {

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<ValidatedInstrument>> GovCorpSearchNextAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // This check is repeated in the blocking overload. Here it throws inside an async
            // method, so the exception is stored in the returned task rather than raised at the
            // call site.
            if (nextOrDeltaLink == null)
            {
                throw new ArgumentNullException("nextOrDeltaLink");
            }

            // The Uri(string) constructor accepts only an absolute address, so the link's Url must
            // be a full URL; a relative value throws UriFormatException here, before any request
            // is sent. The cast to the non-generic ResourceLink is what exposes Url.
            Uri uri = new Uri(((ResourceLink)(nextOrDeltaLink)).Url);
            // The follow-up page is requested with POST and no operation parameters, so the
            // original search request is not sent again. The next page depends only on the link.
            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync<ValidatedInstrument>(
                uri,
                "POST",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<ValidatedEntity>> EntitySearchNextAsync(ResourceLink<ValidatedEntity> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // Throws into the returned task, not synchronously, because the method is async.
            if (nextOrDeltaLink == null)
            {
                throw new ArgumentNullException("nextOrDeltaLink");
            }

            // Same absolute-URL rule as the gov/corp next link: a relative Url throws
            // UriFormatException before anything is sent.
            Uri uri = new Uri(((ResourceLink)(nextOrDeltaLink)).Url);
            // POST with no body. The link alone identifies the page to fetch.
            return (IDssEnumerable<ValidatedEntity>)await this.ExecuteAsync<ValidatedEntity>(
                uri,
                "POST",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.LoanSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<LoanSearchResult> LoanSearch(LoanSearchRequest searchRequest, RetryOptions retryOptions)
        {
            // Only retryOptions is validated on this path. A null value fails immediately instead
            // of inside the retry loop.
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Blocking on Result rethrows any failure from the final attempt wrapped in an
            // AggregateException. The lambda is what allows ExecuteWithRetry to start a new
            // request per attempt instead of awaiting a finished task again. searchRequest is not
            // checked here and is passed through as given, including null.
            return Requester.ExecuteWithRetry(() => LoanSearchAsync(searchRequest, default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchFacilityTypes in the schema.
        /// </summary>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchFacilityTypes(RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // The lookup list is fetched with GET and no parameters, so repeating it on retry
            // sends an identical request. Errors come back wrapped by Result.
            return Requester.ExecuteWithRetry(() => GetLoanSearchFacilityTypesAsync(default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchBaseRates in the schema.
        /// </summary>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchBaseRates(RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // A GET with no parameters, so each retry sends the same request. Failures surface
            // through Result as AggregateException.
            return Requester.ExecuteWithRetry(() => GetLoanSearchBaseRatesAsync(default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchCurrencies in the schema.
        /// </summary>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchCurrencies(RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Each attempt is a new identical GET. There is no cancellation on this blocking path.
            return Requester.ExecuteWithRetry(() => GetLoanSearchCurrenciesAsync(default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchIndustries in the schema.
        /// </summary>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchIndustries(RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Each attempt is a new identical GET. Errors from the last attempt arrive wrapped in
            // AggregateException.
            return Requester.ExecuteWithRetry(() => GetLoanSearchIndustriesAsync(default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchDomiciles in the schema.
        /// </summary>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchDomiciles(RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Each attempt is a new identical GET. The blocking call cannot be cancelled.
            return Requester.ExecuteWithRetry(() => GetLoanSearchDomicilesAsync(default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedInstrument> GovCorpSearch(GovCorpSearchRequest searchRequest, RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Each retry re-sends the same searchRequest instance. The blocking wait on Result
            // surfaces errors as AggregateException.
            return Requester.ExecuteWithRetry(() => GovCorpSearchAsync(searchRequest, default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedInstrument> GovCorpSearchNext(ResourceLink<ValidatedInstrument> nextOrDeltaLink)
        {
            // Uses the default retry strategy. A null link is rejected by the overload this
            // forwards to.
            return this.GovCorpSearchNext(nextOrDeltaLink, Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedInstrument> GovCorpSearchNext(ResourceLink<ValidatedInstrument> nextOrDeltaLink, RetryOptions retryOptions)
        {
            // Checking here raises a plain ArgumentNullException before any retry starts. If only
            // the async method checked, the failure would arrive through the task's Result wrapped
            // in an AggregateException.
            if (nextOrDeltaLink == null)
            {
                throw new ArgumentNullException("nextOrDeltaLink");
            }

            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // The lambda builds a new task on every attempt, so each retry issues a fresh request
            // for the same link. default(CancellationToken) means a blocking call cannot be
            // cancelled once started.
            return Requester.ExecuteWithRetry(() => GovCorpSearchNextAsync(nextOrDeltaLink, default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedEntity> EntitySearch(EntitySearchRequest searchRequest, RetryOptions retryOptions)
        {
            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // Each retry re-sends the same searchRequest instance. Blocking on Result gives no way
            // to cancel and wraps errors in AggregateException.
            return Requester.ExecuteWithRetry(() => EntitySearchAsync(searchRequest, default(CancellationToken)), retryOptions).Result;
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedEntity> EntitySearchNext(ResourceLink<ValidatedEntity> nextOrDeltaLink)
        {
            // Uses the default retry strategy. A null link is rejected by the overload this
            // forwards to.
            return this.EntitySearchNext(nextOrDeltaLink, Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="nextOrDeltaLink">Next page or delta link to the results.</param>
        /// <param name="retryOptions">Options that would be applied when retrying after failed service request.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedEntity> EntitySearchNext(ResourceLink<ValidatedEntity> nextOrDeltaLink, RetryOptions retryOptions)
        {
            // Validated before retrying so the caller gets ArgumentNullException directly instead
            // of one wrapped by Result.
            if (nextOrDeltaLink == null)
            {
                throw new ArgumentNullException("nextOrDeltaLink");
            }

            if (retryOptions == null)
            {
                throw new ArgumentNullException("retryOptions");
            }

            // A new task per attempt, so a retry repeats the whole request. There is no
            // cancellation on the blocking path.
            return Requester.ExecuteWithRetry(() => EntitySearchNextAsync(nextOrDeltaLink, default(CancellationToken)), retryOptions).Result;
        }
    }
}
