using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Jobs;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    /// <summary>
    /// Represents a handler for a response.
    /// </summary>
    /// <param name="sender">Object that will send the response event.</param>
    /// <param name="args">Object that contains the event data.</param>
    public delegate void HttpClientResponseHandler(IHttpClient sender, HttpRequestEventArgs args);

    /// <summary>
    /// A thin HTTP layer under the OData client. Every verb takes explicit per-call headers, a
    /// cancellation token and a progress sink.
    /// </summary>
    public interface IHttpClient
    {
        /// <summary>
        /// Raised when a response has been received from the service when calling to that service.
        /// </summary>
        event HttpClientResponseHandler ResponseReceived;

        /// <summary>
        /// Gets or sets the timespan to wait before the request times out.
        /// </summary>
        TimeSpan Timeout { get; set; }

        /// <summary>
        /// Gets the headers which should be sent with each request.
        /// </summary>
        HttpRequestHeaders DefaultRequestHeaders { get; }

        /// <summary>
        /// When returnAfterHeaders is true, the task can complete before the body has been read.
        /// The caller then owns reading and disposing the response content.
        /// </summary>
        Task<HttpResponseMessage> GetAsync(
            Uri uri, 
            bool returnAfterHeaders,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress);

        /// <summary>
        /// Content is passed as a factory, not an instance, so the implementation can build fresh
        /// content for each send. An HttpContent instance is not generally reusable once it has
        /// been sent.
        /// </summary>
        Task<HttpResponseMessage> PostAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress);

        /// <summary>
        /// As with PostAsync, content comes from a factory so it can be rebuilt whenever the
        /// request is sent again.
        /// </summary>
        Task<HttpResponseMessage> PutAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress);

        /// <summary>
        /// PATCH also takes its content from a factory. The headers dictionary applies to this call
        /// only, on top of DefaultRequestHeaders.
        /// </summary>
        Task<HttpResponseMessage> PatchAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress);

        /// <summary>
        /// DELETE sends no body, so only the uri, headers, token and progress sink are taken.
        /// </summary>
        Task<HttpResponseMessage> DeleteAsync(
            Uri uri,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress);
    }
}
