using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using Microsoft.OData;
using Microsoft.OData.Edm;
using Newtonsoft.Json; 

namespace ValvaTo.Select.Api.StandardExtractions
{
       /// <summary>
    /// Encapsulates all processing associated with entities and collections belonging to a user package
    /// </summary>
    internal class UserPackageOperationsAsync : OperationsBaseForHttpODataClient, IUserPackageOperationsAsync
    {
               /// <summary>
               /// Every call on this instance uses this single context. It is set once and never
               /// replaced.
               /// </summary>
               private readonly StandardExtractionsContext _context;

        /// <summary>
        /// Create an instance using the supplied context
        /// </summary>
        /// <param name="context">API context used for the request.</param>
        public UserPackageOperationsAsync(StandardExtractionsContext context)
        {
            // The check runs at construction, so no instance can exist without a context.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }
        
                /// <summary>
                /// Gets a single object
                /// </summary>
                /// <param name="userPackageId">The userPackage id of the UserPackage to return</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type UserPackage</returns>
                public Task<UserPackage> GetAsync(string userPackageId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // The null argument means no extra query options, so the package is fetched
                    // only by its key.
                    return GetAsync<UserPackage>(_context, userPackageId, null, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets all UserPackages
                /// </summary>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type Task&lt;IDssEnumerable&lt;UserPackage&gt;&gt;</returns>
                public Task<IDssEnumerable<UserPackage>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // A null link requests the first page of the caller's packages.
                    return GetAllAsync<UserPackage>(_context, (string)null, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets all UserPackages, using the supplied IDssEnumerable nextPageLink 
                /// </summary>        
                /// <param name="nextPageLink">An IDssEnumerable implementor representing the next page of data to be retrieved</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type Task&lt;IDssEnumerable&lt;UserPackage&gt;&gt;</returns>
                public Task<IDssEnumerable<UserPackage>> GetAllAsync(ResourceLink<UserPackage> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // The link should be the one returned with an earlier page. Passing null gives
                    // the first page again.
                    return GetAllAsync<UserPackage>(_context, nextPageLink, cancellationToken, progress);
                }
        
}
}
