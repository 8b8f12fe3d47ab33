using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users operations not bound to a single resource that are available for the users UserClaim resource.
    /// </summary>
    public  interface  IUserClaimOperations
    {
        /// <summary>
        /// Get a UserClaim entity.
        /// </summary>
        /// <param name="userClaimId"></param>
        /// <returns>UserClaim</returns>
             UserClaim Get(string userClaimId);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserClaim entities.
        /// </summary>
        /// <returns>IDssEnumerable<UserClaim></returns>
         IDssEnumerable<UserClaim> GetAll();


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserClaim entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param> 
        /// <returns>IDssEnumerable<UserClaim></returns>
         IDssEnumerable<UserClaim> GetAll(ResourceLink<UserClaim> nextPageLink);
    }
}
