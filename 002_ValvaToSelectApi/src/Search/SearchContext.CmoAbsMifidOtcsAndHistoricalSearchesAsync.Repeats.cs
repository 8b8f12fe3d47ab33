// Members moved out of SearchContext.CmoAbsMifidOtcsAndHistoricalSearchesAsync.cs: repeats kept out of the build. The built copies of the
// CmoAbs, MifidSubclass and Otcs link overloads are in SearchContext.AssetSearchesAsync.cs.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Entities;

using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// <see cref="ValvaTo.Select.Core.RestApi.DssDataServiceContext"/> for services related to the Search service
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Get the next or delta link of CmoAbsSearchAsync async method.
        /// </summary>
        /// <param name="nextOrDeltaLink">
        /// The <see cref="ResourceLink{ValidatedInstrument}" /> object containing next or delta link in the object result of
        /// <see cref="ValvaTo.Select.Api.Search.SearchContext.CmoAbsSearchAsync" />.
        /// </param>
        /// <param name="cancellationToken">Cancellation token for the asynchronous call.</param>
        /// <param name="progress">The progress initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<ValidatedInstrument>> CmoAbsSearchAsync(
            ResourceLink<ValidatedInstrument> nextOrDeltaLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // The continuation link is taken as an absolute URL, unlike the relative action name
            // used for the first request. A relative or malformed Url makes the Uri constructor
            // throw UriFormatException. A null link or Url throws before any request is sent.
            var uri = new Uri(nextOrDeltaLink.Url);
            // Paging repeats the POST to the link with no body parameters; the link alone selects
            // the next page. The search criteria must not be sent again here.
            var result = await this.ExecuteAsync<ValidatedInstrument>(uri, WebRequestMethods.Http.Post, false, null, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<ValidatedInstrument>)result;
        }

        /// <summary>
        /// Get the next or delta link of MifidSubclassSearchAsync async method.
        /// </summary>
        /// <param name="nextOrDeltaLink">
        /// The <see cref="ResourceLink{T}" /> object containing next or delta link in the object result of
        /// <see cref="ValvaTo.Select.Api.Search.SearchContext.MifidSubclassSearchAsync" />.
        /// </param>
        /// <param name="cancellationToken">Cancellation token for the asynchronous call.</param>
        /// <param name="progress">The progress initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<MifidSubclassSearchResult>> MifidSubclassSearchAsync(
            ResourceLink<MifidSubclassSearchResult> nextOrDeltaLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // Follows a link returned by an earlier MifidSubclassSearchAsync call. The link type
            // fixes the element type, so a link from another search type will not compile here.
            var uri = new Uri(nextOrDeltaLink.Url);
            // No body is sent, only the URL from the link, which matches the CmoAbs paging
            // overload.
            var result = await this.ExecuteAsync<MifidSubclassSearchResult>(uri, WebRequestMethods.Http.Post, false, null, null, cancellationToken, progress)
                .ConfigureAwait(false);
            return (IDssEnumerable<MifidSubclassSearchResult>)result;
        }

        /// <summary>
        /// Get the next or delta link of OtcsSearchAsync async method.
        /// </summary>
        /// <param name="nextOrDeltaLink">
        /// The <see cref="ResourceLink{T}" /> object containing next or delta link in the object result of
        /// <see cref="ValvaTo.Select.Api.Search.SearchContext.OtcsSearchAsync" />.
        /// </param>
        /// <param name="cancellationToken">Cancellation token for the asynchronous call.</param>
        /// <param name="progress">The progress initial response and subsequent status updates.</param>
        public async Task<IDssEnumerable<OtcsSearchResult>> OtcsSearchAsync(
            ResourceLink<OtcsSearchResult> nextOrDeltaLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // An absolute URL is required here, just as in the other paging overloads.
            var uri = new Uri(nextOrDeltaLink.Url);
            var result = await this.ExecuteAsync<OtcsSearchResult>(uri, WebRequestMethods.Http.Post, false, null, null, cancellationToken, progress)
                .ConfigureAwait(false);

            return (IDssEnumerable<OtcsSearchResult>)result;
        }
    }
}
