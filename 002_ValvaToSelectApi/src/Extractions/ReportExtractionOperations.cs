/*
 * Reads and cancels report extractions through the single ExtractionsContext given to the
 * constructor. Lookup, paging and streaming are handed to generic helpers in the base class. Each
 * named query builds a relative URI for a service function, adds optional URI parameters such as
 * ScheduleId, StartDate and EndDate, and runs it with GET through Execute. List queries cast
 * Execute's result to IDssEnumerable, while single-result queries return its first element or the
 * default. Cancellation is a POST to a bound action path built from the extraction's ID, and the
 * ID-only overload reaches it through a temporary entity.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the report extraction operations implementation.
    /// </summary>
    internal class ReportExtractionOperations : OperationsBaseForHttpODataClient, IReportExtractionOperations
    {
        /// <summary>
        /// This is the context that every call uses; it is set once in the constructor and cannot
        /// be reassigned.
        /// </summary>
        private readonly ExtractionsContext _context;

        public ReportExtractionOperations(ExtractionsContext context)
        {
            // Checking for null here means no later method needs its own guard on _context.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a report extraction using the specified report extraction ID.
        /// </summary>
        /// <param name="reportExtractionId">ID of the report extraction to retrieve.</param>
        public ReportExtraction Get(String reportExtractionId)
        {
            // A key lookup handed to the base helper; this class does no checking of the ID
            // itself.
            return Get<ReportExtraction>(_context, reportExtractionId);
        }

        /// <summary>
        /// Retrieves the list of report extractions.
        /// </summary>
        public IDssEnumerable<ReportExtraction> GetAll()
        {
            // Returns the first page only; the overload below takes the link for each later page.
            return GetAll<ReportExtraction>(_context);
        }

        /// <summary>
        /// Retrieves the next page of report extractions using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of report extractions.</param>
        public IDssEnumerable<ReportExtraction> GetAll(ResourceLink<ReportExtraction> nextPageLink)
        {
            // The type argument is inferred from the link, so it is the same base GetAll as above
            // with a starting link.
            return GetAll(_context, nextPageLink);
        }

        /// <summary>
        /// byteOffset defaults to null and is passed to GetStream unchanged, so the entity overload
        /// and the ID overload behave the same for offsets.
        /// </summary>
        public ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(ReportExtraction reportExtraction, long? byteOffset = default(long?))
        {
            return GetStream(_context, reportExtraction, byteOffset);
        }

        public ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(String reportExtractionId, long? byteOffset = default(long?))
        {
            // With only an ID, the caller does not have to fetch the ReportExtraction entity
            // before opening its stream.
            return GetStream<ReportExtraction>(_context, reportExtractionId, byteOffset);
        }

        public IDssEnumerable<OtherFile> GetOtherFiles()
        {
            // No parameters are sent, so the URI is just the function name, relative to whatever
            // base the context uses.
            var uri = new Uri("ReportExtractionGetOtherFiles", UriKind.Relative);

            // The cast relies on Execute returning an IDssEnumerable when isSingle is false;
            // if that ever changes it fails at run time, not compile time.
            var result =
                (IDssEnumerable<OtherFile>)
                Execute<OtherFile>(
                _context, uri, "GET", isSingle: false);
            return result;
        }

        public ReportExtraction GetLastExtractionForScheduleId(String scheduleId)
        {
            // ScheduleId is sent as a URI parameter named exactly as the service function expects,
            // and its value is passed as given.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId)
            };
            var uri = new Uri("ReportExtractionGetLastExtractionForScheduleId", UriKind.Relative);

            // isSingle is true here, yet the result is still treated as a sequence, so it is
            // checked for null and then reduced to one item.
            var result = Execute<ReportExtraction>(_context, uri, "GET", isSingle: true, parameters: parameters);
            // A null result returns the default instead of throwing; after that FirstOrDefault
            // also yields the default when the sequence is empty.
            if (result == null) { return default(ReportExtraction); }

            return result.FirstOrDefault();
        }

        public ReportExtraction GetNextExtractionForScheduleId(String scheduleId)
        {
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId)
            };
            var uri = new Uri("ReportExtractionGetNextExtractionForScheduleId", UriKind.Relative);

            // This follows the same single-result pattern as GetLastExtractionForScheduleId and
            // differs only in the function name.
            var result = Execute<ReportExtraction>(_context, uri, "GET", isSingle: true, parameters: parameters);
            if (result == null) { return default(ReportExtraction); }

            return result.FirstOrDefault();
        }

        public IDssEnumerable<ReportExtraction> GetCompleted()
        {
            var uri = new Uri("ReportExtractionGetCompleted", UriKind.Relative);

            // This list query sends no parameters and casts the result exactly as GetOtherFiles
            // does.
            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetPendingOrProcessing()
        {
            var uri = new Uri("ReportExtractionGetPendingOrProcessing", UriKind.Relative);

            // This has the same shape as GetCompleted but names the pending-or-processing
            // function.
            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetCompletedByDateRange(DateTimeOffset startDate, DateTimeOffset endDate)
        {
            // Both bounds are sent as DateTimeOffset URI parameters, and nothing here checks that
            // startDate comes before endDate.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("StartDate", startDate),
                new UriOperationParameter("EndDate", endDate)
            };
            var uri = new Uri("ReportExtractionGetCompletedByDateRange", UriKind.Relative);

            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false, parameters: parameters);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetCompletedByScheduleId(String scheduleId)
        {
            // ScheduleId is the only filter; the completed-state restriction comes from the
            // function name in the URI.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId)
            };
            var uri = new Uri("ReportExtractionGetCompletedByScheduleId", UriKind.Relative);

            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false, parameters: parameters);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetPendingOrProcessingByScheduleId(String scheduleId)
        {
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId)
            };
            var uri = new Uri("ReportExtractionGetPendingOrProcessingByScheduleId", UriKind.Relative);

            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false, parameters: parameters);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetCompletedByDateRangeByScheduleId(String scheduleId, DateTimeOffset startDate, DateTimeOffset endDate)
        {
            // This combines the schedule filter with the date range, using the same three
            // parameter names as the single-filter queries.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId),
                new UriOperationParameter("StartDate", startDate),
                new UriOperationParameter("EndDate", endDate)
            };
            var uri = new Uri("ReportExtractionGetCompletedByDateRangeByScheduleId", UriKind.Relative);

            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false, parameters: parameters);
            return result;
        }

        public IDssEnumerable<ReportExtraction> GetByScheduleId(String scheduleId)
        {
            // No state filter is applied, so extractions of any state for the schedule are
            // requested.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ScheduleId", scheduleId)
            };
            var uri = new Uri("ReportExtractionGetByScheduleId", UriKind.Relative);

            var result =
                (IDssEnumerable<ReportExtraction>)
                Execute<ReportExtraction>(
                _context, uri, "GET", isSingle: false, parameters: parameters);
            return result;
        }

        /// <summary>
        /// A null reportExtraction throws NullReferenceException at the ID read below, before any
        /// request is sent.
        /// </summary>
        public void RequestCancellation(ReportExtraction reportExtraction)
        {
            // Builds the bound-action path ReportExtractions('id')/qualified action name; for ID
            // 123 it becomes
            // ReportExtractions('123')/ValvaTo.Select.Api.Extractions.ReportExtractionRequestCancellation.
            var uriStringBuilder = new System.Text.StringBuilder("ReportExtractions('");
            // The ID is written between the single quotes of the key segment.
            uriStringBuilder.Append(reportExtraction.ReportExtractionId);
            uriStringBuilder.Append("')/ValvaTo.Select.Api.Extractions.ReportExtractionRequestCancellation");
            var uri = new Uri(uriStringBuilder.ToString(), UriKind.Relative);

            // The POST has no body and returns nothing, so success or failure only shows up
            // through Execute itself.
            Execute(_context, uri, "POST");
        }

        public void RequestCancellation(String reportExtractionId)
        {
            // The temporary entity only needs to carry the ID, since the entity overload reads
            // nothing but ReportExtractionId.
            UsingTemporaryEntity<ReportExtraction>(_context, reportExtractionId, (tempEntity) => { RequestCancellation(tempEntity); });
        }
    }
}
