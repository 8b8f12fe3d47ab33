/*
 * Wraps another IHttpClient so that failed HTTP calls surface as typed exceptions, and retries
 * some failures under the configured retry policy. Each verb method hands a lambda over the
 * wrapped client to HandleExceptions. HandleExceptions runs the call in a loop, passes each
 * response to ParseResponseError, and asks the retry policy whether to try again after a
 * RequestException. ParseResponseError reads a non-success body through ParseODataError, which
 * picks a parser by content type, and maps the status code to an exception type. The
 * ResponseReceived event is relayed from the wrapped client, which is subscribed to only while
 * this decorator has handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Core.RestApi.Serializers;
using Newtonsoft.Json;

#pragma warning disable RCS1090

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    /// <summary>
    /// This decorator class provides exception handling based on API level
    /// </summary>
    public class HttpClientExceptionDecorator : IHttpClient
    {
        /// <summary>
        /// One serializer factory shared by all instances; ParseODataError uses it to get the JSON
        /// deserializer for ODataError bodies.
        /// </summary>
        private static readonly TypeSerializerFactory TypeSerializerFactory =
            TypeSerializerFactory.Default;

        /// <summary>
        /// The wrapped client; every request, the timeout and the default headers are delegated to
        /// it.
        /// </summary>
        private readonly IHttpClient _adaptee;
        private readonly ITypeSerializerContext _serializerContext;
        private readonly HttpODataClientOptions _options;
        /// <summary>
        /// Stamped into every TransportException and RequestInfo so errors name the calling
        /// context.
        /// </summary>
        private readonly string _contextNameForErrors;

        /// <summary>
        /// Combined delegate of this decorator's own subscribers, guarded by _lock in the event
        /// accessors.
        /// </summary>
        private HttpClientResponseHandler _responseReceivedHandler;
        private readonly object _lock = new object();

        public HttpClientExceptionDecorator(
            IHttpClient adaptee,
            ITypeSerializerContext serializerContext,
            string contextNameForErrors,
            HttpODataClientOptions options = null)
        {
            if (adaptee == null)
            {
                throw new ArgumentNullException(nameof(adaptee));
            }
            if (serializerContext == null)
            {
                throw new ArgumentNullException(nameof(serializerContext));
            }
            if (contextNameForErrors == null)
            {
                throw new ArgumentNullException(nameof(contextNameForErrors));
            }

            _adaptee = adaptee;
            _serializerContext = serializerContext;
            // A null options argument falls back to HttpODataClientOptions.Default, so _options is
            // never null afterwards.
            _options = options ?? HttpODataClientOptions.Default;
            _contextNameForErrors = contextNameForErrors;
        }

        public TimeSpan Timeout
        {
            get { return _adaptee.Timeout; }
            set { _adaptee.Timeout = value; }
        }

        public HttpRequestHeaders DefaultRequestHeaders
        {
            get { return _adaptee.DefaultRequestHeaders; }
        }

        public event HttpClientResponseHandler ResponseReceived
        {
            // The first subscriber causes one subscription to the wrapped client; later
            // subscribers are only added to the local delegate.
            add
            {
                lock (_lock)
                {
                    if (_responseReceivedHandler == null)
                    {
                        _adaptee.ResponseReceived += AdapteeOnResponseReceived;
                    }
                    _responseReceivedHandler += value;
                }
            }

            // When the last handler is removed, the delegate becomes null and the decorator
            // unsubscribes from the wrapped client. Removing a handler that was never added leaves
            // the delegate unchanged.
            remove
            {
                lock (_lock)
                {
                    if (_responseReceivedHandler != null)
                    {
                        _responseReceivedHandler -= value;
                        if (_responseReceivedHandler == null)
                        {
                            _adaptee.ResponseReceived -= AdapteeOnResponseReceived;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises the wrapped client's event with this decorator as the sender, so subscribers
        /// see the object they subscribed to.
        /// </summary>
        private void AdapteeOnResponseReceived(IHttpClient sender, HttpRequestEventArgs args)
        {
            if (_responseReceivedHandler != null)
            {
                _responseReceivedHandler(this, args);
            }
        }

        public Task<HttpResponseMessage> GetAsync(
            Uri uri,
            bool returnAfterHeaders,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            // GET is the only verb here flagged idempotent; the flag is passed to the retry
            // policy. The lambda calls the wrapped client again on each attempt.
            return HandleExceptions(
                () => _adaptee.GetAsync(uri, returnAfterHeaders, headers, cancellationToken, progress),
                uri, "get", isIdempotent: true);
        }

        public Task<HttpResponseMessage> PostAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            // Flagged non-idempotent, as are PUT, PATCH and DELETE below, so the retry policy
            // receives false for them.
            return HandleExceptions(
                () => _adaptee.PostAsync(uri, getContent, headers, cancellationToken, progress),
                uri, "post", isIdempotent: false);
        }

        public Task<HttpResponseMessage> PutAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            return HandleExceptions(
                () => _adaptee.PutAsync(uri, getContent, headers, cancellationToken, progress),
                uri, "put", isIdempotent: false);
        }

        public Task<HttpResponseMessage> PatchAsync(
            Uri uri,
            Func<HttpContent> getContent,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            return HandleExceptions(
                () => _adaptee.PatchAsync(uri, getContent, headers, cancellationToken, progress),
                uri, "patch", isIdempotent: false);
        }

        public Task<HttpResponseMessage> DeleteAsync(
            Uri uri,
            Dictionary<string, string> headers,
            CancellationToken cancellationToken,
            IProgress<HttpAsyncStatus> progress)
        {
            return HandleExceptions(
                () => _adaptee.DeleteAsync(uri, headers, cancellationToken, progress),
                uri, "delete", isIdempotent: false);
        }

        private async Task<HttpResponseMessage> HandleExceptions(
            Func<Task<HttpResponseMessage>> method,
            Uri uri,
            string methodName,
            bool isIdempotent)
        {
            if (method == null)
            {
                throw new ArgumentNullException(nameof(method));
            }

            // Kept as a string only for TransportException; a null uri gives a null url.
            var url = uri == null ? null : uri.ToString();

            var iRetryNumber = 0;
            // Zero on the first pass, so the first attempt runs without delay. Afterwards it holds
            // whatever the policy wrote to its out parameter, and a zero interval means an
            // immediate retry.
            var retryInterval = TimeSpan.Zero;
            // Keeps the first RequestException, so the caller sees the first failure rather than
            // the last one.
            RequestException originalException = null;

            while (true)
            {
                try
                {
                    if (retryInterval != TimeSpan.Zero)
                    {
                        await Task.Delay(retryInterval);
                    }

                    var response = await method();
                    // A non-success response becomes an exception here. One that reaches the
                    // RequestException catch is handled by the retry logic.
                    return await ParseResponseError(uri, response);
                }
                catch (RequestException e)
                {
                    if (originalException == null)
                    {
                        originalException = e;
                    }

                    // The attempt number is zero-based. For example, if attempt 0 fails and the
                    // policy returns true, iRetryNumber becomes 1. If attempt 1 then fails and the
                    // policy returns false, RetryCount is set to 1 and the first exception is
                    // rethrown.
                    if (!_options.RetryPolicy.ShouldRetry(
                            iRetryNumber,
                            e.StatusCode,
                            isIdempotent,
                            e,
                            out retryInterval))
                    {
                        originalException.RetryCount = iRetryNumber;
                        // ExceptionDispatchInfo rethrows the first exception with its original
                        // stack trace intact.
                        ExceptionDispatchInfo.Capture(originalException).Throw();
                    }
                }
                catch (WebException e)
                {
                    // Transport-level failures are wrapped with the context, URL and verb name and
                    // are not retried.
                    throw new TransportException(e.Message, _contextNameForErrors, url, methodName, e);
                }
                catch (HttpRequestException e)
                {
                    throw new TransportException(e.Message, _contextNameForErrors, url, methodName, e);
                }
                catch (TaskCanceledException e)
                {
                    // Cancellation is not retried or wrapped; the URL is attached and the same
                    // exception is rethrown.
                    e.SetUrl(uri);
                    throw;
                }

                // Reached only after the policy has agreed to retry, because every other path
                // returns or throws.
                iRetryNumber++;
            }
        }

        private async Task<HttpResponseMessage> ParseResponseError(Uri uri, HttpResponseMessage response)
        {
            // A null or success (2xx) response passes through unchanged; only failures are
            // inspected.
            if (response == null || response.IsSuccessStatusCode)
            {
                return response;
            }

            var contentType = response.Content.Headers.ContentType;
            // A missing Content-Type becomes an empty media type, which ParseODataError treats
            // like plain text.
            var mediaType = contentType == null ? "" : contentType.MediaType;
            // The body is read in full before the status is checked, so it is consumed even when a
            // 404 is ignored below.
            var body = await response.Content.ReadAsStringAsync();
            var oDataError = ParseODataError(mediaType, body, response.Headers);

            // Method and URI come from the request attached to the response, not from the uri
            // parameter.
            var requestInfo = new RequestInfo
            {
                ContextName = _contextNameForErrors,
                MethodName = response.RequestMessage.Method.ToString(),
                Uri = response.RequestMessage.RequestUri.ToString()
            };

            // When the body gives no message, the status name is used; for example, a 503 with an
            // empty body gets the message "ServiceUnavailable".
            if (string.IsNullOrEmpty(oDataError.Message))
            {
                oDataError.Message = response.StatusCode.ToString();
            }

            Exception exception;
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized: // 401
                    // Unlike the other mapped statuses, the 401 exception is built without
                    // requestInfo.
                    exception = new UnauthorizedException(
                        oDataError.ErrorCode, oDataError.Message);
                    break;

                case HttpStatusCode.Forbidden: // 403
                    exception = new ForbiddenException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.NotFound: // 404
                    // With this option set, a 404 is returned to the caller as a normal response
                    // instead of throwing.
                    if (_options.IgnoreResourceNotFoundException)
                    {
                        return response;
                    }
                    exception = new NotFoundException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.RequestTimeout: // 408
                    exception = new RequestTimeoutException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.Gone: // 410
                    exception = new GoneException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.BadRequest: // 400
                    // A 400 is the only case that carries validation messages into its exception.
                    exception = new ValidationException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo, oDataError.ValidationMessages);
                    break;

                case HttpStatusCode.MethodNotAllowed: // 405
                    exception = new MethodNotAllowedException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.RequestedRangeNotSatisfiable: // 416
                    exception = new RequestedRangeNotSatisfiableException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.Conflict: // 409
                    exception = new ConflictException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.RequestEntityTooLarge: // 413
                    exception = new PayloadTooLargeException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.BadGateway: // 502
                    exception = new BadGatewayException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.GatewayTimeout: // 504
                    exception = new GatewayTimeoutException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                case HttpStatusCode.ServiceUnavailable: // 503
                    exception = new ServiceUnavailableException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                // 429 is matched by casting the number to HttpStatusCode.
                case (HttpStatusCode)429:
                    exception = new TooManyRequestsException(
                        oDataError.ErrorCode, oDataError.Message, requestInfo);
                    break;

                default:
                    // Any unmapped status, such as 500, becomes a plain RequestException that
                    // carries the numeric code.
                    exception = new RequestException(
                        oDataError.ErrorCode, (int)response.StatusCode, oDataError.Message, requestInfo);
                    break;
            }

            // A missing app-version header is recorded as "unspecified". A missing correlation-id
            // header gives null.
            exception.SetServerAppVersion(GetHeaderValue(response.Headers, "X-App-Version", "unspecified"));
            exception.SetRequestCorrelationId(GetHeaderValue(response.Headers, "X-Request-Execution-Correlation-Id"));
            exception.SetUrl(uri);

            if (oDataError.InnerError != null)
            {
                // The server's inner-error stack trace, when present, is attached as diagnostics.
                exception.SetDiagnosticsMessage(oDataError.InnerError.StackTrace);
            }

            throw exception;
        }

        /// <summary>
        /// Multiple values for one header are joined with semicolons; for example, "a" and "b" give
        /// "a;b". A missing header returns defaultValue.
        /// </summary>
        private static string GetHeaderValue(HttpHeaders headers, string name, string defaultValue = null)
        {
            IEnumerable<string> values;
            if (!headers.TryGetValues(name, out values))
            {
                return defaultValue;
            }
            return string.Join(";", values);
        }

        /// <summary>
        /// Each X-Validation-Messages header value is read as a JSON array of ValidationMessage,
        /// and all arrays are concatenated in order. A missing header gives an empty list.
        /// </summary>
        private static IEnumerable<ValidationMessage> ParseValidationErrors(HttpHeaders headers)
        {
            const string headerName = "X-Validation-Messages";
            var validationMessages = new List<ValidationMessage>();

            IEnumerable<string> values;
            if (!headers.TryGetValues(headerName, out values))
            {
                return validationMessages;
            }

            foreach (var headerValue in values)
            {
                var parsedMessages = JsonConvert.DeserializeObject<IEnumerable<ValidationMessage>>(headerValue);
                validationMessages.AddRange(parsedMessages);
            }

            return validationMessages;
        }

        private ODataError ParseODataError(string mediaType, string body, HttpHeaders headers)
        {
            // Header messages are parsed before the body is looked at, and are attached to every
            // result except the empty-body one.
            var validationMessages = ParseValidationErrors(headers).ToArray();

            if (string.IsNullOrEmpty(body))
            {
                // An empty body gives a blank ODataError. Its message is then filled from the
                // status code by ParseResponseError.
                return new ODataError();
            }

            // With no media type, or plain text, the raw body is passed to ODataError without
            // parsing.
            if (string.IsNullOrEmpty(mediaType)
                || string.Compare(mediaType, "text/plain", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return new ODataError(null, body, validationMessages);
            }

            // XML is not parsed either; the body is passed through like plain text.
            if (string.Compare(mediaType, "application/xml", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return new ODataError(null, body, validationMessages);
            }

            // An HTML-typed body that begins with "{" is treated as JSON and falls into the JSON
            // branch below.
            if (string.Compare(mediaType, "text/html", StringComparison.InvariantCultureIgnoreCase) == 0
                && body.StartsWith("{"))
            {
                mediaType = "application/json";
            }

            if (string.Compare(mediaType, "application/json", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                var serializer = TypeSerializerFactory.GetSerializer(typeof(ODataError), "json", false);
                ODataError oDataError;
                using (var textReader = new StringReader(body))
                {
                    oDataError = (ODataError)serializer.Deserialize(_serializerContext, null, textReader, typeof(ODataError));
                }
                // Header validation messages replace any that came from the JSON body.
                oDataError.ValidationMessages = validationMessages;
                return oDataError;
            }

            // Any other content type keeps the raw body, prefixed with a note that the format was
            // not recognized.
            return new ODataError(null, "Unrecognized error format (content type):\r\n" + body, validationMessages);
        }
    }
}
