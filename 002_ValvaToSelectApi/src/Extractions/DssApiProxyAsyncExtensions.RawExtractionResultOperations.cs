namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ExtractionRequests;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Represents a set of operations for RawExtractionResult with async methods.
    /// </summary>
    public interface IRawExtractionResultOperationsAsync
    {
        /// <summary>
        /// Gets a single RawExtractionResult by its job id.
        /// </summary>
        /// <param name="jobId">The job id associated to the raw extraction result.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The RawExtractionResult.</returns>
        Task<RawExtractionResult> GetAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all of the RawExtractionResult.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the RawExtractionResult</returns>
        Task<IDssEnumerable<RawExtractionResult>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Continues listing the paged RawExtractionResult based on the next page link.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The RawExtractionResult for the next page.</returns>
        Task<IDssEnumerable<RawExtractionResult>> GetAllAsync(ResourceLink<RawExtractionResult> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="rawExtractionResult">The RawExtractionResult instance for which to obtain the download stream.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The input stream.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(RawExtractionResult rawExtractionResult, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="jobId">Identifier for the job id.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The input stream.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(string jobId, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
