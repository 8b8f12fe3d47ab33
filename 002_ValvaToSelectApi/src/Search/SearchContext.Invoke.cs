namespace ValvaTo.Select.Api.Search
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// The request helpers of the link overloads in SearchContext.cs, of the searches in
    /// SearchContext.AssetSearchesAsync.cs and of the lookups in SearchContext.ClassificationLookupsAsync.cs and SearchContext.GovCorpSubGroupAndFuturesExchangeLookupsAsync.cs: a search
    /// posts its request as the "SearchRequest" body parameter of the function, a next or delta
    /// link is followed with a POST to the link's address, and a lookup is a GET.
    /// </summary>
    public sealed partial class SearchContext
    {
        /// <summary>
        /// The reads of the link overloads in SearchContext.cs, one for each result type: a POST to
        /// the link's address, as the ...SearchNextAsync methods send it.
        /// </summary>
        private static readonly Func<SearchContext, Uri, IEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> GetInstruments = (context, uri) => context.Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(uri, "POST", false);
        private static readonly Func<SearchContext, Uri, IEnumerable<EquitySearchResult>> GetEquityResults = (context, uri) => context.Execute<EquitySearchResult>(uri, "POST", false);
        private static readonly Func<SearchContext, Uri, IEnumerable<FuturesAndOptionsSearchResult>> GetFuturesAndOptionsResults = (context, uri) => context.Execute<FuturesAndOptionsSearchResult>(uri, "POST", false);
        private static readonly Func<SearchContext, Uri, IEnumerable<BenchmarkSearchResult>> GetBenchmarkResults = (context, uri) => context.Execute<BenchmarkSearchResult>(uri, "POST", false);

        /// <summary>
        /// The service root of this context, reported as the path of each call.
        /// </summary>
        private Uri BaseUri
        {
            get { return this.ServiceRoot; }
        }

        /// <summary>
        /// Reads, with <paramref name="get"/>, the page that <paramref name="nextOrDeltaLink"/> points at.
        /// </summary>
        private IDssEnumerable<TResult> Execute<TResult>(ResourceLink<TResult> nextOrDeltaLink, Func<SearchContext, Uri, IEnumerable<TResult>> get)
        {
            return (IDssEnumerable<TResult>)get(this, new Uri(nextOrDeltaLink.Url));
        }

        /// <summary>
        /// The root of the whole API (the service root given to this context, without its "Search"
        /// segment), ending in '/', so a path such as "SearchApi/..." can follow it directly.
        /// </summary>
        private string ApiService
        {
            get { return new Uri(this.ServiceRoot, "./").AbsoluteUri; }
        }

        /// <summary>
        /// Reads the collection at the absolute address <paramref name="requestUri"/> with a GET.
        /// </summary>
        private async Task<IDssEnumerable<TResult>> ExecuteCollectionAsync<TResult>(string requestUri, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return (IDssEnumerable<TResult>)await this.ExecuteAsync<TResult>(new Uri(requestUri), "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the collection at <paramref name="requestUri"/> (the address of a query on an
        /// entity set) with a GET.
        /// </summary>
        private async Task<IDssEnumerable<TResult>> ExecuteAsync<TResult>(Uri requestUri, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return (IDssEnumerable<TResult>)await this.ExecuteAsync<TResult>(requestUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Starts the telemetry attributes of a call to the method given; the caller adds the path,
        /// the method name and, on failure, the exception and the response. Nothing sends them.
        /// </summary>
        private Dictionary<string, object> GetExodusEventAttributes(MethodInfo methodInfo)
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Calls the function <paramref name="functionName"/>, which takes no request object, with a
        /// GET and reads the collection it returns.
        /// </summary>
        private async Task<IDssEnumerable<TResult>> InvokeFunctionAsync<TResult>(string functionName, Dictionary<string, Type> parameterTypes, Action<List<OperationParameter>> applyParameters, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            var operationParameters = new List<OperationParameter>();
            if (applyParameters != null)
            {
                applyParameters(operationParameters);
            }

            return (IDssEnumerable<TResult>)await this.ExecuteAsync<TResult>(new Uri(functionName, UriKind.Relative), "GET", false, operationParameters.ToArray(), null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts <paramref name="request"/> to the function <paramref name="functionName"/> and reads
        /// the collection it returns.
        /// </summary>
        private async Task<IDssEnumerable<TResult>> InvokeFunctionWithCollectionParameterAsync<TRequest, TResult>(string functionName, TRequest request, Dictionary<string, Type> parameterTypes, Action<List<OperationParameter>> applyParameters, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            var operationParameters = new List<OperationParameter> { new BodyOperationParameter("SearchRequest", request) };
            if (applyParameters != null)
            {
                applyParameters(operationParameters);
            }

            return (IDssEnumerable<TResult>)await this.ExecuteAsync<TResult>(new Uri(functionName, UriKind.Relative), "POST", false, operationParameters.ToArray(), null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the next page (or the delta) that <paramref name="nextOrDeltaLink"/> points at.
        /// </summary>
        private async Task<IDssEnumerable<TResult>> InvokeLinkAsync<TResult>(ResourceLink<TResult> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return (IDssEnumerable<TResult>)await this.ExecuteAsync<TResult>(new Uri(nextOrDeltaLink.Url), "POST", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }
    }
}
