namespace ValvaTo.Select.Api.Core.HttpOData
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;

    /// <summary>
    ///  Represents an entry within the api call log.
    /// </summary>
    public class CallLogEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CallLogEntry"/>.
        /// </summary>
        /// <param name="requestDateTime">The time the api call was started in the UTC time format.</param>
        /// <param name="responseMessage">The response message received from a server request call.</param>
        public CallLogEntry(DateTimeOffset requestDateTime, HttpResponseMessage responseMessage)
        {
            this.RequestDateTime = requestDateTime;
            // ResponseDateTime is taken when the entry is built, not from the response, so it
            // measures time until logging. It is set before the null check so it is always filled.
            this.ResponseDateTime = DateTime.UtcNow;
            if (responseMessage == null)
            {
                // With a null response only the two timestamps are set; StatusCode stays at its
                // default of zero and the other fields stay null.
                return;
            }

            this.StatusCode = responseMessage.StatusCode;
            // Method and URL are recorded only when the request URI exists, so a request with no
            // URI also leaves HttpMethod null.
            if (responseMessage.RequestMessage != null && responseMessage.RequestMessage.RequestUri != null)
            {
                this.HttpMethod = responseMessage.RequestMessage.Method;
                this.Url = responseMessage.RequestMessage.RequestUri;
            }

            if (responseMessage.Headers != null)
            {
                this.SetCorrelationIds(responseMessage.Headers);
            }
        }

        private void SetCorrelationIds(HttpResponseHeaders headers)
        {
            if (headers == null)
            {
                return;
            }

            // The header name is matched with an exact, case-sensitive comparison. Multiple values
            // for the header are joined with ", ". If the header is absent, the property stays
            // null.
            var clientSessionIds = headers.Where(h => h.Key == "X-Client-Session-Id").Select(h => h.Value).FirstOrDefault();
            if (clientSessionIds != null)
            {
                this.ClientSessionId = string.Join(", ", clientSessionIds);    
            }

            var requestCorrelationIds = headers.Where(h => h.Key == "X-Request-Execution-Correlation-Id").Select(h => h.Value).FirstOrDefault();
            if (requestCorrelationIds != null)
            {
                this.RequestCorrelationId = string.Join(", ", requestCorrelationIds);    
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallLogEntry"/>.
        /// </summary>
        /// <param name="requestDateTime">The time the api call was started.</param>
        /// <param name="responseDateTime">The time the api executed upon.</param>
        /// <param name="httpMethod">The http method used to call the api.</param>
        /// <param name="url">The url requested.</param>
        /// <param name="clientSessionId">The client session id.</param>
        /// <param name="requestCorrelationId">The request correlation id.</param>
        /// <param name="statusCode">The http status code of the request.</param>
        public CallLogEntry(
            DateTimeOffset requestDateTime, 
            DateTimeOffset responseDateTime, 
            HttpMethod httpMethod, 
            Uri url, 
            string clientSessionId, 
            string requestCorrelationId, 
            HttpStatusCode statusCode)
        {
            this.RequestDateTime = requestDateTime;
            this.ResponseDateTime = responseDateTime;
            this.HttpMethod = httpMethod;
            this.Url = url;
            this.ClientSessionId = clientSessionId;
            this.RequestCorrelationId = requestCorrelationId;
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// Gets the time the api call was started in the UTC time format.
        /// </summary>
        public DateTimeOffset RequestDateTime { get; private set; }

        /// <summary>
        /// Gets the time the api call completed in the UTC time format.
        /// </summary>
        public DateTimeOffset ResponseDateTime { get; private set; }

        /// <summary>
        /// Gets the http method used to call the api.
        /// </summary>
        public HttpMethod HttpMethod { get; private set; }

        /// <summary>
        /// Gets the url api.
        /// </summary>
        public Uri Url { get; private set; }

        /// <summary>
        /// Gets the client session id.
        /// </summary>
        public string ClientSessionId { get; private set; }
       
        /// <summary>
        /// Gets the request correlation id.
        /// </summary>
        public string RequestCorrelationId { get; private set; }

        /// <summary>
        /// Gets the http status code of the response.
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }
    }
}
