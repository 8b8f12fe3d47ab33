using System;
using System.Linq;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using Microsoft.OData;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Extensions for working with async jobs
    /// </summary>
    public static class AsyncJobExtensions
    {
        /// <summary>
        /// Creates an <see cref="IAsyncJob{T}"/> from an <see cref="ICollectionAsyncJob{T}"/>
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="this"></param>
        /// <returns></returns>
        public static IAsyncJob<TResult> FirstOrDefault<TResult>(this ICollectionAsyncJob<TResult> @this)
        {
            // A null job throws rather than yielding an empty job.
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // A null Result with no exception recorded returns the status with a default value.
            if (@this.Result == null && @this.Exception == null)
            {
                return new AsyncJob<TResult>(@this.MonitorUri, @this.Status, @this.Progress, default(TResult));
            }

            if (@this.Exception != null)
            {
                // This overload carries the exception and takes no status.
                return new AsyncJob<TResult>(@this.MonitorUri, @this.Progress, @this.Exception);
            }

            // An empty result collection yields default(TResult) through FirstOrDefault.
            return new AsyncJob<TResult>(@this.MonitorUri, @this.Status, @this.Progress, @this.Result.FirstOrDefault());
        }
    }
}
