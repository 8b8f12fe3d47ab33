using Newtonsoft.Json;
using ValvaTo.Select.Api.Core.HttpOData.Http;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// The external dependencies that are required by the client
    /// </summary>
    internal class HttpODataClientDependencies
    {
        /// <summary>
        /// Create a new set of dependencies
        /// </summary>
        public HttpODataClientDependencies(IHttpClient directClient, IHttpClient asyncJobClient, IPrimitiveValueFormatter primitiveValueFormatter, ITypeSerializerContext serializerContext, IHttpAsyncJobStrategy asyncJobStrategy)
        {
            // Every dependency may be null; Default passes null for all five, so consumers must
            // supply their own fallback for each one.
            this.DirectClient = directClient;
            this.AsyncJobClient = asyncJobClient;
            this.PrimitiveValueFormatter = primitiveValueFormatter;
            this.SerializerContext = serializerContext;
            // AsyncJobStrategy is the only dependency with a public setter, so it can be swapped
            // after construction while the others stay fixed.
            this.AsyncJobStrategy = asyncJobStrategy;
        }

        /// <summary>
        /// The abstract http client used for all ordinary http requests
        /// </summary>
        public IHttpClient DirectClient { get; private set; }
        /// <summary>
        /// The abstract http client used for async job polling requests
        /// </summary>
        public IHttpClient AsyncJobClient { get; private set; }
        /// <summary>
        /// The formatter for converting literal object values into strings
        /// </summary>
        public IPrimitiveValueFormatter PrimitiveValueFormatter { get; private set; }
        /// <summary>
        /// The serializer context for converting binary data and streams to performance atom/json strings
        /// </summary>
        public ITypeSerializerContext SerializerContext { get; private set; }
        /// <summary>
        /// The general strategy to use for making async requests, parsing responses, and managing exceptions
        /// </summary>
        public IHttpAsyncJobStrategy AsyncJobStrategy { get; set; }

        /// <summary>
        /// A base default set of dependencies with no further interaction with IOC but still resolving natural defaults (i.e. HttpClient)
        /// </summary>
        public static HttpODataClientDependencies Default = new HttpODataClientDependencies(null, null, null, null, null);
    }
}
