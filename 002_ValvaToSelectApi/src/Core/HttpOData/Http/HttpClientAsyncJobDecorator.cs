using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    /// <summary>
    /// Decor for HttpCient.
    /// 
    /// Adds the possibility of async jobs.
    /// </summary>
    public class HttpClientAsyncJobDecorator : IHttpClient
    {
        private readonly IHttpClient _adaptee;
        private readonly IHttpAsyncJobStrategy _asyncJobStrategy;
        private readonly object _lock = new object();
        private HttpClientResponseHandler _responseReceivedHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientAsyncJobDecorator"/> class.
        /// </summary>
        /// <param name="adaptee">The adaptee.</param>
        /// <param name="asyncJobStrategy">The async job strategy.</param>
        /// <exception cref="System.ArgumentNullException">adaptee</exception>
        public HttpClientAsyncJobDecorator(IHttpClient adaptee, IHttpAsyncJobStrategy asyncJobStrategy)
        {
            if (adaptee == null)
            {
                // Only the adaptee is checked here. The strategy is stored as given and is used on
                // every request.
                throw new ArgumentNullException("adaptee");
            }
            _adaptee = adaptee;
            _asyncJobStrategy = asyncJobStrategy;
        }

        /// <summary>
        /// Gets or sets time to wait before the request times out.
        /// </summary>
        public TimeSpan Timeout
        {
            // Timeout lives on the adaptee, so setting it here changes it for every other holder
            // of that adaptee too.
            get { return _adaptee.Timeout; }
            set { _adaptee.Timeout = value; }
        }

        /// <summary>Get the headers which should be sent with each request.</summary>
        /// <returns>Returns <see cref="T:System.Net.Http.Headers.HttpRequestHeaders" />.</returns>
        public HttpRequestHeaders DefaultRequestHeaders
        {
            // The same header collection as the adaptee's is returned, so changes made through it
            // apply to the wrapped client.
            get { return _adaptee.DefaultRequestHeaders; }
        }

        // make sure the AdapteeOnResponseReceived is only subscribed once. Otherwise we are double logging events
        public event HttpClientResponseHandler ResponseReceived
        {
            add
            {
                lock (_lock)
                {
                    // The adaptee is subscribed only when the first local handler arrives. The
                    // lock makes the null check and the subscription one step, so two threads
                    // adding at once cannot subscribe twice.
                    if (_responseReceivedHandler == null)
                    {
                        _adaptee.ResponseReceived += AdapteeOnResponseReceived;
                    }
                    _responseReceivedHandler += value;
                }
            }
            remove
            {
                lock (_lock)
                {
                    // Removing while no handler is held does nothing, so the adaptee is never
                    // unsubscribed without a matching subscription.
                    if (_responseReceivedHandler != null)
                    {
                        _responseReceivedHandler -= value;
                        if (_responseReceivedHandler == null)
                        {
                            // The adaptee is unsubscribed once the last local handler is gone. A
                            // later add then finds null again and subscribes afresh, so at most
                            // one subscription exists at any time.
                            _adaptee.ResponseReceived -= AdapteeOnResponseReceived;
                        }
                    }
                }
            }
        }

        private void AdapteeOnResponseReceived(IHttpClient sender, HttpRequestEventArgs args)
        {
            // A handler may be removed between the adaptee raising the event and this check. The
            // null test then skips the call.
            if (_responseReceivedHandler != null)
            {
                // The event is raised with this decorator as sender, not the adaptee, so handlers
                // see the object they subscribed to.
                _responseReceivedHandler(this, args);
            }
        }

        /// <summary>
        /// Sends a GET request with a cancellation token as an asynchronous operation.
        /// </summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="returnAfterHeaders">if set to <c>true</c> [return after headers].</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>
        /// Returns <see cref="T:System.Threading.Tasks.Task`1" />.
        /// The task object representing the asynchronous operation.
        /// </returns>
        public Task<HttpResponseMessage> GetAsync(Uri uri, bool returnAfterHeaders, Dictionary<string, string> headers,
            CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // The strategy hands in its own token as ct, so each call it makes to the adaptee can
            // be cancelled by the strategy. Progress goes to the strategy, not the adaptee, which
            // gets null, so only the strategy reports status.
            return HandleAsyncResponse(ct => _adaptee.GetAsync(uri, returnAfterHeaders, headers, ct, null), returnAfterHeaders, cancellationToken, progress);
        }

        /// <summary>Sends a POST request as an asynchronous operation.</summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="getContent">The getContent.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The can.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1" />.</returns>
        public Task<HttpResponseMessage> PostAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // POST always passes false for returnAfterHeaders, so the strategy handles the full
            // response. Only GET lets the caller choose. The same holds for PUT, PATCH and DELETE
            // below.
            return HandleAsyncResponse(ct => _adaptee.PostAsync(uri, getContent, headers, ct, null), false, cancellationToken, progress);
        }

        /// <summary>Sends a PUT request as an asynchronous operation.</summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="getContent">The getContent.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The can.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.</returns>
        public Task<HttpResponseMessage> PutAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleAsyncResponse(ct => _adaptee.PutAsync(uri, getContent, headers, ct, null), false, cancellationToken, progress);
        }

        /// <summary>
        /// Sends the patch asynchronous.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <param name="getContent">The get content.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="Task{TResult}"/>.</returns>
        public Task<HttpResponseMessage> PatchAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleAsyncResponse(ct => _adaptee.PatchAsync(uri, getContent, headers, ct, null), false, cancellationToken, progress);
        }

        /// <summary>
        /// Sends the delete asynchronous.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="Task{TResult}"/>.</returns>
        public Task<HttpResponseMessage> DeleteAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return HandleAsyncResponse(ct => _adaptee.DeleteAsync(uri, headers, ct, null), false, cancellationToken, progress);
        }


        /// <summary>
        /// Handles the response.
        /// </summary>
        /// <param name="method">The method.</param>
        /// <param name="returnAfterHeaders">if set to <c>true</c> [return after headers].</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Task of HttpResponseMessage</returns>
        private Task<HttpResponseMessage> HandleAsyncResponse(Func<CancellationToken, Task<HttpResponseMessage>> method,
            bool returnAfterHeaders,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            // The strategy decides how often the method runs and when the task completes. The
            // method may be invoked more than once, for example to follow a server job to
            // completion, so each call must be safe to repeat.
            return _asyncJobStrategy.InvokeAsync(method, returnAfterHeaders, cancellationToken, progress);
        }

    }
}
