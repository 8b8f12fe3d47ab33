/*
 * Supplies the shared retry decision and the loops that rerun an operation until it succeeds or
 * the policy declines. The base ShouldRetry rejects non-idempotent transport failures and status
 * codes 1 through 501. Derived policies call it first and then add their own limits and delays.
 * The static Retry and RetryAsync helpers wrap a void operation as one returning 0, catch each
 * exception and ask the policy with a rising count. If the policy agrees, they wait the returned
 * interval, run beforeRetry, and try again.
 */
using System;
using System.Threading.Tasks;

namespace ValvaTo.Select.Core.RestApi.Resilliency
{
    /// <summary>
    ///     Base class for retry behavior.  Implements standard patterns for
    ///     default values and static no retry policy
    /// </summary>
    public abstract class RetryPolicy :IRetryPolicy
    {
        #region Static

        /// <summary>
        ///     No retry policy.
        /// </summary>
        public static IRetryPolicy None = new NoRetry();
        /// <summary>
        ///     Three times with back off.
        /// </summary>
        public static IRetryPolicy ThreeTimesExponentialBackOff = IntervalRetry.Default;
        /// <summary>
        ///     Three times no delay.
        /// </summary>
        public static IRetryPolicy ThreeTimesNoDelay = new LinearRetry(TimeSpan.Zero, 3);

        #endregion

        /// <summary>
        /// A status code of 0 counts as no HTTP status and passes the status checks. For example,
        /// 503 returns true and 404 returns false.
        /// </summary>
        public virtual bool ShouldRetry(int currentRetryCount, int statusCode, bool isIdempotent,
            Exception lastException, out TimeSpan retryInterval)
        {
            retryInterval = TimeSpan.Zero;

            // if the request is not isIdempotent and we had a transport failure, do not retry
            if (!isIdempotent && 
                lastException != null && 
                lastException.GetType().Name == "Transport")
            {
                return false;
            }

            //Do not retry status codes up to 500
            if (statusCode > 0 && statusCode < 501)
            {
                return false;
            }

            //Handle 501
            if (statusCode == 501)
            {
                return false;
            }

            return true;
        }

        /// <param name="isIdempotent">true to retry on all HTTP failures, false to only retry transport errors.</param>
        public static void Retry(
            Action method, 
            IRetryPolicy retryPolicy = null, 
            bool isIdempotent = false,
            Action beforeRetry = null)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            Retry(() =>
            {
                method();
                return 0;
            }, retryPolicy, isIdempotent, beforeRetry);
        }

        public static T Retry<T>(Func<T> method, 
            IRetryPolicy retryPolicy = null, 
            bool isIdempotent = false, 
            Action beforeRetry = null)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            // With a null policy, ThreeTimesNoDelay allows counts 0, 1 and 2. That gives three
            // immediate retries, four calls in all, before the fourth failure is rethrown.
            retryPolicy = retryPolicy ?? ThreeTimesNoDelay;

            int retryCount = 0;
            while (true)
            {
                try
                {
                    return method();
                }
                catch (Exception e)
                {
                    TimeSpan retryInterval;
                    // The loop always passes status 0, so here the decision rests only on the
                    // exception and isIdempotent. The post-increment means the first failure is
                    // asked about with count 0.
                    if (retryPolicy == null || !retryPolicy.ShouldRetry(retryCount++, 0, isIdempotent, e, out retryInterval))
                    {
                        // A bare throw rethrows the caught exception with its original stack
                        // trace.
                        throw;
                    }
                    // Blocks the calling thread for the interval. An exception from beforeRetry
                    // leaves the loop without any further retry.
                    Task.Delay(retryInterval).Wait();
                    if (beforeRetry != null)
                    {
                        beforeRetry();
                    }
                }
            }
        }

        public static async Task RetryAsync(
            Func<Task> method,
            IRetryPolicy retryPolicy = null,
            bool isIdempotent = false,
            Func<Task> beforeRetry = null)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            await RetryAsync<int>(async () =>
            {
                await method();
                return 0;
            }, retryPolicy, isIdempotent, beforeRetry);
        }

        public static async Task<T> RetryAsync<T>(
            Func<Task<T>> method,
            IRetryPolicy retryPolicy = null,
            bool isIdempotent = false,
            Func<Task> beforeRetry = null)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            retryPolicy = retryPolicy ?? ThreeTimesNoDelay;

            int retryCount = 0;
            while (true)
            {
                try
                {
                    return await method();
                }
                catch (Exception e)
                {
                    TimeSpan retryInterval;
                    if (retryPolicy == null || !retryPolicy.ShouldRetry(retryCount++, 0, isIdempotent, e, out retryInterval))
                    {
                        throw;
                    }
                    // Unlike the synchronous loop, this waits without blocking a thread.
                    // beforeRetry is awaited before the next attempt.
                    await Task.Delay(retryInterval);
                    if (beforeRetry != null)
                    {
                        await beforeRetry();
                    }
                }
            }
        }
    }
}
