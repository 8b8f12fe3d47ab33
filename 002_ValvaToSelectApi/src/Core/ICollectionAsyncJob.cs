using System;
using System.Collections.Generic;
using System.Net.Http;
using ValvaTo.Select.Api.Jobs;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// ICollectionAsyncJob{TResult} extends IAsyncJob{IEnumerable{TResult}}
    /// </summary>
    /// <typeparam name="TResult">Type of Result</typeparam>
    public interface ICollectionAsyncJob<out TResult> : IAsyncJob<IEnumerable<TResult>>
    {
        /// <summary>
        /// Gets the value of Result on the target job when completed. Returns null if Status is not Completed.
        /// </summary>
        new IEnumerable<TResult> Result { get; }
    }
}
