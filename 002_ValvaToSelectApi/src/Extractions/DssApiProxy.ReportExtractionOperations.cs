namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ReportExtractions;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Represents a set of operations for ReportExtraction.
    /// </summary>
    public interface IReportExtractionOperations
    {
        /// <summary>
        /// Gets a single ReportExtraction by its unique identifier.
        /// </summary>
        /// <param name="reportExtractionId">The unique id of the ReportExtraction.</param>
        /// <returns>The ReportExtraction.</returns>
        ReportExtraction Get(string reportExtractionId);

        /// <summary>
        /// Gets all of the ReportExtraction.
        /// </summary>
        /// <returns>All of the ReportExtraction.</returns>
        IDssEnumerable<ReportExtraction> GetAll();

        /// <summary>
        /// Continues listing the paged ReportExtraction based on the next page link.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <returns>The ReportExtraction for the next page.</returns>
        IDssEnumerable<ReportExtraction> GetAll(ResourceLink<ReportExtraction> nextPageLink);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="reportExtraction">The ReportExtraction instance for which to obtain the download stream.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <returns>The input stream.</returns>
        DssStreamResponse GetReadStream(ReportExtraction reportExtraction, long? byteOffset = default(long?));

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="reportExtractionId">Identifier for the report extraction.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <returns>The input stream.</returns>
        DssStreamResponse GetReadStream(string reportExtractionId, long? byteOffset = default(long?));

        /// <summary>
        /// Cancels the ReportExtraction.
        /// </summary>
        /// <param name="reportExtraction">The ReportExtraction will be canceled.</param>
        void RequestCancellation(ReportExtraction reportExtraction);

        /// <summary>
        /// Cancels the ReportExtraction by its unqiue identifier.
        /// </summary>
        /// <param name="reportExtractionId">The unique id of the ReportExtraction.</param>
        void RequestCancellation(string reportExtractionId);

        /// <summary>
        /// Gets other extraction files.
        /// </summary>
        /// <returns>All of the OtherFile.</returns>
        IDssEnumerable<OtherFile> GetOtherFiles();

        /// <summary>
        /// Gets the last extraction with a schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <returns>The ReportExtraction.</returns>
        ReportExtraction GetLastExtractionForScheduleId(string scheduleId);

        /// <summary>
        /// Gets the next extraction with a schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <returns>The ReportExtraction.</returns>
        ReportExtraction GetNextExtractionForScheduleId(string scheduleId);

        /// <summary>
        /// Gets all successfully completed ReportExtraction.
        /// </summary>
        /// <returns>All of the completed ReportExtraction in success.</returns>
        IDssEnumerable<ReportExtraction> GetCompleted();

        /// <summary>
        /// Gets all pending and processing ReportExtraction.
        /// </summary>
        /// <returns>All of the pending and processing ReportExtraction.</returns>
        IDssEnumerable<ReportExtraction> GetPendingOrProcessing();

        /// <summary>
        /// Gets all of the ReportExtraction for specified date range.
        /// </summary>
        /// <param name="startDate">The start date of the date range.</param>
        /// <param name="endDate">The end date of the date range.</param>
        /// <returns>All of the ReportExtraction for specified date range.</returns>
        IDssEnumerable<ReportExtraction> GetCompletedByDateRange(DateTimeOffset startDate, DateTimeOffset endDate);

        /// <summary>
        /// Gets all successfully completed ReportExtraction by schedule identifier.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <returns>All of the successfully completed ReportExtraction by schedule identifier.</returns>
        IDssEnumerable<ReportExtraction> GetCompletedByScheduleId(string scheduleId);

        /// <summary>
        /// Gets all pending and processing ReportExtraction by schedule identifier.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <returns>All of the pending and processing ReportExtraction by schedule identifier.</returns>
        IDssEnumerable<ReportExtraction> GetPendingOrProcessingByScheduleId(string scheduleId);

        /// <summary>
        /// Gets all of the ReportExtraction by schedule identifier for specified date range.
        /// </summary>
        /// <param name="scheduleId">The identifier of the schedule.</param>
        /// <param name="startDate">The start date of the date range.</param>
        /// <param name="endDate">The end date of the date range.</param>
        /// <returns>All of the ReportExtraction for specified date range.</returns>
        IDssEnumerable<ReportExtraction> GetCompletedByDateRangeByScheduleId(string scheduleId, DateTimeOffset startDate, DateTimeOffset endDate);

        /// <summary>
        /// Gets report extractions by schedule id.
        /// </summary>
        /// <param name="scheduleId">The schedule id.</param>
        /// <returns>The ReportExtractions.</returns>
        IDssEnumerable<ReportExtraction> GetByScheduleId(string scheduleId);
    }
}
