using System.IO;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction operations not bound to a single resource that are available for the standard extraction PackageDelivery resource.</para>
    /// </summary>
    public  interface  IPackageDeliveryOperations
    {
        /// <summary>
        /// <para>Get a PackageDelivery entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <returns>PackageDelivery</returns>
             PackageDelivery Get(string packageDeliveryId);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all PackageDelivery entities.</para>
        /// </summary>
        /// <returns>IDssEnumerable<PackageDelivery></returns>
         IDssEnumerable<PackageDelivery> GetAll();


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all PackageDelivery entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <returns>IDssEnumerable<PackageDelivery></returns>
         IDssEnumerable<PackageDelivery> GetAll(ResourceLink<PackageDelivery> nextPageLink);


        /// <summary>
        /// <para>Deletes the entity from the collection.</para>
        /// <para>Removes the associated <see cref="PackageDelivery">PackageDelivery</see> resource/entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        void Delete(string packageDeliveryId);


        /// <summary>
        /// <para>Creates the entity in the collection.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        void Create(PackageDelivery packageDelivery);


        /// <summary>
        /// <para>Updates the entity in the collection.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        void Update(PackageDelivery packageDelivery);


        /// <summary>
        /// <para>Deletes the entity from the collection.</para>
        /// <para>Removes the associated <see cref="PackageDelivery">PackageDelivery</see> resource/entity.</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        void Delete(PackageDelivery  packageDelivery);


        /// <summary>
        /// <para>ValvaTo Select operation PackageDeliveries_PackageDeliveryService.GetByteStream. Gets the stream of a PackageDeliveryStream</para>
        /// <para>Edm type: PackageDeliveries_PackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDelivery"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <returns>DssStreamResponse</returns>
      DssStreamResponse GetReadStream(PackageDelivery packageDelivery, long? byteOffset = null);


        /// <summary>
        /// <para>ValvaTo Select operation PackageDeliveries_PackageDeliveryService.GetByteStream. Gets the stream of a PackageDeliveryStream</para>
        /// <para>Edm type: PackageDeliveries_PackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <returns>DssStreamResponse</returns>
      DssStreamResponse GetReadStream(string packageDeliveryId, long? byteOffset = null);


        /// <summary>
        /// <para> Sets the stream to update the content of an existing PackageDelivery.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="stream">To save</param>
        void SetSaveStream(string packageDeliveryId, Stream stream);


        /// <summary>
        /// <para> Sets the stream to update the content of an existing PackageDelivery.</para>
        /// </summary>
        /// <param name="packageDelivery">The resource item to update its content.</param>
        /// <param name="stream">The content to be saved to the resource item.</param>
        void SetSaveStream(PackageDelivery packageDelivery, Stream stream);


        /// <summary>
        /// <para>ValvaTo Select operation Packages.GetPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <returns>PackageDelivery enumerable</returns>
       IDssEnumerable<PackageDelivery> GetPackageDeliveriesByPackageId(string packageId);


        /// <summary>
        /// <para>ValvaTo Select operation Packages.GetPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <returns>PackageDelivery enumerable</returns>
        IDssEnumerable<PackageDelivery> GetPackageDeliveriesByPackageId(ResourceLink<PackageDelivery> nextOrDeltaLink);
    }
}
