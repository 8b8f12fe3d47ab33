using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction asynchronous operations not bound to a single resource that are available for the standard extraction UserPackage resource.</para>
    /// </summary>
    public  interface  IUserPackageOperationsAsync
    {
        /// <summary>
        /// <para>Get a UserPackage entity.</para>
        /// </summary>
        /// <param name="userPackageId"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>UserPackage</returns>
        Task<UserPackage> GetAsync(string userPackageId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackage entities.</para>
        /// </summary>
               
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPackage></returns>
        Task<IDssEnumerable<UserPackage>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all UserPackage entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>IDssEnumerable<UserPackage></returns>
        Task<IDssEnumerable<UserPackage>> GetAllAsync(ResourceLink<UserPackage> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
