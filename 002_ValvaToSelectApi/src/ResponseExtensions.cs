/*
 * Extension methods that read service metadata from responses: validation messages decoded from
 * the X-Validation-Messages header, the first change operation of a data service response, and the
 * X-App-Version header. The two GetValidationMessages overloads decode the same JSON the same way
 * but differ when the header is absent: the dictionary form returns null, while the
 * HttpResponseHeaders form returns an empty list.
 */
using System;
using System.IO;
using Microsoft.OData.Client;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;
using ValvaTo.Select.Core.RestApi;
using Newtonsoft.Json;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Extension methods to for Select response objects
    /// </summary>
    public static class ResponseExtensions
    {
        /// <summary>
        /// Obtains the <see cref="ValidationMessage"/> from headers 
        /// </summary>
        /// <param name="headers"></param>
        /// <returns>An IEnumerable of <see cref="ValidationMessage"/>. </returns>
        internal static IEnumerable<ValidationMessage> GetValidationMessages(this IDictionary<string, string> headers)
        {
            IEnumerable<ValidationMessage> validationMessages = null;
            string headerValue;
            // Without the header the result stays null, so callers must test for null rather than
            // for an empty sequence.
            if (headers.TryGetValue("X-Validation-Messages", out headerValue))
            {
                var encoding = new UTF8Encoding();
                var stream = new MemoryStream(encoding.GetBytes(headerValue));
                // The header value is UTF-8 encoded and parsed as a JSON array of
                // ValidationMessage, with ValidationSeverity passed as a known type.
                var serializer = new DataContractJsonSerializer(typeof(IEnumerable<ValidationMessage>),
                    new List<Type> { typeof(ValidationSeverity) });

                // The as cast yields null if the deserialized object is not an IEnumerable of
                // ValidationMessage.
                validationMessages = serializer.ReadObject(stream) as IEnumerable<ValidationMessage>;
            }
            return validationMessages;
        }

        [SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength",
            Justification = "GetValidationMessages")]
        internal static IEnumerable<ValidationMessage> GetValidationMessages(this HttpResponseHeaders headers)
        {
            IEnumerable<ValidationMessage> validationMessages = new List<ValidationMessage>();
            IEnumerable<string> headerValues;
            if (headers.TryGetValues("X-Validation-Messages", out headerValues))
            {
                var encoding = new UTF8Encoding();
                // Only the first value of the header is decoded; any further values are ignored.
                var stream = new MemoryStream(encoding.GetBytes(headerValues.First()));
                var serializer = new DataContractJsonSerializer(typeof(IEnumerable<ValidationMessage>),
                    new List<Type> { typeof(ValidationSeverity) });

                validationMessages = serializer.ReadObject(stream) as IEnumerable<ValidationMessage>;
            }
            return validationMessages;
        }

        public static OperationResponse GetOperationResponse(this DataServiceResponse dataServiceResponse)
        {
            // Cast throws InvalidCastException if the first element is not a
            // ChangeOperationResponse; an empty response yields null.
            return dataServiceResponse.Cast<ChangeOperationResponse>().FirstOrDefault();
        }

        internal static string GetAppVersion(this OperationResponse response)
        {
            string appVersion;
            // A missing header yields the literal unspecified instead of null.
            return response.Headers.TryGetValue("X-App-Version", out appVersion) ? appVersion : "unspecified";
        }
    }
}
