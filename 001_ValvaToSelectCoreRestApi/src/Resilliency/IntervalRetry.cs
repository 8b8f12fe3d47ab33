using System;

namespace ValvaTo.Select.Core.RestApi.Resilliency
{
    /// <summary>
    ///     Retry policy that will retry with a list of intervals.
    /// </summary>
    public class IntervalRetry : RetryPolicy
    {

        /// <summary>
        /// One entry per retry, indexed by retry count, so the array length is the maximum number
        /// of retries.
        /// </summary>
        private readonly TimeSpan[] _deltaBackoff;

        /// <summary>
        ///     Initializes a new <see cref="IRetryPolicy"/> with a list of intervals.
        /// </summary>
        /// <param name="deltaBackoff">An array of intervals for retry.</param>
        public IntervalRetry(params TimeSpan[] deltaBackoff)
        {
            // A null array becomes an empty one, which never retries.
            _deltaBackoff = deltaBackoff ?? new TimeSpan[0];
        }

        /// <summary>
        ///     When implemented, determines whether an operation should be 
        ///     retried, and the given delay before retry.
        /// </summary>
        /// <param name="isIdempotent">true to retry on all HTTP failures, false to only retry transport errors.</param>
        public override bool ShouldRetry(int currentRetryCount, int statusCode, bool isIdempotent,
            Exception lastException, out TimeSpan retryInterval)
        {
            // The base rules run first; a failure they reject never reaches the interval lookup.
            if (!base.ShouldRetry(currentRetryCount, statusCode, isIdempotent, lastException, out retryInterval))
            {
                return false;
            }

            // If the retry count is greater than the available number of intervals,
            //  go ahead and give up!
            if (currentRetryCount >= _deltaBackoff.Length)
            {
                // With Default, the fourth failure (count 3) gives up. That makes four calls in
                // total, with waits of 1, 5 and 30 seconds between them.
                retryInterval = TimeSpan.Zero;
                return false;
            }

            // Return the specified interval value
            retryInterval = _deltaBackoff[currentRetryCount];
            return true;

        }

        /// <summary>
        ///     Three times, 1, 5, then 30 second intervals.
        /// </summary>
        public static IntervalRetry Default = 
            new IntervalRetry(
                TimeSpan.FromSeconds(1), 
                TimeSpan.FromSeconds(5), 
                TimeSpan.FromSeconds(30));
    }
}
