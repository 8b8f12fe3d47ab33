using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    /// <summary>
    /// A queryAdapter on top of the native windows HttpClient http client
    /// </summary>
    public class HttpClientAdapter : IHttpClient
    {
        private readonly HttpClient _adaptee;

        public event HttpClientResponseHandler ResponseReceived;

        public HttpClientAdapter(bool automaticDecompression, System.Net.IWebProxy proxy = null, bool useProxy = true)
        {
            // A custom handler is needed only when a setting differs from HttpClient's own
            // defaults; otherwise the plain constructor is used.
            if(automaticDecompression || proxy != null || !useProxy)
            {
                var handler = new System.Net.Http.HttpClientHandler
                {
                    // decompress the stream by iternal .NET handling
                    AutomaticDecompression = automaticDecompression ? System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate : System.Net.DecompressionMethods.None,
                    AllowAutoRedirect = true,
                    // set the proxy with the given configuration (can be null to disable proxy)
                    Proxy = proxy,
                    // sets whether the proxy is used
                    UseProxy = useProxy
                };
                this._adaptee = new HttpClient(handler);
            }
            else
            {
                this._adaptee = new HttpClient();
            }
        }

        /// <summary>Gets or sets the timespan to wait before the request times out.</summary>
        /// <returns>Returns <see cref="T:System.TimeSpan"/>.The timespan to wait before the request times out.</returns>
        public TimeSpan Timeout
        {
            get { return _adaptee.Timeout; }
            set { _adaptee.Timeout = value; }
        }

        /// <summary>Gets the headers which should be sent with each request.</summary>
        /// <returns>Returns <see cref="T:System.Net.Http.Headers.HttpRequestHeaders"/>.The headers which should be sent with each request.</returns>
        public System.Net.Http.Headers.HttpRequestHeaders DefaultRequestHeaders
        {
            get { return _adaptee.DefaultRequestHeaders; }
        }

        /// <summary>Send a GET request to the specified Uri as an asynchronous operation.</summary>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.The task object representing the asynchronous operation.</returns>
        /// <param name="uri">The uri the request is sent to.</param>
        public Task<HttpResponseMessage> GetAsync(Uri uri, bool returnAfterHeaders, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            if (returnAfterHeaders)
            {
                // With ResponseHeadersRead the task completes once the headers arrive, so the
                // measured time excludes reading the body.
                return HandleEventNotifications(() => _adaptee.SendAsync(CreateRequest(HttpMethod.Get, uri, headers), HttpCompletionOption.ResponseHeadersRead, cancellationToken));
            }
            return HandleEventNotifications(() => _adaptee.SendAsync(CreateRequest(HttpMethod.Get, uri, headers), cancellationToken));
        }

        /// <summary>Send a POST request as an asynchronous operation.</summary>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.The task object representing the asynchronous operation.</returns>
        public Task<HttpResponseMessage> PostAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // getContent is called again inside the lambda, so the content passed in is ignored;
            // the factory must produce a new HttpContent on every call.
            return HandleEventNotifications(content => _adaptee.SendAsync(CreateRequest(HttpMethod.Post, uri, headers, getContent()), cancellationToken), getContent);
        }

        /// <summary>Send a PUT request as an asynchronous operation.</summary>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.The task object representing the asynchronous operation.</returns>
        public Task<HttpResponseMessage> PutAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleEventNotifications(content => _adaptee.SendAsync(CreateRequest(HttpMethod.Put, uri, headers, getContent()), cancellationToken), getContent);
        }

        /// <summary>Send a PATCH request as an asynchronous operation.</summary>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.The task object representing the asynchronous operation.</returns>
        public Task<HttpResponseMessage> PatchAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleEventNotifications(content => _adaptee.SendAsync(CreateRequest(new HttpMethod("PATCH"), uri, headers, getContent()), cancellationToken), getContent);
        }

        /// <summary>
        /// Send a DELETE request to the specified Uri as an asynchronous operation.
        /// </summary>
        /// <returns>
        /// Returns <see cref="T:System.Threading.Tasks.Task`1"/>.
        /// The task object representing the asynchronous operation.
        /// </returns>
        /// <param name="uri">The Uri the request is sent to.
        /// </param>
        public Task<HttpResponseMessage> DeleteAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleEventNotifications(() => _adaptee.SendAsync(CreateRequest(HttpMethod.Delete, uri, headers), cancellationToken));
        }

        private static HttpRequestMessage CreateRequest(HttpMethod method, Uri uri, Dictionary<string, string> headers, HttpContent content = null)
        {
            var request = new HttpRequestMessage(method, uri);
            if (content != null)
            {
                request.Content = content;
            }
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    // Headers are added without validation, so malformed values are not rejected
                    // here. Content headers such as Content-Type are not accepted on the request
                    // headers collection.
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }

            }

            return request;
        }

        private async Task<HttpResponseMessage> HandleEventNotifications(Func<HttpContent, Task<HttpResponseMessage>> method, Func<HttpContent> getContent)
        {

            Stopwatch timer = new Stopwatch();
            timer.Start();

            // This content is built before the timer measures the send, but the request actually
            // uses a different instance produced by the method lambda.
            var content = getContent();

            HttpResponseMessage response = await method(content);

            timer.Stop();


            // Checking for null and then invoking reads the event field twice, so a handler
            // removed between the two can cause a null reference.
            if (ResponseReceived != null)
            {
                // add request's content into response's request object
                response.RequestMessage.Content = getContent();
                this.ResponseReceived(this, new HttpRequestEventArgs(response.RequestMessage, response, timer.Elapsed));
            }
            
            return response;
        }

        private async Task<HttpResponseMessage> HandleEventNotifications(Func<Task<HttpResponseMessage>> method)
        {

            Stopwatch timer = new Stopwatch();
            // The timer covers the whole send including the wait for the response; for Get with
            // returnAfterHeaders it stops once the headers are in.
            timer.Start();

            HttpResponseMessage response = await method();

            timer.Stop();

            if (ResponseReceived != null)
            {
                this.ResponseReceived(this, new HttpRequestEventArgs(response.RequestMessage, response, timer.Elapsed));
            }

            return response;
        }
    }
}
