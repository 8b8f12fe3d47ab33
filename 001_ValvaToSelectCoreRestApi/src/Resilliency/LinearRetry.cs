using System;

namespace ValvaTo.Select.Core.RestApi.Resilliency
{
    /// <summary>
    ///     A retry policy that retries up to a maximum number of attempts
    ///     with a constant delay.
    /// </summary>
    public class LinearRetry : RetryPolicy
    {
        private readonly TimeSpan _deltaBackoff;
        private readonly int _maxAttempts;

        /// <summary>
        /// maxAttempts counts retries, not calls: 3 allows up to four calls, and zero or less never
        /// retries.
        /// </summary>
        public LinearRetry(TimeSpan deltaBackoff, int maxAttempts)
        {
            _deltaBackoff = deltaBackoff;
            _maxAttempts = maxAttempts;
        }

        /// <summary>
        ///     When implemented, determines whether an operation should be 
        ///     retried, and the given delay before retry.
        /// </summary>
        /// <param name="isIdempotent">true to retry on all HTTP failures, false to only retry transport errors.</param>
        public override bool ShouldRetry(int currentRetryCount, int statusCode, bool isIdempotent, 
            Exception lastException,
            out TimeSpan retryInterval)
        {
            if (!base.ShouldRetry(currentRetryCount, statusCode, isIdempotent, lastException, out retryInterval))
            {
                return false;
            }

            // Every retry waits the same interval; the value is set even when the result is false.
            retryInterval = _deltaBackoff;
            return currentRetryCount < _maxAttempts;

        }
    }
}
