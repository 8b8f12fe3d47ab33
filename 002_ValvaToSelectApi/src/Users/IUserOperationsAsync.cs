using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users asynchronous operations not bound to a single resource that are available for the users User resource.
    /// </summary>
    public  interface  IUserOperationsAsync
    {
        /// <summary>
        /// Get a User entity.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>User</returns>
        Task<User> GetAsync(int userId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all User entities.
        /// </summary>
        ///        
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<User></returns>
        Task<IDssEnumerable<User>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all User entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<User></returns>
        Task<IDssEnumerable<User>> GetAllAsync(ResourceLink<User> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
