using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction asynchronous operations not bound to a single resource that are available for the standard extraction Subscription resource.</para>
    /// </summary>
    public  interface  ISubscriptionOperationsAsync
    {
        /// <summary>
        /// <para>Get a Subscription entity.</para>
        /// </summary>
        /// <param name="subscriptionId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>Subscription</returns>
        Task<Subscription> GetAsync(string subscriptionId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Subscription entities.</para>
        /// </summary>
               
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<Subscription></returns>
        Task<IDssEnumerable<Subscription>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Subscription entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<Subscription></returns>
        Task<IDssEnumerable<Subscription>> GetAllAsync(ResourceLink<Subscription> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
