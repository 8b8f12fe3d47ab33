using ValvaTo.Select.Core.RestApi.Resilliency;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Options applied when a failed service request is retried: the retry policy that
    ///     <see cref="Requester.ExecuteWithRetry{T}"/> hands the request to.
    /// </summary>
    public class RetryOptions
    {
        public RetryOptions(IRetryPolicy retryPolicy)
        {
            RetryPolicy = retryPolicy;
        }

        /// <summary>
        ///     The policy that decides whether, and after what delay, a failed request is sent again.
        /// </summary>
        public IRetryPolicy RetryPolicy { get; private set; }
    }
}
