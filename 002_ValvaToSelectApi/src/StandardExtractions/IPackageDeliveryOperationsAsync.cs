using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction asynchronous operations not bound to a single resource that are available for the standard extraction PackageDelivery resource.</para>
    /// </summary>
    public  interface  IPackageDeliveryOperationsAsync
    {
        /// <summary>
        /// <para>Get a PackageDelivery entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>PackageDelivery</returns>
        Task<PackageDelivery> GetAsync(string packageDeliveryId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all PackageDelivery entities.</para>
        /// </summary>
               
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<PackageDelivery></returns>
        Task<IDssEnumerable<PackageDelivery>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all PackageDelivery entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<PackageDelivery></returns>
        Task<IDssEnumerable<PackageDelivery>> GetAllAsync(ResourceLink<PackageDelivery> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Deletes the entity from the collection.</para>
        /// <para>Removes the associated <see cref="PackageDelivery">PackageDelivery</see> resource/entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task DeleteAsync(string packageDeliveryId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Creates the entity in the collection.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task CreateAsync(PackageDelivery packageDelivery, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Updates the entity in the collection.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task UpdateAsync(PackageDelivery packageDelivery, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Deletes the entity from the collection.</para>
        /// <para>Removes the associated <see cref="PackageDelivery">PackageDelivery</see> resource/entity.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task DeleteAsync(PackageDelivery  packageDelivery, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation PackageDeliveries_PackageDeliveryService.GetByteStream. Gets the stream of a PackageDeliveryStream</para>
        /// <para>Edm type: PackageDeliveries_PackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>DssStreamResponse</returns>
        Task<DssStreamResponse> GetReadStreamAsync(PackageDelivery packageDelivery, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation PackageDeliveries_PackageDeliveryService.GetByteStream. Gets the stream of a PackageDeliveryStream</para>
        /// <para>Edm type: PackageDeliveries_PackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>DssStreamResponse</returns>
        Task<DssStreamResponse> GetReadStreamAsync(string packageDeliveryId, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para> Sets the stream to update the content of an existing PackageDelivery.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="stream">To save</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task SetSaveStreamAsync(string packageDeliveryId, Stream stream, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para> Sets the stream to update the content of an existing PackageDelivery.</para>
        /// </summary>
        /// <param name="packageDelivery">The resource item to update its content.</param>
        /// <param name="stream">The content to be saved to the resource item.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task SetSaveStreamAsync(PackageDelivery packageDelivery, Stream stream, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation Packages.GetPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>PackageDelivery enumerable</returns>
        Task<IDssEnumerable<PackageDelivery>> GetPackageDeliveriesByPackageIdAsync(string packageId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>ValvaTo Select operation Packages.GetPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>PackageDelivery enumerable</returns>
        Task<IDssEnumerable<PackageDelivery>> GetPackageDeliveriesByPackageIdAsync(ResourceLink<PackageDelivery> nextOrDeltaLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
