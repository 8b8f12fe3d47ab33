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
    /// Adds the possibility of call logging.
    /// </summary>
    public class HttpClientCallLogDecorator : IHttpClient
    {
        private readonly IHttpClient _adaptee;
        private readonly Action<CallLogEntry> _addCallLogEntry;
        private readonly object _lock = new object();
        private HttpClientResponseHandler _responseReceivedHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientCallLogDecorator"/> class.
        /// </summary>
        /// <param name="adaptee">The adaptee.</param>
        /// <param name="addCallLogEntry">The call back action</param>        
        /// <exception cref="System.ArgumentNullException">adaptee</exception>
        public HttpClientCallLogDecorator(IHttpClient adaptee, Action<CallLogEntry> addCallLogEntry)
        {
            if (adaptee == null)
            {
                // Only the adaptee is checked. The callback may be null, and LogCall then skips
                // logging.
                throw new ArgumentNullException("adaptee");
            }
            _adaptee = adaptee;
            _addCallLogEntry = addCallLogEntry;
        }

        /// <summary>
        /// Gets or sets time to wait before the request times out.
        /// </summary>
        public TimeSpan Timeout
        {
            get { return _adaptee.Timeout; }
            // Timeout is stored on the adaptee, so setting it here affects all users of that
            // adaptee.
            set { _adaptee.Timeout = value; }
        }

        /// <summary>Get the headers which should be sent with each request.</summary>
        /// <returns>Returns <see cref="T:System.Net.Http.Headers.HttpRequestHeaders" />.</returns>
        public HttpRequestHeaders DefaultRequestHeaders
        {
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
                    // lock keeps the check and the subscription together, so concurrent adds
                    // cannot subscribe twice and double the events.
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
                    // Removing while nothing is held does nothing, so the adaptee is never
                    // unsubscribed without a matching subscription.
                    if (_responseReceivedHandler != null)
                    {
                        _responseReceivedHandler -= value;
                        if (_responseReceivedHandler == null)
                        {
                            // When the last local handler is removed, the adaptee is released, so
                            // a later add subscribes again exactly once.
                            _adaptee.ResponseReceived -= AdapteeOnResponseReceived;
                        }
                    }
                }
            }
        }

        private void AdapteeOnResponseReceived(IHttpClient sender, HttpRequestEventArgs args)
        {
            // A handler removed on another thread can leave the field null after the adaptee
            // fires. This check then skips the call.
            if (_responseReceivedHandler != null)
            {
                // Handlers receive this decorator as sender, not the wrapped client.
                _responseReceivedHandler(this, args);
            }
        }

        /// <summary>
        /// Sends a GET request as an asynchronous operation.
        /// </summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="returnAfterHeaders">if set to <c>true</c> [return after headers].</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1" />.
        /// The task object representing the asynchronous operation.</returns>
        public Task<HttpResponseMessage> GetAsync(Uri uri, bool returnAfterHeaders, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Unlike the async job wrapper, token and progress are passed straight through, so
            // this layer adds no cancellation or status of its own. The same holds for every
            // method below.
            return LogCall(() => _adaptee.GetAsync(uri, returnAfterHeaders, headers, cancellationToken, progress));
        }

        /// <summary>
        /// Sends a POST request as an asynchronous operation.
        /// </summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="getContent">The getContent.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1" />.</returns>
        public Task<HttpResponseMessage> PostAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return LogCall(() => _adaptee.PostAsync(uri, getContent, headers, cancellationToken, progress));
        }

        /// <summary>
        /// Sends a PUT request as an asynchronous operation.
        /// </summary>
        /// <param name="uri">The uri to send the request with.</param>
        /// <param name="getContent">The getContent.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress.</param>
        /// <returns>Returns <see cref="T:System.Threading.Tasks.Task`1"/>.</returns>
        public Task<HttpResponseMessage> PutAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            return LogCall(() => _adaptee.PutAsync(uri, getContent, headers, cancellationToken, progress));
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
            return LogCall(() => _adaptee.PatchAsync(uri, getContent, headers, cancellationToken, progress));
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
            return LogCall(() => _adaptee.DeleteAsync(uri, headers, cancellationToken, progress));
        }


        private async Task<HttpResponseMessage> LogCall(Func<Task<HttpResponseMessage>> method)
            
        {
            // The start time is taken before the call begins, so the entry includes time spent
            // before the request is sent. It is UTC, so entries compare across time zones.
            var start = DateTimeOffset.UtcNow;
            // If the call throws or is cancelled, the exception passes to the caller and no log
            // entry is written.
            var response = await method().ConfigureAwait(false);
            // The entry holds the response object itself, not an end time. A consumer reads timing
            // or status from it.
            var end = response;
            // A null callback is allowed and turns logging off; requests still go through
            // unchanged.
            if (_addCallLogEntry != null)
            {
                var entry = new CallLogEntry(start, end);
                _addCallLogEntry(entry);
            }
            // The same response the adaptee returned goes back to the caller, so logging never
            // alters the result.
            return end;
        }
    }
}
