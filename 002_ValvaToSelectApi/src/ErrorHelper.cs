using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Helper methods for error handling.
    /// </summary>
    internal class ErrorHelper
    {
        /// <summary>
        /// Handles data service exception with re-authenticate function.
        /// </summary>
        /// <param name="context">Data service context.</param>
        /// <param name="methodName">Context method name.</param>
        /// <param name="uri">Resource URI.</param>
        /// <param name="action">Action need to executed.</param>
        /// <exception cref="ArgumentNullException">Parameter action cannot be null.</exception>
        /// <exception cref="TransportException"><see cref="Microsoft.OData.Client.DataServiceTransportException" />.</exception>
        /// <exception cref="RequestException">
        /// <see cref="Microsoft.OData.Client.DataServiceRequestException" />
        /// or <see cref="Microsoft.OData.Client.DataServiceClientException" />.
        /// </exception>
        /// <exception cref="TimeoutException">The request timed out.</exception>
        public static void HandleDataServiceExceptionWithReAuthenticate(
            IDssDataServiceContext context,
            string methodName,
            Uri uri,
            Action action)
        {
            // Checked here because the wrapper lambda below would otherwise capture the null and
            // fail only when it runs, inside the re-authentication call.
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            HandleDataServiceExceptionWithReAuthenticate<int>(
                context,
                methodName,
                uri,
                () =>
                {
                    action();
                    // The zero is a placeholder so that a void action can use the generic
                    // overload; the value is thrown away.
                    return 0;
                });
        }

        /// <summary>
        /// Handles data service exception with re-authenticate function.
        /// </summary>
        /// <param name="context">Data service context.</param>
        /// <param name="methodName">Context method name.</param>
        /// <param name="uri">Resource URI.</param>
        /// <param name="action">Action need to executed.</param>
        /// <exception cref="ArgumentNullException">Parameter action cannot be null.</exception>
        /// <exception cref="TransportException"><see cref="Microsoft.OData.Client.DataServiceTransportException" />.</exception>
        /// <exception cref="RequestException">
        /// <see cref="Microsoft.OData.Client.DataServiceRequestException" />
        /// or <see cref="Microsoft.OData.Client.DataServiceClientException" />.
        /// </exception>
        /// <exception cref="TimeoutException">The request timed out.</exception>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1006:DoNotNestGenericTypesInMemberSignatures",
            Justification = "Performance concerns.")]
        public static T HandleDataServiceExceptionWithReAuthenticate<T>(
            IDssDataServiceContext context,
            string methodName,
            Uri uri,
            Func<T> action)
        {
            // Error translation happens inside the re-authentication callback, so each retry also
            // clears and resets the validation messages.
            return Helper.ReAuthenticateIfNecessary(context,
                () => HandleDataServiceException(
                    context,
                    methodName,
                    uri,
                    action));
        }

        /// <summary>
        /// Handles data service exception.
        /// </summary>
        /// <typeparam name="T">Action response type.</typeparam>
        /// <param name="context">Data service context.</param>
        /// <param name="methodName">Context method name.</param>
        /// <param name="uri">Resource URI.</param>
        /// <param name="action">Action need to executed.</param>
        /// <exception cref="ArgumentNullException">Parameter action cannot be null.</exception>
        /// <exception cref="TransportException"><see cref="Microsoft.OData.Client.DataServiceTransportException" />.</exception>
        /// <exception cref="RequestException">
        /// <see cref="Microsoft.OData.Client.DataServiceRequestException" />
        /// or <see cref="Microsoft.OData.Client.DataServiceClientException" />.
        /// </exception>
        /// <exception cref="TimeoutException">The request timed out.</exception>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Checked the exception type in the internal function.")]
        public static T HandleDataServiceException<T>(
            IDssDataServiceContext context,
            string methodName,
            Uri uri,
            Func<T> action) 
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            // The URL is kept as text only for exception details; a null uri gives a null URL.
            var url = uri == null ? null : uri.ToString();
            // This is a direct cast, so a context that does not also implement
            // IDssDataServiceContextInternal throws InvalidCastException before the action runs.
            var dssContext = (IDssDataServiceContextInternal)context;

            // Reset the validation messages before executing the function.
            // This prevents the validation messages from becoming stale in the case that a call to 
            // SaveChanges was performed, but batching mode was turned on so the returned messages
            // do not pertain to the call that has just been performed.
            dssContext.SetValidationMessages(null);

            try
            {
                // The catch blocks below are matched in order against the exception type the
                // action throws, so if one of these exception types derives from another, the
                // earlier block catches it.
                return action.Invoke();
            }
            // Data service exceptions
            catch (Microsoft.OData.Client.DataServiceRequestException dataServiceRequestException)
            {
                // This stays null when the response or its headers are missing; the resulting
                // exception then carries no validation messages and the context keeps the null set
                // earlier.
                IEnumerable<ValidationMessage> validationMessages = null;
                if (dataServiceRequestException.Response != null)
                {
                    var operationResponse = dataServiceRequestException.Response.GetOperationResponse();
                    if (operationResponse != null && operationResponse.Headers != null)
                    {
                        validationMessages = operationResponse.Headers.GetValidationMessages();
                        dssContext.SetValidationMessages(validationMessages);
                    }
                }

                // Only the last failing operation response is used for the exception, even when a
                // batch has several failures.
                throw CreateException(
                    dataServiceRequestException,
                    context.GetType().Name,
                    url,
                    methodName,
                    validationMessages);
            }
            catch (Microsoft.OData.Client.DataServiceTransportException transpEx)
            {
                // Reset the validation messages
                dssContext.SetValidationMessages(null);

                throw new TransportException(
                    transpEx.Message,
                    context.GetType().Name,
                    url,
                    methodName,
                    transpEx);
            }
            catch (Microsoft.OData.Client.DataServiceClientException dataServiceClientException)
            {
                // This client error is treated as a null result, so callers get default(T), for
                // example null or 0, instead of an exception.
                if (IsCantSerializeNullError(dataServiceClientException))
                {
                    // If a request returns NULL, then this exception is thrown.
                    // The standard ValvaTo WebApi service does not return NULL when a scalar property value is invoked().
                    // Suppress this exception.
                    return default(T);
                }

                // Reset the validation messages
                dssContext.SetValidationMessages(null);

                // A client exception has no error id or server version, so "Unknown" fills both,
                // and the local stack trace serves as the diagnostic text.
                throw CreateException(
                    dataServiceClientException.Message,
                    dataServiceClientException.StatusCode,
                    "Unknown",
                    dataServiceClientException.StackTrace,
                    "Unknown",
                    context.GetType().Name,
                    url,
                    methodName);
            }
            catch (System.Net.WebException webException)
            {
                // Reset the validation messages
                dssContext.SetValidationMessages(null);

                throw new TransportException(webException.Message, context.GetType().Name, url, methodName, webException);
            }

            // Occasionally these exceptions are wrapped
            catch (Microsoft.OData.Client.DataServiceQueryException dataServiceQueryException)
            {
                // A wrapped null-entry error is also turned into default(T), before any of the
                // response is read.
                if (IsCantSerializeNullError(dataServiceQueryException))
                {
                    // If a request returns NULL, then this exception is thrown.
                    // The standard ValvaTo WebApi service does not return NULL when a scalar property value is invoked().
                    // Suppress this exception.
                    return default(T);
                }

                var validationMessages =
                    dataServiceQueryException.Response.Headers.GetValidationMessages();

                // Here the URL is replaced by the request URI that actually failed, instead of the
                // one the caller passed in.
                url = dataServiceQueryException.Response.Query.RequestUri.ToString();
                dssContext.SetValidationMessages(validationMessages);

                throw CreateException(
                    dataServiceQueryException.Response,
                    context.GetType().Name,
                    url,
                    methodName,
                    validationMessages);
            }
            catch (TaskCanceledException taskCanceledException)
            {
                // When the token really was cancelled the exception is rethrown unchanged; any
                // other TaskCanceledException is taken to mean a timeout.
                if (taskCanceledException.CancellationToken.IsCancellationRequested)
                {
                    throw;
                }

                // TimeoutException is not a RequestException, so callers need to catch it on its
                // own.
                throw new TimeoutException("Request timed out.", taskCanceledException);
            }
        }

        private static bool IsCantSerializeNullError(Exception ex)
        {
            // The whole InnerException chain is searched, because the error may be wrapped at any
            // depth.
            while (ex != null)
            {
                if (ex.Message != null && ex.Message.Contains("Cannot serialize a null 'entry'."))
                {
                    return true;
                }
                ex = ex.InnerException;
            }

            return false;
        }

        /// <summary>
        /// Creates request exceptions from <see cref="Microsoft.OData.Client.DataServiceRequestException"/> object.
        /// </summary>
        /// <param name="dataServiceRequestException">DataServiceRequestException.</param>
        /// <param name="context">The data service context.</param>
        /// <param name="url">The URL where the error is raised on the data service.</param>
        /// <param name="method">The method invokes the data service request.</param>
        /// <param name="validationMessages">Validation messages. Default null.</param>
        /// <returns>The corresponding request exception.</returns>
        private static RequestException CreateException(
            Microsoft.OData.Client.DataServiceRequestException dataServiceRequestException,
            string context,
            string url,            
            string method,
            IEnumerable<ValidationMessage> validationMessages = null)
        {
            // Prefer the last operation response that carries an error.
            var changeOperationResponse =
                dataServiceRequestException.Response.Cast<Microsoft.OData.Client.ChangeOperationResponse>().LastOrDefault(
                    r => r.Error != null) ??
                dataServiceRequestException.Response.Cast<Microsoft.OData.Client.ChangeOperationResponse>().
                    LastOrDefault();

            return CreateException(changeOperationResponse, context, url, method, validationMessages);
        }

        /// <summary>
        /// Creates request exceptions from <see cref="Microsoft.OData.Client.OperationResponse"/> object.
        /// </summary>
        /// <remarks>
        /// If the error cannot be parsed as ODataError payload, ODataError will be null (e.g., the error caused by the gateway).
        /// </remarks>
        /// <param name="operationResponse">OperationResponse.</param>
        /// <param name="context">The data service context.</param>
        /// <param name="url">The URL where the error is raised on the data service.</param>
        /// <param name="method">The method invokes the data service request.</param>
        /// <param name="validationMessages">Validation messages. Default null.</param>
        /// <returns>The corresponding request exception.</returns>        
        public static RequestException CreateException(Microsoft.OData.Client.OperationResponse operationResponse,
            string context,
            string url,
            string method,
            IEnumerable<ValidationMessage> validationMessages = null)
        {
            string errorMessage = operationResponse.Error != null ? operationResponse.Error.Message : "Unknown Error";
            var statusCode = operationResponse.StatusCode;
            var oDataError = GetODataError(operationResponse.Error, operationResponse.Headers, context, url, method);
            // The server's inner-error stack trace takes priority; the exception's own stack trace
            // is used only when none was parsed.
            var stackTrace = GetStackTrace(oDataError) ?? (operationResponse.Error != null ? operationResponse.Error.StackTrace : null);
            string errorId = null;
            if (oDataError != null)
            {
                errorId = oDataError.Code;
                if (oDataError.Message != null)
                {
                    errorMessage = oDataError.Message;
                    var innerError = oDataError.InnerError;

                    // The inner messages are joined onto the top message, one per line, stopping
                    // at the first inner error whose message is null.
                    while (innerError != null && innerError.Message != null)
                    {
                        errorMessage += "\r\n" + innerError.Message;
                        innerError = innerError.InnerError;
                    }
                }
            }

            if (!string.IsNullOrEmpty(stackTrace))
            {
                // The stack trace is added to the end of the message and is also kept separately
                // as DiagnosticMessage.
                errorMessage += "\r\n\r\n" + stackTrace;
            }

            var appVersion = operationResponse.GetAppVersion();

            return CreateException(errorMessage, statusCode, errorId, stackTrace, appVersion, context, url, method, validationMessages);
        }

        /// <summary>
        /// Creates request exceptions from raw data.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="statusCode">The http status code.</param>
        /// <param name="errorId">The error id.</param>
        /// <param name="stackTrace">The stack trace.</param>
        /// <param name="appVersion">The application version.</param>
        /// <param name="context">The data service context.</param>
        /// <param name="url">The URL where the error is raised on the data service.</param>
        /// <param name="method">The method invokes the data service request.</param>
        /// <param name="validationMessages">Validation messages. Default null.</param>
        /// <returns>The corresponding request exception.</returns>
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Code analysis is in error.")]
        public static RequestException CreateException(
            string errorMessage,
            int statusCode,
            string errorId,
            string stackTrace,
            string appVersion,
            string context,
            string url,            
            string method,
            IEnumerable<ValidationMessage> validationMessages = null)
        {
            RequestException exception;
            switch (statusCode)
            {
                case 400:
                    exception = new ValidationException(errorId, errorMessage, context, url, method, validationMessages);
                    break;
                case 401:
                    // A 401 is thrown here instead of being returned, so it skips the version and
                    // diagnostic fields set below and carries no context or URL.
                    throw new UnauthorizedException(null, errorMessage, null);
                case 403:
                    exception = new ForbiddenException(errorId, errorMessage, context, url, method);
                    break;
                case 404:
                    exception = new NotFoundException(errorId, errorMessage, context, url, method);
                    break;
                case 408:
                    exception = new RequestTimeoutException(errorId, errorMessage, context, url, method);
                    break;
                case 502:
                    exception = new BadGatewayException(errorId, errorMessage, context, url, method);
                    break;
                case 409:
                    exception = new ConflictException(errorId, errorMessage, context, url, method);
                    break;
                case 504:
                    exception = new GatewayTimeoutException(errorId, errorMessage, context, url, method);
                    break;
                case 413:
                    exception = new PayloadTooLargeException(errorId, errorMessage, context, url, method);
                    break;
                default:
                    // Any other status, 500 included, becomes a plain RequestException that keeps
                    // the numeric code.
                    exception = new RequestException(errorId, statusCode, errorMessage, context, url, method, null);
                    break;
            }

            exception.ServerAppVersion = appVersion;
            exception.DiagnosticMessage = stackTrace;

            return exception;
        }

        private class RestApiHttpWebResponseMessage : Microsoft.OData.Client.HttpWebResponseMessage
        {
            public RestApiHttpWebResponseMessage(IDictionary<string, string> headers, int statusCode, Func<Stream> getResponseStream)
                : base(headers, statusCode, getResponseStream)
            {
            }

            /// <summary>
            /// Add throws if the header already exists, so reading the response cannot quietly
            /// replace a header.
            /// </summary>
            public override void SetHeader(string headerName, string headerValue)
            {
                ((IDictionary<string, string>)Headers).Add(headerName, headerValue);
            }
        }

        private static Microsoft.OData.ODataError GetODataError(Exception exception, IDictionary<string, string> headers, string context, string url, string method) 
        {
            if (exception == null)
            {
                return null;
            }

            var utf8Encoding = new UTF8Encoding();
            // The exception message is treated as the response body, so an OData JSON error that
            // was returned as the message can be parsed again.
            var responseStream = new MemoryStream(utf8Encoding.GetBytes(exception.Message))
            {
                Position = 0
            };

            var dataServiceException = exception as Microsoft.OData.Client.DataServiceClientException;
            if (dataServiceException != null)
            {
                // A client exception with no Content-Type, or with an HTML body, cannot be read as
                // an OData error, so it is built from the exception chain.
                if (!headers.ContainsKey("Content-Type") || headers["Content-Type"] == "text/html")
                {
                    return CreateODataError(dataServiceException);
                }
            }

            var odataContentTypeException = exception as Microsoft.OData.ODataContentTypeException;
            if (odataContentTypeException != null)
            {
                // A content-type failure is thrown as InvalidRequestException straight from inside
                // the error conversion.
                throw new InvalidRequestException(odataContentTypeException.Message, context, url, method, odataContentTypeException);
            }

            var responseMessage = new RestApiHttpWebResponseMessage(headers, 500, () => responseStream);
            using (var reader = new Microsoft.OData.ODataMessageReader(responseMessage))
            {
                try
                {
                    var err = reader.ReadError();
                    // Any parse failure gives null, and the caller then falls back to the
                    // exception's own message.
                    return err;
                }
                catch
                {
                    // Do nothing because the response doesn't have error in ODataError format.
                }
            }

            return null;
        }

        private static Microsoft.OData.ODataError CreateODataError(Microsoft.OData.Client.DataServiceClientException dsce)
        {
            if (dsce == null)
            {
                return null;
            }
            return new Microsoft.OData.ODataError
            {
                Code = dsce.StatusCode.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Message = dsce.Message,
                InnerError = CreateODataInnerError(dsce.InnerException as Microsoft.OData.Client.DataServiceClientException),
            };
        }

        private static Microsoft.OData.ODataInnerError CreateODataInnerError(Microsoft.OData.Client.DataServiceClientException dsce)
        {
            if (dsce == null)
            {
                return null;
            }
            return new Microsoft.OData.ODataInnerError
            {
                Message = dsce.Message,
                InnerError = CreateODataInnerError(dsce.InnerException as Microsoft.OData.Client.DataServiceClientException),
            };
        }

        private static string GetStackTrace(Microsoft.OData.ODataError oDataError)
        {
            if (oDataError != null && oDataError.InnerError != null)
            {
                return oDataError.InnerError.StackTrace;
            }

            return null;
        }
    }
}
