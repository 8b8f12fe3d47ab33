using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users asynchronous operations not bound to a single resource that are available for the users UserPreference resource.
    /// </summary>
    public  interface  IUserPreferenceOperationsAsync
    {
        /// <summary>
        /// Get a UserPreference entity.
        /// </summary>
        /// <param name="userPreferenceId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPreference</returns>
        Task<UserPreference> GetAsync(int userPreferenceId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserPreference entities.
        /// </summary>
        ///        
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPreference></returns>
        Task<IDssEnumerable<UserPreference>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserPreference entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPreference></returns>
        Task<IDssEnumerable<UserPreference>> GetAllAsync(ResourceLink<UserPreference> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Updates the entity in the collection.
        /// </summary>
        /// <param name="userPreference"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        Task UpdateAsync(UserPreference userPreference, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
