using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction asynchronous operations not bound to a single resource that are available for the standard extraction Package resource.</para>
    /// </summary>
    public  interface  IPackageOperationsAsync
    {
        /// <summary>
        /// <para>Get a Package entity.</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>Package</returns>
        Task<Package> GetAsync(string packageId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Package entities.</para>
        /// </summary>
               
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<Package></returns>
        Task<IDssEnumerable<Package>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Package entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<Package></returns>
        Task<IDssEnumerable<Package>> GetAllAsync(ResourceLink<Package> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation Package.GetByVenueId(string venueId)</para>
        /// </summary>
        /// <param name="venueId">Venue Id of a package</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>Package</returns>
        Task<Package> GetByVenueIdAsync(string venueId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation Package.GetPackagesBySubscriptionId(string id)</para>
        /// </summary>
        /// <param name="id">The Subscription Id of a package</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>Package enumerable</returns>
        Task<IDssEnumerable<Package>> GetPackagesBySubscriptionIdAsync(string id, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
