using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// The schedule operations are expressed as OData requests through the base class helpers. Each
    /// public method forwards to those helpers with the shared context.
    /// </summary>
    internal class ScheduleOperationsAsync : OperationsBaseForHttpODataClient, IScheduleOperationsAsync
    {
        /// <summary>
        /// Every request is issued against this one context, which also owns the temporary entities
        /// created for id-based overloads.
        /// </summary>
        private readonly ExtractionsContext _context;

        public ScheduleOperationsAsync(ExtractionsContext context)
        {
            // The null check fails at construction instead of at the first request.
            if (context == null) { throw new ArgumentNullException("context"); }
        
            _context = context;
        }

        #region IScheduleOperationsAsync implementation

        public Task<Schedule> GetAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // No select or expand is applied, so the service's default projection of the schedule
            // is returned.
            return GetAsync<Schedule>(_context, scheduleId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<Schedule>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // This returns the first page only. Pass the next-page link to the other overload to
            // continue.
            return GetAllAsync<Schedule>(_context, cancellationToken: cancellationToken, progress: progress);
        }

        public Task<IDssEnumerable<Schedule>> GetAllAsync(ResourceLink<Schedule> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // nextPageLink comes from a previous page. The way paging ends is defined by
            // IDssEnumerable and the base class.
            return GetAllAsync<Schedule>(_context, nextPageLink, cancellationToken: cancellationToken, progress: progress);
        }

        public Task DeleteAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<Schedule>(_context, scheduleId, cancellationToken, progress);
        }

        public Task CreateAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // This creates the schedule with POST. Any values the server assigns are handled by
            // PostAsync.
            return PostAsync(_context, schedule, cancellationToken, progress);
        }

        public Task UpdateAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // PUT replaces the whole schedule, so fields left unset on the instance are sent as
            // they stand.
            return PutAsync(_context, schedule, cancellationToken, progress);
        }

        public Task PatchAsync(string scheduleId, Action<Schedule> patchMethod,
            CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // patchMethod edits a schedule entity, and the base class turns the changes into a
            // PATCH request for scheduleId.
            return PatchAsync(_context, scheduleId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // This overload deletes by entity instance. The id-based overload deletes by key.
            return DeleteAsync(_context, schedule, cancellationToken, progress);
        }

        public async Task DeleteMultipleAsync(IEnumerable<string> scheduleIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The ids are copied to an array because the body parameter is serialised as a value.
            // A null sequence is sent as a null ScheduleIds value instead of throwing here. An
            // empty sequence is sent as an empty array.
            var operationParameters = new OperationParameter[] { new BodyOperationParameter("ScheduleIds", scheduleIds?.ToArray()) };
            // Multiple schedules are deleted through one unbound POST operation instead of one
            // DELETE per schedule.
            await ExecuteAsync(_context, new Uri("ScheduleDeleteMultiple", UriKind.Relative), "POST", operationParameters, cancellationToken: cancellationToken, progress: progress);
        }

        public async Task DeleteAllForUserAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This removes every schedule for the calling user in one POST that has no parameters.
            // The call cannot be scoped down.
            await ExecuteAsync(_context, new Uri("ScheduleDeleteAllForUser", UriKind.Relative), "POST", cancellationToken: cancellationToken, progress: progress);
        }

        public async Task ExtractMultipleNowAsync(IEnumerable<string> scheduleIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This follows the same ids-to-array rule as DeleteMultipleAsync, so null becomes a
            // null body value.
            var operationParameters = new OperationParameter[] { new BodyOperationParameter("ScheduleIds", scheduleIds?.ToArray()) };
            // The extractions are started in one unbound POST, and no extraction details are
            // returned.
            await ExecuteAsync(_context, new Uri("ScheduleExtractMultipleNow", UriKind.Relative), "POST", operationParameters, cancellationToken: cancellationToken, progress: progress);
        }

        public async Task<ScheduleImportResult> ImportAsync(byte[] fileBytes, ScheduleImportSettings settings, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The file content and the import settings are both sent in the request body. Neither
            // is checked for null here.
            var operationParameters = new OperationParameter[] { new BodyOperationParameter("FileBytes", fileBytes), new BodyOperationParameter("Settings", settings) };
            var collection = await ExecuteAsync<ScheduleImportResult>(_context, new Uri("ScheduleImport", UriKind.Relative), "POST", isSingle: true, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
            // The import outcome is expected as a single item. A null or empty response gives
            // null.
            return collection == null ? null : collection.FirstOrDefault();
        }

        public async Task<Schedule> GetByNameAsync(string scheduleName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The name is sent as a URI parameter on a GET. Matching by name is done by the
            // service.
            var operationParameters = new OperationParameter[] { new UriOperationParameter("ScheduleName", scheduleName) };
            var collection = await ExecuteAsync<Schedule>(_context, new Uri("ScheduleGetByName", UriKind.Relative), "GET", isSingle: true, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
            // When no schedule matches, the empty collection gives null instead of an exception.
            return collection == null ? null : collection.FirstOrDefault();
        }

        public async Task<IDssEnumerable<InstrumentTriggerDetail>> GetInstrumentTriggerDetailsAsync(string id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var operationParameters = new OperationParameter[] { new UriOperationParameter("Id", id) };
            // isSingle is false here, unlike the other GET operations. The collection is cast to
            // IDssEnumerable, so the return type of ExecuteAsync must support that interface, or
            // the cast throws InvalidCastException.
            return (IDssEnumerable<InstrumentTriggerDetail>)await ExecuteAsync<InstrumentTriggerDetail>(_context, new Uri("ScheduleGetInstrumentTriggerDetails", UriKind.Relative), "GET", isSingle: false, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
        }

        /// <summary> Synchronously extract a schedule.</summary>
        /// <param name="schedule">The schedule entity instance on which to perform the ExtractNow action. This instance will not be affected by the operation.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Initiate an extraction of a schedule in your organization. 
        /// 
        /// The extraction runs synchronously and will return the extraction details (if the extraction is successful.) 
        /// If the extraction is not successful, this method will throw an exception.
        /// </remarks>
        public async Task<ReportExtraction> ExtractNowAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The relative path addresses the bound ScheduleExtractNow action on one schedule by
            // key. The id is written as-is between the quotes, so an id of "abc" gives
            // "Schedules('abc')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow". Only
            // ScheduleId is read from the schedule instance, and the instance itself is never
            // changed.
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            // isSingle is true and the verb is POST, matching how the service exposes ExtractNow.
            // The caller waits until the extraction result is returned.
            var collection = await ExecuteAsync<ReportExtraction>(_context, edmApiUri, "POST", isSingle: true, cancellationToken: cancellationToken, progress: progress);
            // The response is read as a collection, but one extraction is expected. A null
            // collection gives null, and an empty one gives null through FirstOrDefault.
            return collection == null ? null : collection.FirstOrDefault();
        }

        /// <summary>Asynchronously extract a schedule.</summary>
        /// <param name="schedule">The schedule entity instance on which to perform the ExtractNow action. This instance will not be affected by the operation.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Initiate an extraction of a schedule in your organization. 
        /// 
        /// The extraction runs asynchronously. Call ExtractNowResult once 
        /// the extraction is complete to retrieve information about the extraction.
        /// </remarks>
        public async Task<IAsyncJob<ReportExtraction>> ExtractNowStartAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This builds the same path as the waiting ExtractNow call. The two differ only in
            // using ExecuteStartAsync, which hands back a job instead of the finished extraction.
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            // ExecuteStartAsync returns jobs that represent the work still in progress. Take the
            // result from the job, or call ExtractNowResult later.
            var jobs = await ExecuteStartAsync<ReportExtraction>(_context, edmApiUri, "POST", isSingle: true, parameters: new OperationParameter[0], cancellationToken: cancellationToken, progress: progress);
            // A null or empty job collection yields null, so callers must check for null before
            // polling.
            return jobs == null ? null : jobs.FirstOrDefault();
        }

        /// <overloads>
        /// <summary>Synchronously extract a schedule.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule to extract.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Initiate an extraction of a schedule in your organization. 
        /// 
        /// The extraction runs synchronously and will return the extraction details (if the extraction is successful.) 
        /// If the extraction is not successful, this method will throw an exception.
        /// </remarks>
        public async Task<ReportExtraction> ExtractNowAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id overload wraps the id in a temporary Schedule entity that belongs to the
            // context, then reuses the entity-based overload. This keeps the path building in one
            // place. The temporary entity exists only for the duration of the lambda.
            return await UsingTemporaryEntityAsync<Schedule, ReportExtraction>(_context, scheduleId, tempEntity => ExtractNowAsync(tempEntity, cancellationToken, progress));
        }       

        /// <overloads>
        /// <summary>Asynchronously extract a schedule.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule to extract.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Initiate an extraction of a schedule in your organization. 
        /// The extraction runs asynchronously. 
        /// 
        /// You will need to call ExtractNowResult once the extraction is complete to retrieve information about the extraction.
        /// </remarks>
        public async Task<IAsyncJob<ReportExtraction>> ExtractNowStartAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This uses the same temporary-entity pattern as the waiting overload. The job
            // returned by the inner call is passed back unchanged.
            return await UsingTemporaryEntityAsync<Schedule, IAsyncJob<ReportExtraction>>(_context, scheduleId, tempEntity => ExtractNowStartAsync(tempEntity, cancellationToken, progress));
        }       

        /// <summary>
        /// Request cancellation of any extractions for this schedule that are currently in progress.
        /// The request is asynchronous and will return before the cancellation is complete.
        /// </summary>
        /// <param name="schedule">The schedule entity instance on which to perform the RequestCancellationOfInProcessExtractions action. This instance will not be affected by the operation.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request cancellation of any extractions for this schedule that are currently in progress.
        ///  
        /// The request is asynchronous and will return before the cancellation is complete.
        /// </remarks>
        public async Task RequestCancellationOfInProcessExtractionsAsync(Schedule schedule, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This path targets the bound action that asks the service to cancel extractions
            // already running for this schedule. For an id of "abc", the path is
            // "Schedules('abc')/ValvaTo.Select.Api.Extractions.ScheduleRequestCancellationOfInProcessExtractions".
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleRequestCancellationOfInProcessExtractions");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            // No isSingle flag or result type is given, and nothing is read from the response.
            // Completion of this task means only that the request was sent and accepted, not that
            // the extractions have stopped.
            await ExecuteAsync(_context, edmApiUri, "POST", cancellationToken: cancellationToken, progress: progress);
        }

        /// <overloads>
        /// <summary>Syncronously request cancellation of any extractions for a given schedule.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request cancellation of any extractions for this schedule that are currently in progress.
        ///  
        /// The request is asynchronous and will return before the cancellation is complete. 
        /// </remarks>
        public async Task RequestCancellationOfInProcessExtractionsAsync(string scheduleId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This uses the non-generic UsingTemporaryEntityAsync because the inner call returns
            // no value.
            await UsingTemporaryEntityAsync<Schedule>(_context, scheduleId, tempEntity => RequestCancellationOfInProcessExtractionsAsync(tempEntity, cancellationToken, progress));
        }

        /// <overloads>
        /// <summary>Synchronously export a schedule.</summary>
        /// </overloads>
        /// <param name="schedule">The schedule entity instance on which to perform the Export action. This instance will not be affected by the operation.</param>
        /// <param name="includeHeader">True to include the csv header in the export, false otherwise.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        public async Task<byte[]> ExportAsync(Schedule schedule, bool includeHeader, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // IncludeHeader travels as a URI parameter, not in the body, because the export is
            // requested with GET.
            var operationParameters = new OperationParameter[] { new UriOperationParameter("IncludeHeader", includeHeader) };
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            // For an id of "abc", the path becomes
            // "Schedules('abc')/ValvaTo.Select.Api.Extractions.ScheduleExport".
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExport");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            // The export content comes back as a single byte array wrapped in a collection.
            // isSingle is true even though the verb is GET.
            var collection = await ExecuteAsync<byte[]>(_context, edmApiUri, "GET", isSingle: true, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
            // A null or empty response gives null instead of an empty array.
            return collection == null ? null : collection.FirstOrDefault();
        }

        /// <overloads>
        /// <summary>Synchronously export a schedule.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule to export.</param>
        /// <param name="includeHeader">True to include the csv header in the export, false otherwise.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        public async Task<byte[]> ExportAsync(string scheduleId, bool includeHeader, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id overload builds a temporary entity only to reuse the entity-based path
            // building. includeHeader is passed through unchanged.
            return await UsingTemporaryEntityAsync<Schedule, byte[]>(_context, scheduleId, tempEntity => ExportAsync(tempEntity, includeHeader, cancellationToken, progress));
        }

        /// <overloads>
        /// <summary>Synchronously return the results of a previous schedule extraction. Deprecated in version 17.3, 
        /// new version of DSS service will allow composable query/expands to be used instead of this function.</summary>
        /// </overloads>
        /// <param name="schedule">The schedule entity instance on which to perform the ExtractNowResult action. This instance will not be affected by the operation.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="extractionId"> The extraction ID.</param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request information about a schedule extraction that was previously initiated.
        /// </remarks>
        public async Task<ReportExtraction> ExtractNowResultAsync(Schedule schedule, string extractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // ExtractionId goes in the URI because this call uses GET, which has no body
            // parameters here.
            var operationParameters = new OperationParameter[] { new UriOperationParameter("ExtractionId", extractionId) };
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            // The result path is keyed by both the schedule and the extraction id. An extraction
            // id that does not belong to this schedule is resolved by the service, not checked
            // here.
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNowResult");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            // The verb is GET, with isSingle set to true, and the call waits for the extraction
            // details.
            var collection = await ExecuteAsync<ReportExtraction>(_context, edmApiUri, "GET", isSingle: true, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
            return collection == null ? null : collection.FirstOrDefault();
        } 

        /// <overloads>
        /// <summary>Asynchronously return the results of a previous schedule extraction. Deprecated in version 17.3, 
        /// new version of DSS service will allow composable query/expands to be used instead of this function.</summary>
        /// </overloads>
        /// <param name="schedule">The schedule entity instance on which to perform the ExtractNowResult action. This instance will not be affected by the operation.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="extractionId"> The extraction ID.</param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request information about a schedule extraction that was previously initiated.
        /// </remarks>
        public async Task<IAsyncJob<ReportExtraction>> ExtractNowResultStartAsync(Schedule schedule, string extractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This has the same parameters and path as ExtractNowResultAsync. It differs only in
            // starting a job through ExecuteStartAsync.
            var operationParameters = new OperationParameter[] { new UriOperationParameter("ExtractionId", extractionId) };
            var edmApiUriBuilder = new StringBuilder("Schedules('");
            edmApiUriBuilder.Append(schedule.ScheduleId);
            edmApiUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNowResult");          
            var edmApiUri = new Uri(edmApiUriBuilder.ToString(), UriKind.Relative);
            var jobs = await ExecuteStartAsync<ReportExtraction>(_context, edmApiUri, "GET", isSingle: true, parameters: operationParameters, cancellationToken: cancellationToken, progress: progress);
            // A null or empty job collection gives null.
            return jobs == null ? null : jobs.FirstOrDefault();
        } 

        /// <overloads>
        /// <summary>Synchronously return the results of a previous schedule extraction. Deprecated in version 17.3, 
        /// new version of DSS service will allow composable query/expands to be used instead of this function.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule to extract.</param>
        /// <param name="extractionId">The ID of the schedule extraction.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request information about a schedule extraction that was previously initiated.
        /// </remarks>
        public async Task<ReportExtraction> ExtractNowResultAsync(string scheduleId, string extractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The temporary entity supplies only the schedule key. extractionId is captured by the
            // lambda and passed through.
            return await UsingTemporaryEntityAsync<Schedule, ReportExtraction>(_context, scheduleId, tempEntity => ExtractNowResultAsync(tempEntity, extractionId, cancellationToken, progress));    
        } 

        /// <overloads>
        /// <summary>Asynchronously return the results of a previous schedule extraction. Deprecated in version 17.3, 
        /// new version of DSS service will allow composable query/expands to be used instead of this function.</summary>
        /// </overloads>
        /// <param name="scheduleId">The ID of the schedule to extract.</param>
        /// <param name="extractionId">The ID of the schedule extraction.</param>
        /// <param name="cancellationToken"> A token used to cancel the operation. </param>
        /// <param name="progress"> An optional progress report. </param>
        /// <returns>
        /// A task that represents the work queued to execute.
        /// If the task is cancelled, it will contain a <see cref="HttpRequestException"/> with inner <see cref="OperationCanceledException"/>.
        /// If the task fails to complete successfully, it will contain a <see cref="HttpRequestException"/>.
        /// If the server returns additional information, it will be in the <see cref="Exception.Data"/> dictionary of the <see cref="HttpRequestException"/>.
        /// </returns>
        /// <remarks>
        /// Request information about a schedule extraction that was previously initiated.
        /// The request runs asynchronously.
        /// </remarks>
        public async Task<IAsyncJob<ReportExtraction>> ExtractNowResultStartAsync(string scheduleId, string extractionId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The same temporary-entity pattern applies. The job from the inner call is returned
            // unchanged.
            return await UsingTemporaryEntityAsync<Schedule, IAsyncJob<ReportExtraction>>(_context, scheduleId, tempEntity => ExtractNowResultStartAsync(tempEntity, extractionId, cancellationToken, progress));            
        } 

        #endregion
    }
}
