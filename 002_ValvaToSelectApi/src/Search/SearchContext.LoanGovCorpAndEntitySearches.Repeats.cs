// Members moved out of SearchContext.LoanGovCorpAndEntitySearches.cs: repeats kept out of the build. The built copies are
// the sync members in Search.Context.cs (LoanSearch, the GetLoanSearch... lookups, GovCorpSearch and
// EntitySearch with a request), LoanSearchAsync in SearchContext.InstrumentSearchesAsync.cs, GetLoanSearchFacilityTypesAsync,
// GetLoanSearchBaseRatesAsync and GetLoanSearchCurrenciesAsync in SearchContext.cs, and
// GetLoanSearchIndustriesAsync, GetLoanSearchDomicilesAsync and the GovCorp and Entity request
// overloads in SearchContext.AssetSearchesAsync.cs.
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
        /// There are no comments for Search.LoanSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<LoanSearchResult> LoanSearch(LoanSearchRequest searchRequest)
        {
            // Falls back to Util.DefaultRetryStrategy, so callers who want different retry
            // behaviour must use the overload that takes RetryOptions.
            return this.LoanSearch(searchRequest, Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.LoanSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<LoanSearchResult>> LoanSearchAsync(LoanSearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Microsoft.OData.Client.OperationParameter[] operationParameters = new Microsoft.OData.Client.OperationParameter[1];
            // The name "SearchRequest" is the key under which the request object is sent in the
            // POST body. Renaming it changes the payload the service receives.
            operationParameters[0] = new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest);
            Uri uri = new Uri("LoanSearch", UriKind.Relative);
            // The result of ExecuteAsync is cast to the enumerable interface. A result of another
            // type fails with InvalidCastException once the await completes.
            return (IDssEnumerable<LoanSearchResult>)await this.ExecuteAsync<LoanSearchResult>(
                uri,
                "POST",
                false,
                operationParameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchFacilityTypes in the schema.
        /// </summary>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchFacilityTypes()
        {
            // Uses the default retry strategy. Pass RetryOptions explicitly to change it.
            return this.GetLoanSearchFacilityTypes(Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchBaseRates in the schema.
        /// </summary>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchBaseRates()
        {
            return this.GetLoanSearchBaseRates(Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchCurrencies in the schema.
        /// </summary>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchCurrencies()
        {
            return this.GetLoanSearchCurrencies(Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchIndustries in the schema.
        /// </summary>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchIndustries()
        {
            return this.GetLoanSearchIndustries(Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchDomiciles in the schema.
        /// </summary>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<SelectionItem> GetLoanSearchDomiciles()
        {
            return this.GetLoanSearchDomiciles(Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedInstrument> GovCorpSearch(GovCorpSearchRequest searchRequest)
        {
            // Uses the default retry strategy. Pass RetryOptions explicitly to change it.
            return this.GovCorpSearch(searchRequest, Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <returns>
        /// An enumerable with the results of the invocation.
        /// </returns>
        public IDssEnumerable<ValidatedEntity> EntitySearch(EntitySearchRequest searchRequest)
        {
            // Uses the default retry strategy. Pass RetryOptions explicitly to change it.
            return this.EntitySearch(searchRequest, Util.DefaultRetryStrategy);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchIndustries in the schema.
        /// </summary>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<SelectionItem>> GetLoanSearchIndustriesAsync(CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // A plain GET with no body parameters.
            Uri uri = new Uri("GetLoanSearchIndustries", UriKind.Relative);
            return (IDssEnumerable<SelectionItem>)await this.ExecuteAsync<SelectionItem>(
                uri,
                "GET",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchDomiciles in the schema.
        /// </summary>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<SelectionItem>> GetLoanSearchDomicilesAsync(CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // A plain GET with no body parameters.
            Uri uri = new Uri("GetLoanSearchDomiciles", UriKind.Relative);
            return (IDssEnumerable<SelectionItem>)await this.ExecuteAsync<SelectionItem>(
                uri,
                "GET",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GovCorpSearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<ValidatedInstrument>> GovCorpSearchAsync(GovCorpSearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Microsoft.OData.Client.OperationParameter[] operationParameters = new Microsoft.OData.Client.OperationParameter[1];
            // The body key "SearchRequest" must stay as written, as in LoanSearch. It is the name
            // the request object is sent under.
            operationParameters[0] = new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest);
            Uri uri = new Uri("GovCorpSearch", UriKind.Relative);
            // POST with the request as the only body parameter. Further pages go through
            // GovCorpSearchNext with the link from a result, not through this method.
            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync<ValidatedInstrument>(
                uri,
                "POST",
                false,
                operationParameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.EntitySearch in the schema.
        /// </summary>
        /// <param name="searchRequest">The value for the searchRequest parameter.</param>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<ValidatedEntity>> EntitySearchAsync(EntitySearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Microsoft.OData.Client.OperationParameter[] operationParameters = new Microsoft.OData.Client.OperationParameter[1];
            // The body key "SearchRequest" is shared with the other searches. Changing it alters
            // the payload sent.
            operationParameters[0] = new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest);
            Uri uri = new Uri("EntitySearch", UriKind.Relative);
            // Further pages are fetched through EntitySearchNext with a link rather than by
            // repeating this call.
            return (IDssEnumerable<ValidatedEntity>)await this.ExecuteAsync<ValidatedEntity>(
                uri,
                "POST",
                false,
                operationParameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchFacilityTypes in the schema.
        /// </summary>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<SelectionItem>> GetLoanSearchFacilityTypesAsync(CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // No operation parameters are built for this lookup. It is a plain GET on a relative
            // name.
            Uri uri = new Uri("GetLoanSearchFacilityTypes", UriKind.Relative);
            return (IDssEnumerable<SelectionItem>)await this.ExecuteAsync<SelectionItem>(
                uri,
                "GET",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchBaseRates in the schema.
        /// </summary>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<SelectionItem>> GetLoanSearchBaseRatesAsync(CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // A plain GET with no body parameters.
            Uri uri = new Uri("GetLoanSearchBaseRates", UriKind.Relative);
            return (IDssEnumerable<SelectionItem>)await this.ExecuteAsync<SelectionItem>(
                uri,
                "GET",
                false,
                null, null, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for Search.GetLoanSearchCurrencies in the schema.
        /// </summary>
        /// <param name="cancellationToken">Token which can be used for canceling the async job</param>
        /// <param name="progress">Gives information about the http request progress</param>
        /// <returns>
        /// An async job with an enumerable of the results of the invocation as result.
        /// </returns>
        public async Task<IDssEnumerable<SelectionItem>> GetLoanSearchCurrenciesAsync(CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // A plain GET with no body parameters.
            Uri uri = new Uri("GetLoanSearchCurrencies", UriKind.Relative);
            return (IDssEnumerable<SelectionItem>)await this.ExecuteAsync<SelectionItem>(
                uri,
                "GET",
                false,
                null, null, cancellationToken, progress);
        }
    }
}
