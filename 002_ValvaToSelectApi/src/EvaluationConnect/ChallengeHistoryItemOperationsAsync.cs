namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Exposes methods for performing async OData operations for the <see cref="ChallengeHistoryItem"/> entity set.
    /// </summary>
    internal class ChallengeHistoryItemOperationsAsync : OperationsBaseForHttpODataClient, IChallengeHistoryItemOperationsAsync
    {
        /// <summary>
        /// Reference to the data context
        /// </summary>
        private readonly EvaluationConnectContext _context;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChallengeHistoryItemOperationsAsync"/> class.
        /// </summary>
        /// <param name="context">Reference to the data context</param>
        public ChallengeHistoryItemOperationsAsync(EvaluationConnectContext context)
        {
            // The null check runs at construction so a missing context fails here, instead of
            // surfacing later as a failure inside an async query.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Gets the specified resource from the ChallengeHistoryItems entity-set.
        /// </summary>
        /// <param name="challengeHistoryItemId">The property 'ChallengeHistoryItemId' for the resource to get.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <param name="progress">Allows tracking progress of the operation, can be null</param>
        /// <returns>The resource that has been loaded or null.</returns>
        /// <exception cref="DataServiceClientException">If the value could not be loaded from the service</exception>
        public System.Threading.Tasks.Task<ChallengeHistoryItem> GetAsync(string challengeHistoryItemId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id is passed through as given; a null or unknown id is left to the base helper
            // and the service, and the documented result may then be null rather than an
            // exception.
            return GetAsync<ChallengeHistoryItem>(_context, challengeHistoryItemId, null, cancellationToken, progress);
        }

        /// <summary>
        /// Helper-Method to Execute ChallengeHistoryItems List Query
        /// </summary>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <param name="progress">Allows tracking progress of the operation, can be null</param>
        /// <returns>The result of the query.</returns>
        public System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeHistoryItem>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The null string selects the first page of the entity set; later pages come from the
            // next-page link overload below.
            return GetAllAsync<ChallengeHistoryItem>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// Helper-Method to Execute ChallengeHistoryItems List Query
        /// </summary>
        /// <param name="nextPageLink">For supporting server-driven paging the client can use the <see cref="DssDataServiceQuerySingle{TEntityType}.NextPageLink" /> to initiate the next request to the server</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <param name="progress">Allows tracking progress of the operation, can be null</param>
        /// <returns>The result of the query.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="nextPageLink" /> is null</exception>
        public System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeHistoryItem>> GetAllAsync(ResourceLink<ChallengeHistoryItem> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Pass the next-page link taken from an earlier result to continue server-driven
            // paging; per the documentation a null link raises ArgumentNullException.
            return GetAllAsync<ChallengeHistoryItem>(_context, nextPageLink, cancellationToken, progress);
        }
    }
}
