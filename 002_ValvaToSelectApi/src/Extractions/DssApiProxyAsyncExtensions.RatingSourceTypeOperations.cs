namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Represents a set of operations for RatingSourceType with async methods.
    /// </summary>
    public interface IRatingSourceTypeOperationsAsync
    {
        /// <summary>
        /// Gets a single RatingSourceType by its code.
        /// </summary>
        /// <param name="code">The code of the RatingSourceType.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The RatingSourceType</returns>
        Task<RatingSourceType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all of the RatingSourceType.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the RatingSourceType</returns>
        Task<IDssEnumerable<RatingSourceType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Continues listing the paged RatingSourceType based on the next page link.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The RatingSourceType for the next page.</returns>
        Task<IDssEnumerable<RatingSourceType>> GetAllAsync(ResourceLink<RatingSourceType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
