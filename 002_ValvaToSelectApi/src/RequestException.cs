/*
 * Defines the exceptions raised for failed requests. Each subclass fixes a status code, or -1
 * where no response status applies, and passes it to RequestException together with the error id,
 * context, URL and method. RequestException keeps every value in Exception.Data, so
 * ExceptionExtensions can add entries later under the same keys. The message given to Exception is
 * built once by AddExtraMessageInfo, which appends the details only for status 500 and above. Most
 * subclasses pair a public constructor taking loose strings with an internal one that unpacks a
 * RequestInfo, and UnauthorizedException alone derives from UnauthorizedAccessException instead.
 */
using ValvaTo.Select.Api.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace ValvaTo.Select.Api
{
    [Serializable]
    public class RequestException: Exception
    {
        /// <summary>
        /// These are instance Data key names. Field initializers run before the base constructor
        /// call, so the property setters in the constructor body already see these keys.
        /// </summary>
        protected string ErrorIdName = "ErrorId";
        protected string StatusCodeName = "StatusCode";
        protected string ContextName = "Context";
        protected string UrlName = "Url";
        protected string MethodName = "Method";
        protected string RetryCountName = "RetryCount";

        /// <summary>
        /// AddExtraMessageInfo is static because the message must exist before the base constructor
        /// runs. The values are then written into Data through the private and internal setters.
        /// </summary>
        public RequestException(string errorId, int statusCode, string message, string context, string url, string method, Exception innerException = null)
            : base(AddExtraMessageInfo(message, errorId, statusCode, context, url, method), innerException)
        {
            ErrorId = errorId;
            StatusCode = statusCode;
            Context = context;
            Url = url;
            Method = method;
        }

        /// <summary>
        /// Reads ContextName, Uri and MethodName from the RequestInfo; its DateTime is not used.
        /// </summary>
        internal RequestException(string errorId, int statusCode, string message, RequestInfo requestInfo, Exception innerException = null)
            : this(errorId, statusCode, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, innerException)
        {
        }

        /// <summary>
        /// Each property reads and writes Exception.Data instead of a field, so entries added later
        /// by the extensions show through these getters.
        /// </summary>
        public string ErrorId
        {
            get { return this.Data[ErrorIdName] as string; }
            private set { this.Data[ErrorIdName] = value; }
        }

        /// <summary>
        /// Static and internal so that ExceptionExtensions can write this same key into the Data of
        /// exceptions that are not RequestException.
        /// </summary>
        internal static string RequestCorrelationIdName = "RequestCorrelationId";
        public string RequestCorrelationId
        {
            // No constructor sets this; SetRequestCorrelationId fills it after construction.
            get { return this.Data[RequestCorrelationIdName] as string; }
            internal set { this.Data[RequestCorrelationIdName] = value; }
        }

        public int StatusCode
        {
            // The stored boxed int unboxes through as int?, and a missing entry reads as 0.
            get { return (this.Data[StatusCodeName] as int?) ?? 0; }
            private set { this.Data[StatusCodeName] = value; }
        }

        public string Context
        {
            get { return this.Data[ContextName] as string; }
            private set { this.Data[ContextName] = value; }
        }

        public string Url
        {
            get { return this.Data[UrlName] as string; }
            // The internal setter lets SetUrl overwrite the URL given at construction. The message
            // text keeps the original URL, because it was built once.
            internal set { this.Data[UrlName] = value; }
        }

        public string Method
        {
            get { return this.Data[MethodName] as string; }
            private set { this.Data[MethodName] = value; }
        }

        internal static string ServerAppVersionName = "ServerAppVersion";
        public string ServerAppVersion
        {
            // No constructor sets this; SetServerAppVersion does, and the exception message is not
            // updated.
            get { return this.Data[ServerAppVersionName] as string; }
            internal set { this.Data[ServerAppVersionName] = value; }
        }

        internal static string DiagnosticMessageName = "DiagnosticMessage";
        public string DiagnosticMessage
        {
            // Filled by SetDiagnosticsMessage. Note that the extension's name differs from this
            // property's name.
            get { return this.Data[DiagnosticMessageName] as string; }
            internal set { this.Data[DiagnosticMessageName] = value; }
        }

        public int RetryCount
        {
            // A missing entry reads as 0. No constructor sets it, so only the internal setter
            // gives it another value.
            get { object retryCount = this.Data[RetryCountName]; return retryCount == null ? 0 : (int)retryCount; }
            internal set { this.Data[RetryCountName] = value; }
        }

        /// <summary>
        /// Status codes below 500 return the message unchanged. Otherwise each non-empty field is
        /// appended as " Key=value", with a comma before it unless the text so far ends with a full
        /// stop. Example: "Server failed.", errorId "E1", status 500, context "Orders", no url,
        /// method "GET" gives "Server failed. ErrorId=E1, StatusCode=500, Context=Orders,
        /// Method=GET".
        /// </summary>
        public static string AddExtraMessageInfo(string message, string errorId, int statusCode, string context, string url, string method)
        {
            // A null or empty message gives an empty builder, so for status 500 and above the
            // result then begins with a comma.
            StringBuilder builder = new StringBuilder(message);
            if (statusCode >= 500)
            {
                // Only the original message's trailing dot is checked. The flag is cleared after
                // the first appended field, so every later field gets a comma.
                bool hasTrailingFullStop = builder.Length > 0 && builder[builder.Length - 1] == '.';
                if (!string.IsNullOrEmpty(errorId))
                {
                    if (!hasTrailingFullStop)
                    {
                        builder.Append(",");
                    }

                    hasTrailingFullStop = false;
                    builder.Append(" ErrorId=");
                    builder.Append(errorId);
                }

                if (statusCode > 0)
                {
                    if (!hasTrailingFullStop)
                    {
                        builder.Append(",");
                    }

                    hasTrailingFullStop = false;
                    builder.Append(" StatusCode=");
                    builder.Append(statusCode);
                }

                if (!string.IsNullOrEmpty(context))
                {
                    if (!hasTrailingFullStop)
                    {
                        builder.Append(",");
                    }

                    hasTrailingFullStop = false;
                    builder.Append(" Context=");
                    builder.Append(context);
                }

                if (!string.IsNullOrEmpty(url))
                {
                    if (!hasTrailingFullStop)
                    {
                        builder.Append(",");
                    }

                    hasTrailingFullStop = false;
                    builder.Append(" Url=");
                    builder.Append(url);
                }

                if (!string.IsNullOrEmpty(method))
                {
                    if (!hasTrailingFullStop)
                    {
                        builder.Append(",");
                    }

                    hasTrailingFullStop = false;
                    builder.Append(" Method=");
                    builder.Append(method);
                }
            }

            return builder.ToString();
        }
    }

    [Serializable]
    public class ValidationException : RequestException
    {
        /// <summary>
        /// Status is fixed at 400, below the threshold, so the message stays as given. The
        /// validation sequence is kept as passed in a property, not in Data, and is not enumerated
        /// here.
        /// </summary>
        public ValidationException(string errorId, string message, string context, string url, string method, IEnumerable<ValidationMessage> validationErrors)
            : base(errorId, 400, message, context, url, method, innerException: null)
        {
            ValidationErrors = validationErrors;
        }

        internal ValidationException(string errorId, string message, RequestInfo requestInfo, IEnumerable<ValidationMessage> validationErrors)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, validationErrors)
        {
        }

        public IEnumerable<ValidationMessage> ValidationErrors { get; private set; }
    }

    [Serializable]
    public class NotFoundException : RequestException
    {
        /// <summary>
        /// 404 is below 500, so the message carries no appended details.
        /// </summary>
        public NotFoundException(string errorId, string message, string context, string url, string method)
            : base(errorId, 404, message, context, url, method, innerException: null)
        {
        }

        internal NotFoundException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class RequestTimeoutException : RequestException
    {
        /// <summary>
        /// Status 408, so the message is left unchanged.
        /// </summary>
        public RequestTimeoutException(string errorId, string message, string context, string url, string method)
            : base(errorId, 408, message, context, url, method, innerException: null)
        {
        }

        internal RequestTimeoutException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class GoneException : RequestException
    {
        /// <summary>
        /// Uses 404, the same code as NotFoundException, so StatusCode alone does not tell the two
        /// apart; check the type.
        /// </summary>
        public GoneException(string errorId, string message, string context, string url, string method)
            : base(errorId, 404, message, context, url, method, innerException: null)
        {
        }

        internal GoneException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class PayloadTooLargeException : RequestException
    {
        /// <summary>
        /// Status 413; the message is left unchanged.
        /// </summary>
        public PayloadTooLargeException(string errorId, string message, string context, string url, string method)
            : base(errorId, 413, message, context, url, method, innerException: null)
        {
        }

        internal PayloadTooLargeException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class TooManyRequestsException : RequestException
    {
        /// <summary>
        /// Status 429; the message is left unchanged.
        /// </summary>
        public TooManyRequestsException(string errorId, string message, string context, string url, string method)
            : base(errorId, 429, message, context, url, method, innerException: null)
        {
        }

        internal TooManyRequestsException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class InvalidResponseException : RequestException
    {
        /// <summary>
        /// Status 500 reaches the threshold, so the message carries the error id, status, context,
        /// URL and method. The inner exception is passed through.
        /// </summary>
        public InvalidResponseException(string errorId, string message, string context, string url, string method, Exception innerException = null)
            : base(errorId, 500, message, context, url, method, innerException)
        {
        }

        internal InvalidResponseException(string errorId, string message, RequestInfo requestInfo, Exception innerException = null)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, innerException)
        {
        }
    }

    [Serializable]
    public class TransportException : RequestException
    {
        /// <summary>
        /// Status -1 stands for a failure with no response status. ErrorId is null, and being below
        /// 500 the message stays as given.
        /// </summary>
        public TransportException(string message, string context, string url, string method, Exception innerException = null)
            : base(errorId: null, statusCode: -1, message: message, context: context, url: url, method: method, innerException: innerException)
        {
        }

        internal TransportException(string message, RequestInfo requestInfo, Exception innerException = null)
            : this(message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, innerException)
        {
        }
    }

    [Serializable]
    public class ServiceUnavailableException : RequestException
    {
        /// <summary>
        /// 503 is above the threshold, so the message gains the appended details.
        /// </summary>
        public ServiceUnavailableException(string errorId, string message, string context, string url, string method)
            : base(errorId, 503, message, context, url, method, innerException: null)
        {
        }

        internal ServiceUnavailableException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class BadGatewayException : RequestException
    {
        /// <summary>
        /// The public constructor fixes 502. The internal one accepts any status, which lets
        /// GatewayTimeoutException reuse it with 504.
        /// </summary>
        public BadGatewayException(string errorId, string message, string context, string url, string method)
            : this(errorId, 502, message, context, url, method)
        {
        }

        internal BadGatewayException(string errorId, int statusCode, string message, string context, string url, string method)
            : base(errorId, statusCode, message, context, url, method, innerException: null)
        {
        }

        internal BadGatewayException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class GatewayTimeoutException : BadGatewayException
    {
        /// <summary>
        /// A handler that catches BadGatewayException also catches this exception. StatusCode reads
        /// 504, and the message gains details because 504 is above 500.
        /// </summary>
        public GatewayTimeoutException(string errorId, string message, string context, string url, string method)
            : base(errorId, 504, message, context, url, method)
        {
        }

        internal GatewayTimeoutException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class InvalidRequestException : RequestException
    {
        /// <summary>
        /// Status 400 and a null ErrorId; the message is left unchanged.
        /// </summary>
        public InvalidRequestException(string message, string context, string url, string method, Exception innerException = null)
            : base(errorId: null, statusCode: 400, message: message, context: context, url: url, method: method, innerException: innerException)
        {
        }

        internal InvalidRequestException(string message, RequestInfo requestInfo, Exception innerException = null)
            : this(message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, innerException)
        {
        }
    }

    [Serializable]
    public class InvalidStateException : RequestException
    {
        /// <summary>
        /// Uses -1 like TransportException, so the message is left unchanged and ErrorId is null.
        /// </summary>
        public InvalidStateException(string message, string context, string url, string method, Exception innerException = null)
            : base(errorId: null, statusCode: -1, message: message, context: context, url: url, method: method, innerException: innerException)
        {
        }

        internal InvalidStateException(string message, RequestInfo requestInfo, Exception innerException = null)
            : this(message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName, innerException)
        {
        }
    }

    /// <summary>
    /// Not a RequestException: it has no Context, Url or Method, and a catch for RequestException
    /// does not catch it. The Set* extensions store their values in its Data instead. Its key names
    /// are public instance fields.
    /// </summary>
    [Serializable]
    public class UnauthorizedException : UnauthorizedAccessException
    {
        public string ErrorIdName = "ErrorId";
        public string StatusCodeName = "StatusCode";

        /// <summary>
        /// Internal only. Status 401 goes straight into Data, and the message gets no extra
        /// details.
        /// </summary>
        internal UnauthorizedException(string errorId, string message, Exception innerException = null)
            : base(message, innerException)
        {
            ErrorId = errorId;
            StatusCode = 401;
        }

        public string ErrorId
        {
            get { return this.Data[ErrorIdName] as string; }
            private set { this.Data[ErrorIdName] = value; }
        }

        public int StatusCode
        {
            get { return (this.Data[StatusCodeName] as int?) ?? 0; }
            private set { this.Data[StatusCodeName] = value; }
        }
    }

    [Serializable]
    public class ForbiddenException : RequestException
    {
        /// <summary>
        /// Status 403; the message is left unchanged.
        /// </summary>
        public ForbiddenException(string errorId, string message, string context, string url, string method)
            : base(errorId, 403, message, context, url, method, innerException: null)
        {
        }

        internal ForbiddenException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class MethodNotAllowedException : RequestException
    {
        /// <summary>
        /// Status 405; the message is left unchanged.
        /// </summary>
        public MethodNotAllowedException(string errorId, string message, string context, string url, string method)
            : base(errorId, 405, message, context, url, method, innerException: null)
        {
        }

        internal MethodNotAllowedException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class RequestedRangeNotSatisfiableException : RequestException
    {
        /// <summary>
        /// Fixes 416 through the internal constructor, which accepts any status for this type.
        /// </summary>
        public RequestedRangeNotSatisfiableException(string errorId, string message, string context, string url, string method)
            : this(errorId, 416, message, context, url, method)
        {
        }

        internal RequestedRangeNotSatisfiableException(string errorId, int statusCode, string message, string context, string url, string method)
            : base(errorId, statusCode, message, context, url, method, innerException: null)
        {
        }

        internal RequestedRangeNotSatisfiableException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    [Serializable]
    public class ConflictException : RequestException
    {
        /// <summary>
        /// Fixes 409 through the internal constructor, which accepts any status, so internal
        /// callers can raise a ConflictException with another code.
        /// </summary>
        public ConflictException(string errorId, string message, string context, string url, string method)
            : this(errorId, 409, message, context, url, method)
        {
        }

        internal ConflictException(string errorId, int statusCode, string message, string context, string url, string method)
            : base(errorId, statusCode, message, context, url, method, innerException: null)
        {
        }

        internal ConflictException(string errorId, string message, RequestInfo requestInfo)
            : this(errorId, message, requestInfo.ContextName, requestInfo.Uri, requestInfo.MethodName)
        {
        }
    }

    /// <summary>
    /// A value type that carries request details to the internal constructors, which read
    /// ContextName, Uri and MethodName only.
    /// </summary>
    internal struct RequestInfo
    {
        public DateTimeOffset DateTime { get; set; }

        public string ContextName { get; set; }

        public string MethodName { get; set; }

        public string Uri { get; set; }
    }
}
