/*
 * Wraps the server's report-extraction operations in async methods that all go through one
 * ExtractionsContext, fixed at construction. Each method does one of two things. It either hands
 * an id or a page link to a generic helper inherited from OperationsBaseForHttpODataClient, or it
 * builds a relative URI naming a server function, packs its inputs as UriOperationParameter values
 * and sends them through ExecuteAsync. Queries go out as GET, and cancellation is a POST to an
 * action path under the entity. Every public method forwards its CancellationToken and
 * IProgress<HttpAsyncStatus> to the helper unchanged.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Async Operations Base for ReportExtraction entity
    /// </summary> 
    internal class ReportExtractionOperationsAsync : OperationsBaseForHttpODataClient, IReportExtractionOperationsAsync 
    {
        /// <summary>
        /// The only state in the class is this field. It is readonly, so all calls made through one
        /// instance share the same context.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Takes the context that every request from this instance will use.
        /// </summary>
        public ReportExtractionOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here makes a missing context fail at construction, not later inside
            // whichever helper first uses it.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Gets the ReportExtraction.
        /// </summary> 
        public Task<ReportExtractions.ReportExtraction> GetAsync(string reportExtractionId,CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The id is passed on as given, with no null or format check in this method, and the
            // third argument is passed as null.
            return GetAsync<ReportExtractions.ReportExtraction>(_context, reportExtractionId, null, cancellationToken, progress);
        }

        /// <summary>
        /// Gets the ReportExtractions set.
        /// </summary> 
        public Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetAllAsync(
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Named arguments bind by name, so the order written here can differ from the
            // positional overload below without changing which value goes where.
            return GetAllAsync<ReportExtractions.ReportExtraction>(_context, progress: progress, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Gets the ReportExtractions set.
        /// </summary> 
        public Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetAllAsync(
            ResourceLink<ReportExtractions.ReportExtraction> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Continues from a link returned with an earlier page of results. These arguments are
            // positional, so their order must match the helper's parameter order.
            return GetAllAsync<ReportExtractions.ReportExtraction>(
                _context,
                nextPageLink,
                cancellationToken,
                progress
            );
        }

        /// <summary>
        /// Gets the content stream of ValvaTo.Select.Api.Extractions.Report.
        /// </summary>
        public Task<DssStreamResponse> GetReadStreamAsync(
            ReportExtractions.ReportExtraction reportExtraction,
            long? byteOffset = default(long?),
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
                => GetStreamAsync(_context, reportExtraction, byteOffset, cancellationToken, progress);

        /// <summary>
        /// Gets the content stream of ValvaTo.Select.Api.Extractions.Report.
        /// </summary>
        public Task<DssStreamResponse> GetReadStreamAsync(
            string reportExtractionId,
            long? byteOffset = default(long?),
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // A null byteOffset, the default, is forwarded as null. The generic argument tells the
            // helper which entity type the id belongs to, since no entity object is supplied.
            return GetStreamAsync<ReportExtractions.ReportExtraction>(_context, reportExtractionId, byteOffset, cancellationToken, progress);
        }

        /// <summary>
        /// Get the extracted OtherFiles.
        /// </summary> 
        public async Task<IDssEnumerable<OtherFile>> GetOtherFilesAsync(
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The function takes no inputs, so the URI is only its name and both parameter slots
            // in the call below are null.
            var apiRelativeUri = new Uri("ReportExtractionGetOtherFiles", UriKind.Relative);

            // Passes false in the fourth slot, as every list query in this class does. Only the
            // two single-result schedule lookups pass true.
            var result = await ExecuteAsync<OtherFile>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                null, 
                null, 
                cancellationToken
                , progress);

            // The explicit cast expects the helper's result to be an IDssEnumerable<OtherFile>.
            // Any other runtime type throws InvalidCastException here instead of yielding null.
            // The other list queries below rely on the same cast.
            return (IDssEnumerable<OtherFile>)result;
        }

        /// <summary>
        /// Get the most recent extraction for the specified ScheduleId.
        /// </summary> 
        public async Task<ReportExtractions.ReportExtraction> GetLastExtractionForScheduleIdAsync(string scheduleId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The name "ScheduleId" is sent exactly as written, so it must keep matching the
            // server function's parameter name even if the C# argument is renamed.
            var scheduleIdParam = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetLastExtractionForScheduleId", UriKind.Relative);
          
            // This call passes true in the fourth slot, setting this lookup and the
            // next-extraction lookup apart from the list queries, yet the result is still handled
            // as a sequence.
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                true, 
                scheduleIdParam, 
                null, 
                cancellationToken, 
                progress
            );

            // Only the first item is kept. A null result gives null through the ?. operator, and
            // an empty one gives the default from FirstOrDefault, so a schedule with no matching
            // extraction returns no value instead of an error. If two items come back, the second
            // is dropped.
            return result?.FirstOrDefault();
        }

        /// <summary>
        /// Get the next extraction for the specified ScheduleId.
        /// </summary> 
        public async Task<ReportExtractions.ReportExtraction> GetNextExtractionForScheduleIdAsync(string scheduleId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Built the same way as in the last-extraction lookup. Only the function name below
            // differs.
            var scheduleIdParam = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetNextExtractionForScheduleId", UriKind.Relative);

            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                true, 
                scheduleIdParam, 
                null, 
                cancellationToken, 
                progress
            );

            // Same null and empty handling as the last-extraction lookup: the first item or the
            // default.
            return result?.FirstOrDefault();
        }


        /// <summary>
        /// Get the Completed ReportExtractions.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetCompletedAsync(
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // No inputs, so the URI is just the function name and both parameter slots below are
            // null.
            var apiRelativeUri = new Uri("ReportExtractionGetCompleted", UriKind.Relative);
            
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false,  
                null, 
                null, 
                cancellationToken,
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get the Pending and Processing ReportExtractions.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetPendingOrProcessingAsync(
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Same shape as the completed query with only the function name changed, so a change
            // to the helper call should be made in both places.
            var apiRelativeUri = new Uri("ReportExtractionGetPendingOrProcessing", UriKind.Relative);
                        
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                null, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get the Completed ReportExtractions in a date range.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetCompletedByDateRangeAsync(
            DateTimeOffset startDate, 
            DateTimeOffset endDate,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Both bounds are sent as DateTimeOffset values with their offsets kept. Nothing here
            // checks that startDate precedes endDate, so any ordering rule is left to the server.
            var startDateAndEndDateParams = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("StartDate", startDate),
                new UriOperationParameter("EndDate", endDate)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetCompletedByDateRange", UriKind.Relative);

            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                startDateAndEndDateParams, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get the Completed ReportExtractions by ScheduleId.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetCompletedByScheduleIdAsync(
            string scheduleId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The schedule id is the only filter. A null scheduleId is not checked here and is
            // passed on as the parameter value.
            var scheduleIdParam = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetCompletedByScheduleId", UriKind.Relative);
                        
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                scheduleIdParam, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get the Pending and Processing ReportExtractions by ScheduleId.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetPendingOrProcessingByScheduleIdAsync(
            string scheduleId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Mirrors the completed-by-schedule query. Only the function name differs, and the
            // single ScheduleId parameter is built the same way.
            var scheduleIdParam = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetPendingOrProcessingByScheduleId", UriKind.Relative);
                        
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                scheduleIdParam, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get the Completed ReportExtractions in a date range by ScheduleId.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetCompletedByDateRangeByScheduleIdAsync(
            string scheduleId,
            DateTimeOffset startDate,
            DateTimeOffset endDate,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // All three values go in one array, each under the name the server function expects:
            // the schedule id first, then the two bounds. Despite the variable's name, the array
            // also carries the schedule id.
            var startDateAndEndDateParams = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId),
                new UriOperationParameter("StartDate", startDate),
                new UriOperationParameter("EndDate", endDate)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetCompletedByDateRangeByScheduleId", UriKind.Relative);

            // Sent as a GET with false in the fourth slot, like the other list queries, and cast
            // to the same enumerable type afterwards.
            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                startDateAndEndDateParams, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary>
        /// Get reports extraction by Schedule Id.
        /// </summary> 
        public async Task<IDssEnumerable<ReportExtractions.ReportExtraction>> GetByScheduleIdAsync(
            string scheduleId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The function name carries no status word, unlike the completed and pending schedule
            // queries, so no status filter is named in this request.
            var scheduleIdParam = new Microsoft.OData.Client.OperationParameter[] {
                new UriOperationParameter("ScheduleId", scheduleId)
            };

            var apiRelativeUri = new Uri("ReportExtractionGetByScheduleId", UriKind.Relative);

            var result = await ExecuteAsync<ReportExtractions.ReportExtraction>(
                _context, 
                apiRelativeUri, 
                "GET", 
                false, 
                scheduleIdParam, 
                null, 
                cancellationToken, 
                progress
            );

            return (IDssEnumerable<ReportExtractions.ReportExtraction>)result;
        }

        /// <summary> 
        /// Request the server to Cancel this ReportExtraction
        /// </summary> 
        public async Task RequestCancellationAsync(
            ReportExtractions.ReportExtraction reportExtraction,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // The path has the form
            // ReportExtractions('id')/ValvaTo.Select.Api.Extractions.ReportExtractionRequestCancellation.
            // For an id of 123 it becomes
            // "ReportExtractions('123')/ValvaTo.Select.Api.Extractions.ReportExtractionRequestCancellation".
            // The action name must stay fully qualified with its namespace.
            var sb = new StringBuilder("ReportExtractions('");
            // The id is appended as is between the quotes. reportExtraction must be non-null, or
            // this line throws NullReferenceException.
            sb.Append(reportExtraction.ReportExtractionId);

            sb.Append("')/ValvaTo.Select.Api.Extractions.ReportExtractionRequestCancellation");

            // Relative, like every other URI built in this class. The text must match the form
            // shown above exactly, including the closing quote and slash.
            var apiRelativeUri = new Uri(sb.ToString(), UriKind.Relative);

            // This ExecuteAsync overload takes no result type and no flag argument. It is awaited
            // so that a failure or cancellation surfaces from this method instead of being lost.
            await ExecuteAsync(
                _context, 
                apiRelativeUri, "POST", null, null, 
                cancellationToken, 
                progress
            );

        }

        /// <summary> 
        /// Request the server to Cancel this ReportExtraction
        /// </summary> 
        public async Task RequestCancellationAsync(
            string reportExtractionId,
            CancellationToken cancellationToken = default(CancellationToken),IProgress<HttpAsyncStatus> progress = null)
        {
            // Lets callers cancel by id alone. The helper is given the id and a callback that
            // receives a temporary entity, and the callback reuses the entity overload, so both
            // overloads send the same POST.
            await UsingTemporaryEntityAsync<ReportExtractions.ReportExtraction>(_context, reportExtractionId, 
                 tempEntity => {
                        // The lambda returns the task instead of awaiting it, leaving completion
                        // to the helper that invoked it. The outer token and progress are captured
                        // and passed through unchanged.
                        return RequestCancellationAsync(tempEntity, cancellationToken, progress);
                 }
            );
        }
    }
}
