using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction operations not bound to a single resource that are available for the standard extraction Package resource.</para>
    /// </summary>
    public  interface  IPackageOperations
    {
        /// <summary>
        /// <para>Get a Package entity.</para>
        /// </summary>
        /// <param name="packageId"></param>
        /// <returns>Package</returns>
             Package Get(string packageId);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Package entities.</para>
        /// </summary>
        /// <returns>IDssEnumerable<Package></returns>
         IDssEnumerable<Package> GetAll();


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Package entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <returns>IDssEnumerable<Package></returns>
         IDssEnumerable<Package> GetAll(ResourceLink<Package> nextPageLink);


        /// <summary>
        /// <para>ValvaTo Select operation Package.GetByVenueId(string venueId)</para>
        /// </summary>
        /// <param name="venueId">Venue Id of a package</param>
        /// <returns>Package</returns>
        Package GetByVenueId(string venueId);


        /// <summary>
        /// <para>ValvaTo Select operation Package.GetPackagesBySubscriptionId(string id)</para>
        /// </summary>
        /// <param name="id">The Subscription Id of a package</param>
        /// <returns>Package enumerable</returns>
        IDssEnumerable<Package> GetPackagesBySubscriptionId(string id);
    }
}
