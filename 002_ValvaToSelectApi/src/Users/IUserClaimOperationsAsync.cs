using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users asynchronous operations not bound to a single resource that are available for the users UserClaim resource.
    /// </summary>
    public  interface  IUserClaimOperationsAsync
    {
        /// <summary>
        /// Get a UserClaim entity.
        /// </summary>
        /// <param name="userClaimId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserClaim</returns>
        Task<UserClaim> GetAsync(string userClaimId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserClaim entities.
        /// </summary>
        ///        
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserClaim></returns>
        Task<IDssEnumerable<UserClaim>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all UserClaim entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserClaim></returns>
        Task<IDssEnumerable<UserClaim>> GetAllAsync(ResourceLink<UserClaim> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
