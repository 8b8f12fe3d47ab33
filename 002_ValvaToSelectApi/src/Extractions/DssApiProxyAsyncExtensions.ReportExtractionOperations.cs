namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ReportExtractions;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Represents a set of operations for ReportExtraction with async methods.
    /// </summary>
    public interface IReportExtractionOperationsAsync
    {
        /// <summary>
        /// Gets a single ReportExtraction by its unique identifier.
        /// </summary>
        /// <param name="reportExtractionId">The unique id of the ReportExtraction.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The ReportExtraction.</returns>
        Task<ReportExtraction> GetAsync(string reportExtractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all of the ReportExtraction.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the ReportExtraction</returns>
        Task<IDssEnumerable<ReportExtraction>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Continues listing the paged ReportExtraction based on the next page link.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The ReportExtraction for the next page.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetAllAsync(ResourceLink<ReportExtraction> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="reportExtraction">The ReportExtraction instance for which to obtain the download stream.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The input stream.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(ReportExtraction reportExtraction, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="reportExtractionId">Identifier for the report extraction.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The input stream.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(string reportExtractionId, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Cancels the ReportExtraction.
        /// </summary>
        /// <param name="reportExtraction">The ReportExtraction will be canceled.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        Task RequestCancellationAsync(ReportExtraction reportExtraction, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Cancels the ReportExtraction by its unqiue identifier.
        /// </summary>
        /// <param name="reportExtractionId">The unique id of the ReportExtraction.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        Task RequestCancellationAsync(string reportExtractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets other extraction files.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the OtherFile</returns>
        Task<IDssEnumerable<OtherFile>> GetOtherFilesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the last extraction with a schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The ReportExtraction.</returns>
        Task<ReportExtraction> GetLastExtractionForScheduleIdAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the next extraction with a schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The ReportExtraction.</returns>
        Task<ReportExtraction> GetNextExtractionForScheduleIdAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all successfully completed ReportExtraction.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the completed ReportExtraction in success</returns>
        Task<IDssEnumerable<ReportExtraction>> GetCompletedAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all pending and processing ReportExtraction.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the pending and processing ReportExtraction.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetPendingOrProcessingAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all of the ReportExtraction for specified date range.
        /// </summary>
        /// <param name="startDate">The start date of the date range.</param>
        /// <param name="endDate">The end date of the date range.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the ReportExtraction for specified date range.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetCompletedByDateRangeAsync(DateTimeOffset startDate, DateTimeOffset endDate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all successfully completed ReportExtraction by schedule identifier.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the successfully completed ReportExtraction by schedule identifier.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetCompletedByScheduleIdAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all pending and processing ReportExtraction by schedule identifier.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the pending and processing ReportExtraction by schedule identifier.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetPendingOrProcessingByScheduleIdAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all of the ReportExtraction by schedule identifier for specified date range.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <param name="startDate">The start date of the date range.</param>
        /// <param name="endDate">The end date of the date range.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>All of the ReportExtraction for specified date range.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetCompletedByDateRangeByScheduleIdAsync(string scheduleId, DateTimeOffset startDate, DateTimeOffset endDate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets report extractions by schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <param name="cancellationToken">The cancellation token for long running async method.</param>
        /// <param name="progress">Progress object to report progress update for long running async method.</param>
        /// <returns>The ReportExtractions.</returns>
        Task<IDssEnumerable<ReportExtraction>> GetByScheduleIdAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
