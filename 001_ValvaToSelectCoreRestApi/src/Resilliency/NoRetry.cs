using System;

namespace ValvaTo.Select.Core.RestApi.Resilliency
{
    /// <summary>
    ///     A retry policy that does not retry.
    /// </summary>
    public class NoRetry : RetryPolicy
    {
        /// <summary>
        ///     Always returns false, no retry.
        /// </summary>
        /// <param name="isIdempotent">true to retry on all HTTP failures, false to only retry transport errors.</param>
        public override bool ShouldRetry(int currentRetryCount, int statusCode, bool isIdempotent, 
            Exception lastException,
            out TimeSpan retryInterval)
        {
            // The base-class checks are skipped, so every failure is rethrown immediately by the
            // Retry helpers.
            retryInterval = TimeSpan.Zero;
            return false;
        }
    }
}
