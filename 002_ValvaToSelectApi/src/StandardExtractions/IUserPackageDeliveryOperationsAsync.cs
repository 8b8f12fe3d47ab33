using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction asynchronous operations not bound to a single resource that are available for the standard extraction UserPackageDelivery resource.</para>
    /// </summary>
    public  interface  IUserPackageDeliveryOperationsAsync
    {
        /// <summary>
        /// <para>Get a UserPackageDelivery entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackageDelivery</returns>
        Task<UserPackageDelivery> GetAsync(string packageDeliveryId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackageDelivery entities.</para>
        /// </summary>
               
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPackageDelivery></returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackageDelivery entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPackageDelivery></returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetAllAsync(ResourceLink<UserPackageDelivery> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries_UserPackageDeliveryService.GetByteStream. Gets the stream of a UserPackageDeliveryStream</para>
        /// <para>Edm type: UserPackageDeliveries_UserPackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="userPackageDelivery"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>DssStreamResponse</returns>
        Task<DssStreamResponse> GetReadStreamAsync(UserPackageDelivery userPackageDelivery, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries_UserPackageDeliveryService.GetByteStream. Gets the stream of a UserPackageDeliveryStream</para>
        /// <para>Edm type: UserPackageDeliveries_UserPackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>DssStreamResponse</returns>
        Task<DssStreamResponse> GetReadStreamAsync(string packageDeliveryId, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetUserPackageDeliveriesByPackageIdAsync(string packageId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetUserPackageDeliveriesByPackageIdAsync(ResourceLink<UserPackageDelivery> nextOrDeltaLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByDateRange()</para>
        /// </summary>
        /// <param name="subscriptionId"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetUserPackageDeliveriesByDateRangeAsync(string subscriptionId, Nullable<DateTimeOffset> fromDate, Nullable<DateTimeOffset> toDate, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByDateRange()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        Task<IDssEnumerable<UserPackageDelivery>> GetUserPackageDeliveriesByDateRangeAsync(ResourceLink<UserPackageDelivery> nextOrDeltaLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
