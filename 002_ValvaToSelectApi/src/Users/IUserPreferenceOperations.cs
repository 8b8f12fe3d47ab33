using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users operations not bound to a single resource that are available for the users UserPreference resource.
    /// </summary>
    public  interface  IUserPreferenceOperations
    {
        /// <summary>
        /// Get a UserPreference entity.
        /// </summary>
        /// <param name="userPreferenceId"></param>
        /// <returns>UserPreference</returns>
             UserPreference Get(int userPreferenceId);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserPreference entities.
        /// </summary>
        /// <returns>IDssEnumerable<UserPreference></returns>
         IDssEnumerable<UserPreference> GetAll();


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserPreference entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param> 
        /// <returns>IDssEnumerable<UserPreference></returns>
         IDssEnumerable<UserPreference> GetAll(ResourceLink<UserPreference> nextPageLink);


        /// <summary>
        /// Updates the entity in the collection.
        /// </summary>
        /// <param name="userPreference"></param>
        void Update( UserPreference userPreference );
    }
}
