using ValvaTo.Select.Core.RestApi.Resilliency;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Shared defaults of the request helpers.
    /// </summary>
    public static class Util
    {
        /// <summary>
        ///     The retry options of calls made without any: no retry on top of the context's own
        ///     <c>RetryPolicy</c>, which already retries a transient failure inside each request.
        /// </summary>
        public static readonly RetryOptions DefaultRetryStrategy = new RetryOptions(RetryPolicy.None);
    }
}
