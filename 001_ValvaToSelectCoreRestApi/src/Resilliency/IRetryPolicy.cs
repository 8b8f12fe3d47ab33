namespace ValvaTo.Select.Core.RestApi.Resilliency
{
    using System;

    /// <summary>
    /// Represents a retry policy with logic to determine whether to retry or not.
    /// </summary>
    public interface IRetryPolicy
    {
        /// <summary>
        /// Determine whether to retry on the specified statusCode and lastException.
        /// </summary>
        /// <param name="currentRetryCount">The number of retries executed. The value is 0 when the first retry is about to be executed, 1 when the second retry is about to be executed, and so on.</param>
        /// <param name="statusCode">The HTTP status code from server response.</param>
        /// <param name="isIdempotent">True if the operation is idempotent, for example, any GET operation is idempotent. Retrying operation on non-idempotent may have undesired result, for example double posting.</param>
        /// <param name="lastException">The exception that caused the operation to end, can be NULL.</param>
        /// <param name="retryInterval">The interval to wait before retrying.</param>
        /// <returns>True if the operation should be retried; false otherwise.</returns>
        bool ShouldRetry(int currentRetryCount, int statusCode, bool isIdempotent, Exception lastException, out TimeSpan retryInterval);
    }
}
