using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction operations not bound to a single resource that are available for the standard extraction UserPackage resource.</para>
    /// </summary>
    public  interface  IUserPackageOperations
    {
        /// <summary>
        /// <para>Get a UserPackage entity.</para>
        /// </summary>
        /// <param name="userPackageId"></param>
        /// <returns>UserPackage</returns>
             UserPackage Get(string userPackageId);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackage entities.</para>
        /// </summary>
        /// <returns>IDssEnumerable<UserPackage></returns>
         IDssEnumerable<UserPackage> GetAll();


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackage entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <returns>IDssEnumerable<UserPackage></returns>
         IDssEnumerable<UserPackage> GetAll(ResourceLink<UserPackage> nextPageLink);
    }
}
