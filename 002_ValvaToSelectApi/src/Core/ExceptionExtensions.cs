/*
 * Attaches request context to any exception and inspects exception trees. The Set* extensions put
 * a value into a RequestException's typed property, or into Exception.Data for other exceptions,
 * under the key names RequestException declares, so readers of Data find it either way. Each Set*
 * returns its argument for chaining and leaves the exception untouched when the value is null.
 * AllExceptions walks inner chains and AggregateException children lazily, and IsFatal uses that
 * walk to look for process-level failure types. GetTrimBaseExceptionMessage reduces the innermost
 * message to its first sentence and caps its length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ValvaTo.Select.Api.Core
{
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// A null Uri returns the exception unchanged without a null check on the exception itself,
        /// so a null exception with a null Uri comes back as null instead of throwing. Otherwise
        /// the string form goes to the string overload.
        /// </summary>
        public static TException SetUrl<TException>(this TException @this, Uri url) where TException : Exception
        {
            if (url == null)
            {
                return @this;
            }

            return @this.SetUrl(url.ToString());
        }

        public static TException SetUrl<TException>(this TException @this, string url) where TException : Exception
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            if (url == null)
            {
                return @this;
            }

            // The cast goes through object because TException cannot be converted to
            // RequestException directly. With the key names as declared, the Url property also
            // stores under Data["Url"], so both branches end in the same Data entry.
            if (@this is RequestException)
            {
                ((RequestException)(object)@this).Url = url;
            }
            else
            {
                @this.Data["Url"] = url;
            }

            return @this;
        }

        public static TException SetRequestCorrelationId<TException>(this TException @this, string requestCorrelationId) where TException : Exception
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            if (requestCorrelationId == null)
            {
                return @this;
            }

            // Both branches fill the RequestCorrelationId entry of Data: the internal property
            // setter for RequestException, or the shared static key name for any other exception.
            if (@this is RequestException)
            {
                ((RequestException)(object)@this).RequestCorrelationId = requestCorrelationId;
            }
            else
            {
                @this.Data[RequestException.RequestCorrelationIdName] = requestCorrelationId;
            }

            return @this;
        }

        public static TException SetServerAppVersion<TException>(this TException @this, string serverAppVersion) where TException : Exception
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            if (serverAppVersion == null)
            {
                return @this;
            }

            // As with the correlation id, the shared static key name keeps the Data entry readable
            // through RequestException.ServerAppVersion when the exception is one.
            if (@this is RequestException)
            {
                ((RequestException)(object)@this).ServerAppVersion = serverAppVersion;
            }
            else
            {
                @this.Data[RequestException.ServerAppVersionName] = serverAppVersion;
            }

            return @this;
        }

        public static TException SetDiagnosticsMessage<TException>(this TException @this, string diagnosticsMessage) where TException : Exception
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            if (diagnosticsMessage == null)
            {
                return @this;
            }

            if (@this is RequestException)
            {
                ((RequestException)(object)@this).DiagnosticMessage = diagnosticsMessage;
            }
            else
            {
                @this.Data[RequestException.DiagnosticMessageName] = diagnosticsMessage;
            }

            return @this;
        }

        /// <summary>
        /// Yields depth-first: the exception itself, then each AggregateException child's whole
        /// tree, then the walk continues down InnerException. A null argument yields nothing.
        /// Because this is an iterator, nothing runs until the sequence is enumerated.
        /// </summary>
        public static IEnumerable<Exception> AllExceptions(this Exception ex)
        {
            while (ex != null)
            {
                yield return ex;
                var aggregateException = ex as AggregateException;
                if (aggregateException != null)
                {
                    foreach (var innerEx in aggregateException.InnerExceptions)
                    {
                        foreach (var exception in innerEx.AllExceptions())
                        {
                            yield return exception;
                        }
                    }
                }

                ex = ex.InnerException;
            }
        }

        /// <summary>
        /// True when any exception in the tree matches IsFatalNonRecursive. Null gives false, and
        /// Any stops at the first match.
        /// </summary>
        public static bool IsFatal(this Exception exception)
        {
            return exception != null && exception.AllExceptions().Any(IsFatalNonRecursive);
        }

        /// <summary>
        /// Works on GetBaseException, the innermost exception. Example: "Timeout expired. Please
        /// retry." has ". " at index 15, so the result is "Timeout expired" without the dot. A
        /// message with no ". " is only length-capped. A negative cap falls back to 200, while a
        /// cap of 0 returns an empty string.
        /// </summary>
        public static string GetTrimBaseExceptionMessage(this Exception ex, int maximumCharacters = 200)
        {
            if (ex == null)
            {
                return "Exception unavailable.";
            }

            string message = ex.GetBaseException().Message;
            if (string.IsNullOrEmpty(message))
            {
                return "Exception message unavailable.";
            }

            if (maximumCharacters < 0)
            {
                maximumCharacters = 200;
            }

            int indexOfDot = message.IndexOf(". ", StringComparison.InvariantCulture);
            // Index 0 is excluded, so a message that starts with ". " is not cut down to an empty
            // string.
            if (indexOfDot > 0)
            {
                message = message.Substring(0, indexOfDot);
            }

            if (message.Length > maximumCharacters)
            {
                message = message.Substring(0, maximumCharacters);
            }

            return message;
        }

        private static bool IsFatalNonRecursive(Exception exception)
        {
            // InsufficientMemoryException derives from OutOfMemoryException but is excluded, so
            // only OutOfMemoryException and its other subclasses count here.
            return exception is OutOfMemoryException && !(exception is InsufficientMemoryException)
                || exception is System.Threading.ThreadAbortException
                || exception is AccessViolationException
                || exception is SEHException;
        }
    }
}
