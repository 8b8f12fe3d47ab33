using System;
using System.Threading.Tasks;
using ValvaTo.Select.Core.RestApi.Resilliency;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Sends a request again as the retry options say.
    /// </summary>
    public static class Requester
    {
        /// <summary>
        ///     Calls <paramref name="method"/>, and calls it again for each retry that the policy of
        ///     <paramref name="retryOptions"/> allows, through <see cref="RetryPolicy.RetryAsync{T}"/>.
        /// </summary>
        public static Task<T> ExecuteWithRetry<T>(Func<Task<T>> method, RetryOptions retryOptions)
        {
            return RetryPolicy.RetryAsync(method, retryOptions.RetryPolicy);
        }
    }
}
