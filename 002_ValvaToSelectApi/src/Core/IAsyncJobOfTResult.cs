using System;
using System.Net.Http;
using ValvaTo.Select.Api.Jobs;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// IAsyncJob{TResult} extends IAsyncJob
    /// </summary>
    /// <typeparam name="TResult">Type of Result</typeparam>
    public interface IAsyncJob<out TResult> : IAsyncJob
    {
        /// <summary>
        /// Gets the value of Result on the target job when completed. Returns null if Status is not Completed.
        /// </summary>
        new TResult Result { get; }
    }
}
