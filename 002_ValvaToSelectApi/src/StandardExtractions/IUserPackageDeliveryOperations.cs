using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction operations not bound to a single resource that are available for the standard extraction UserPackageDelivery resource.</para>
    /// </summary>
    public  interface  IUserPackageDeliveryOperations
    {
        /// <summary>
        /// <para>Get a UserPackageDelivery entity.</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <returns>UserPackageDelivery</returns>
             UserPackageDelivery Get(string packageDeliveryId);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackageDelivery entities.</para>
        /// </summary>
        /// <returns>IDssEnumerable<UserPackageDelivery></returns>
         IDssEnumerable<UserPackageDelivery> GetAll();


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackageDelivery entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <returns>IDssEnumerable<UserPackageDelivery></returns>
         IDssEnumerable<UserPackageDelivery> GetAll(ResourceLink<UserPackageDelivery> nextPageLink);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries_UserPackageDeliveryService.GetByteStream. Gets the stream of a UserPackageDeliveryStream</para>
        /// <para>Edm type: UserPackageDeliveries_UserPackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="userPackageDelivery"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <returns>DssStreamResponse</returns>
      DssStreamResponse GetReadStream(UserPackageDelivery userPackageDelivery, long? byteOffset = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries_UserPackageDeliveryService.GetByteStream. Gets the stream of a UserPackageDeliveryStream</para>
        /// <para>Edm type: UserPackageDeliveries_UserPackageDeliveryService.GetByteStream</para>
        /// </summary>
        /// <param name="packageDeliveryId"></param>
        /// <param name="byteOffset">The offset in bytes from which to start downloading.</param>
        /// <returns>DssStreamResponse</returns>
      DssStreamResponse GetReadStream(string packageDeliveryId, long? byteOffset = null);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <returns>UserPackageDelivery enumerable</returns>
       IDssEnumerable<UserPackageDelivery> GetUserPackageDeliveriesByPackageId(string packageId);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByPackage()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        IDssEnumerable<UserPackageDelivery> GetUserPackageDeliveriesByPackageId(ResourceLink<UserPackageDelivery> nextOrDeltaLink);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByDateRange()</para>
        /// </summary>
        /// <param name="subscriptionId"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>UserPackageDelivery enumerable</returns>
       IDssEnumerable<UserPackageDelivery> GetUserPackageDeliveriesByDateRange(string subscriptionId, Nullable<DateTimeOffset> fromDate, Nullable<DateTimeOffset> toDate);


        /// <summary>
        /// <para>ValvaTo Select operation UserPackageDeliveries.GetUserPackageDeliveriesByDateRange()</para>
        /// </summary>
        /// <param name="nextOrDeltaLink">Acquired from the IDssEnumerable.NextPageLink property or the IDssEnumerable.DeltaLink property.</param>
        /// <returns>UserPackageDelivery enumerable</returns>
        IDssEnumerable<UserPackageDelivery> GetUserPackageDeliveriesByDateRange(ResourceLink<UserPackageDelivery> nextOrDeltaLink);
    }
}
