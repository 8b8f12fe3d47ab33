using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Extensions;
using Microsoft.OData.Client;

#pragma warning disable 1591

#region Search Service Client
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Context for the Search Service.
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        #region Fund Search (Methods)

        /// <summary>Search for fund.</summary>
        /// <returns>Found funds.</returns>
        /// <param name="searchRequest">Contains the filters to specify funds to be returned.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public
        async Task<IDssEnumerable<FundSearchResult>> ExecuteAsync(FundSearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] _methodParameters;
            Uri _requestUri;

            _methodParameters = new OperationParameter[1];
            _methodParameters[0] = new BodyOperationParameter("SearchRequest", searchRequest);

            _requestUri = new Uri("FundSearch", UriKind.Relative);

            return (IDssEnumerable<FundSearchResult>)await this.ExecuteAsync<FundSearchResult>(_requestUri, "POST", false, _methodParameters, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        /// <summary>Search for fund.</summary>
        /// <returns>Found funds.</returns>
        /// <param name="nextOrDeltaLink">Contains the url to the next set of results, as returned by service.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public
        async Task<IDssEnumerable<FundSearchResult>> ExecuteAsync(ResourceLink<FundSearchResult> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Uri _requestUri;

            _requestUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<FundSearchResult>)await this.ExecuteAsync<FundSearchResult>(_requestUri, "POST", false, null, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        #endregion


        #region Commodity Search (Methods)

        /// <summary>Search for Commodities.</summary>
        /// <returns>Found Commodities.</returns>
        /// <param name="searchRequest">Contains the filters to specify commodities to be returned.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public
        async Task<IDssEnumerable<CommoditySearchResult>> ExecuteAsync(CommoditySearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] _methodParameters;
            Uri _requestUri;

            _methodParameters = new OperationParameter[1];
            _methodParameters[0] = new BodyOperationParameter("SearchRequest", searchRequest);

            _requestUri = new Uri("CommoditySearch", UriKind.Relative);

            return (IDssEnumerable<CommoditySearchResult>)await this.ExecuteAsync<CommoditySearchResult>(_requestUri, "POST", false, _methodParameters, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        /// <summary>Search for Commodities.</summary>
        /// <returns>Found Commodities.</returns>
        /// <param name="nextOrDeltaLink">Contains the url to the next set of results, as returned by service.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public
        async Task<IDssEnumerable<CommoditySearchResult>> ExecuteAsync(ResourceLink<CommoditySearchResult> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Uri _requestUri;

            _requestUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<CommoditySearchResult>)await this.ExecuteAsync<CommoditySearchResult>(_requestUri, "POST", false, null, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        #endregion

        #region Mortgage Search ( Methods)

        /// <summary>Search for Mortgages.</summary>
        /// <returns>Found MortgageInstruments.</returns>
        /// <param name="searchRequest">Contains the filters to specify mortgages to be returned.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public async Task<IDssEnumerable<ValidatedInstrument>> ExecuteAsync(MortgageSearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] _methodParameters;
            Uri _requestUri;

            _methodParameters = new OperationParameter[1];
            _methodParameters[0] = new BodyOperationParameter("SearchRequest", searchRequest);

            _requestUri = new Uri("MortgageSearch", UriKind.Relative);

            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync<ValidatedInstrument>(_requestUri, "POST", false, _methodParameters, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        /// <summary>Search for Mortgages or Us Municipals.</summary>
        /// <returns>Found Mortgages or Us Municipals.</returns>
        /// <param name="nextOrDeltaLink">Contains the url to the next set of results, as returned by service.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public async Task<IDssEnumerable<ValidatedInstrument>> ExecuteAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            Uri _requestUri;

            _requestUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync< ValidatedInstrument>(_requestUri, "POST", false, null, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        #endregion

        #region Us Municipal Search (Methods)

        /// <summary>Search for Us Municipal.</summary>
        /// <returns>Found Us Municipals.</returns>
        /// <param name="searchRequest">Contains the filters to specify US municipals to be returned.</param>
        /// <param name="cancellationToken">A System.Threading.CancellationToken to observe while waiting for a task to complete.</param>
        /// <param name="progress">Progress status tracker.</param>
        public async Task<IDssEnumerable<ValidatedInstrument>> ExecuteAsync(UsMunicipalSearchRequest searchRequest, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] _methodParameters;
            Uri _requestUri;

            _methodParameters = new OperationParameter[1];
            _methodParameters[0] = new BodyOperationParameter("SearchRequest", searchRequest);


            _requestUri = new Uri("UsMunicipalSearch", UriKind.Relative);

            return (IDssEnumerable<ValidatedInstrument>) await this.ExecuteAsync<ValidatedInstrument>(_requestUri, "POST", false, _methodParameters, null, cancellationToken, progress: progress).ConfigureAwait(false);
        }

        #endregion
    }
}
#endregion

#pragma warning restore 1591
