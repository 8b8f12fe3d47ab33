using System;
using ValvaTo.Select.Core.RestApi.Resilliency;
using System.Net;
using System.Net.Http;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// Parameterized options on how the client should be initialized
    /// </summary>
    public class HttpODataClientOptions
    {
        /// <summary>
        /// Create a new options
        /// </summary>
        public HttpODataClientOptions(string format = "json", 
            MetadataDetails metadataDetails = MetadataDetails.Minimal, 
            bool ignoreResourceNotFoundException = false, 
            TimeSpan? timeOut = null, 
            IRetryPolicy retryPolicy = null,
            bool automaticDecompression = true,
            IWebProxy proxy = null,
            bool useProxy = true)
        {
            // Format is stored as given with no validation; "json" is only the default argument.
            this.Format = format;
            this.MetadataDetails = metadataDetails;
            this.IgnoreResourceNotFoundException = ignoreResourceNotFoundException;
            // A null timeout becomes 25 minutes, so TimeOut is never null and every operation has
            // a finite limit.
            this.TimeOut = timeOut ?? TimeSpan.FromMinutes(25);
            // A null retry policy falls back to IntervalRetry.Default, so RetryPolicy is never
            // null.
            this.RetryPolicy = retryPolicy ?? IntervalRetry.Default;
            this.AutomaticDecompression = automaticDecompression;
            // Proxy may stay null, which here means the default system proxy configuration rather
            // than no proxy.
            this.Proxy = proxy;
            // UseProxy is stored separately from Proxy, so UseProxy false turns proxying off even
            // when a proxy is given.
            this.UseProxy = useProxy;
        }

        /// <summary>
        /// Format of client requests and responses
        /// </summary>
        public string Format { get; private set; }
        /// <summary>
        /// Level of metadata output to include in responses
        /// </summary>
        public MetadataDetails MetadataDetails { get; private set; } 
        /// <summary>
        /// Indicator as to whether or not an exception should be thrown for a 404
        /// </summary>
        public bool IgnoreResourceNotFoundException { get; private set; } 
        /// <summary>
        /// The maximum amount of time the client should allow any single operation to run
        /// </summary>
        public TimeSpan TimeOut { get; private set; } 
        /// <summary>
        /// The behavior to use when a request yields a transient error (i.e. 503 status)
        /// </summary>
        public IRetryPolicy RetryPolicy { get; private set; }
        /// <summary>
        /// Indicator as to whether or not to ask for compressed responses (Http-standard compression only)
        /// </summary>
        public bool AutomaticDecompression { get; private set; }
        /// <summary>
        /// Sets egress proxy server configuration: if null, use default system proxy server configuration
        /// </summary>
        public IWebProxy Proxy { get; private set; }
        /// <summary>
        /// Sets whether egress proxy server confgiruation are used
        /// </summary>
        public bool UseProxy { get; private set; }
        /// <summary>
        /// The default options
        /// </summary>
        public static HttpODataClientOptions Default = new HttpODataClientOptions();
    }
}
