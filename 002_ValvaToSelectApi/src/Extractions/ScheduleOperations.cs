namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Core.HttpOData;
    using ValvaTo.Select.Api.Extractions.ReportExtractions;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using Microsoft.OData.Client;

    /// <summary>
    ///   Contains methods used to retrieve, add, or modify Report Extractor schedules.
    /// </summary>
    internal class ScheduleOperations : OperationsBaseForHttpODataClient, IScheduleOperations
    {
        private readonly ExtractionsContext _context;

        public ScheduleOperations(ExtractionsContext context)
        {
            // The context is required by every operation, so a missing one fails here instead of
            // on the first request.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        /// <summary>
        ///   Returns a Schedule with the specified id.
        /// </summary>
        public Schedule Get(string scheduleId)
        {
            return Get<Schedule>(_context, scheduleId);
        }

        /// <summary>
        ///   Gets all schedules.
        /// </summary>
        public IDssEnumerable<Schedule> GetAll()
        {
            return GetAll<Schedule>(_context);
        }

        /// <summary>
        ///   Gets all schedules, using the specified next page link.
        /// </summary>
        /// <remarks>
        ///   Typically called in a loop as all the schedules are retrieved.  For Example:
        ///   <code>                     
        /// var enumerable = client.Schedules.GetAll();
        ///
        /// //File enumerations in several pages. This extracts all pages. Useful for testing, but not recommended for production code.
        /// for (; enumerable.NextPageLink != null; enumerable = client.Schedules.GetAll(enumerable.NextPageLink))
        /// {
        ///     var batch = enumerable.CurrentPage;
        ///     // Or, enumerable.Source.
        /// }</code>
        /// </remarks>
        public IDssEnumerable<Schedule> GetAll(ResourceLink<Schedule> nextPageLink)
        {
            // The link carries the continuation from the previous page; GetAll with no link
            // returns the first page.
            return GetAll(_context, nextPageLink);
        }

        /// <summary>
        ///   Deletes the specified Schedule.
        /// </summary>
        public void Delete(string scheduleId)
        {
            Delete<Schedule>(_context, scheduleId);
        }

        /// <summary>
        ///   Creates the new schedule.
        /// </summary>
        public void Create(Schedule schedule)
        {
            Post(_context, schedule);
        }

        /// <summary>
        ///   Updates the specified schedule.
        /// </summary>
        public void Update(Schedule schedule)
        {
            Put(_context, schedule);
        }

        /// <summary>
        ///   Updates the specified Schedule.
        /// </summary>
        /// <param name = "scheduleId">Id of the Schedule to be updated.</param>
        /// <param name = "patchMethod">Method that sets the new property values of the Schedule.</param>
        public void Patch(string scheduleId, Action<Schedule> patchMethod)
        {
            Patch(_context, scheduleId, patchMethod);
        }

        /// <summary>
        ///   Deletes the specified schedule.
        /// </summary>
        public void Delete(Schedule schedule)
        {
            Delete(_context, schedule);
        }

        /// <summary>
        ///   Deletes the specified schedules.
        /// </summary>
        public void DeleteMultiple(IEnumerable<string> scheduleIds)
        {
            var parameters = new OperationParameter[]
                {
                    new BodyOperationParameter(ScheduleActions.ScheduleDeleteMultiple.ScheduleIds,
                                               scheduleIds == null ? scheduleIds : scheduleIds.ToArray()),
                };
            var requestUri = new Uri(ScheduleActions.ScheduleDeleteMultiple.Name, UriKind.Relative);
            // The action takes its ids in the request body, which is why the request is a POST.
            Execute(_context, requestUri, SendRequestAction.Post, parameters);
        }

        /// <summary>
        ///   Deletes all schedules for user.
        /// </summary>
        public void DeleteAllForUser()
        {
            var requestUri = new Uri(ScheduleActions.ScheduleDeleteAllForUser.Name, UriKind.Relative);
            // No parameters are sent; the service decides whose schedules are removed.
            Execute(_context, requestUri, SendRequestAction.Post);
        }

        /// <summary>
        ///   Extracts schedules denoted by the provided array of schedule ids
        /// </summary>
        /// <param name = "scheduleIds">IEnumerable of schedule ids to be extracted</param>
        /// <remarks>
        /// 	<para>Initiates the extraction, but does not wait for it to complete.</para>
        /// 	<para>Sample usage: </para>
        /// 	<code>client.Schedules.ExtractMultipleNow(scheduleIds);</code>
        /// </remarks>
        public void ExtractMultipleNow(IEnumerable<string> scheduleIds)
        {
            var parameters = new OperationParameter[]
                {
                    new BodyOperationParameter(ScheduleActions.ScheduleExtractMultipleNow.ScheduleIds, scheduleIds == null ? scheduleIds : scheduleIds.ToArray()),
                };
            var requestUri = new Uri(ScheduleActions.ScheduleExtractMultipleNow.Name, UriKind.Relative);
            Execute(_context, requestUri, SendRequestAction.Post, parameters);
        }

        /// <summary>
        ///   Imports Schedules from csv Excel files
        /// </summary>
        /// <param name = "fileBytes">Schedules CSV file in byte array</param>
        /// <param name = "settings">Schedules Import Settings</param>
        /// <returns>Schedule Import Result</returns>
        /// <remarks>
        /// <para>Import Schedules from the input Excel file. Excel file must contain the columns in following order schedulename, productname, subscribeduser, datafeedgroup, deliveryformat.</para>
        ///
        /// <para> For Example:</para>
        /// <code>var schedulesImportResults = client.Schedules.Import(System.IO.File.ReadAllBytes("Schedules.xlsx"), settings);</code>
        /// </remarks>
        public ScheduleImportResult Import(byte[] fileBytes, ScheduleImportSettings settings)
        {
            var parameters = new OperationParameter[]
                {
                    new BodyOperationParameter(ScheduleActions.ScheduleImport.FileBytes, fileBytes),
                    new BodyOperationParameter(ScheduleActions.ScheduleImport.Settings, settings),
                };

            var requestUri = new Uri(ScheduleActions.ScheduleImport.Name, UriKind.Relative);
            var result = Execute<ScheduleImportResult>(_context, requestUri, SendRequestAction.Post, true, parameters);

            // The action returns a single result wrapped in a sequence; null from Execute passes
            // through as null, and an empty sequence also yields null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        ///  Get a Schedule by its name.
        /// </summary>
        /// <param name="scheduleName">Name of the Schedule to be downloaded.</param>
        /// <returns>
        ///  The schedule with the specified name, or null if there is not one.
        /// </returns>
        public Schedule GetByName(string scheduleName)
        {
            var parameters = new OperationParameter[]
                {
                    new UriOperationParameter(ScheduleActions.ScheduleGetByName.ScheduleName, scheduleName),
                };
            var requestUri = new Uri(ScheduleActions.ScheduleGetByName.Name, UriKind.Relative);
            // Passing true asks for a single-value result; a name with no match gives null through
            // FirstOrDefault.
            var result = Execute<Schedule>(_context, requestUri, SendRequestAction.Get, true, parameters);
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Gets the schedule instrument trigger details.
        /// </summary>
        /// <param name="id">
        /// The schedule id.
        /// </param>
        /// <returns>
        /// IEnumerable&lt;InstrumentTriggerDetail&gt;
        /// </returns>
        public IDssEnumerable<InstrumentTriggerDetail> GetInstrumentTriggerDetails(string id)
        {
            var parameters = new OperationParameter[]
                {
                    new UriOperationParameter(ScheduleActions.ScheduleGetInstrumentTriggerDetails.Id, id),
                };
            var requestUri = new Uri(ScheduleActions.ScheduleGetInstrumentTriggerDetails.Name, UriKind.Relative);
            // Unlike the single-value actions, this call passes false for the final flag and casts
            // the whole result, so the caller gets the paged enumerable rather than its first
            // item; the cast throws if Execute returns a sequence that is not an IDssEnumerable.
            return (IDssEnumerable<InstrumentTriggerDetail>)Execute<InstrumentTriggerDetail>(_context, requestUri, SendRequestAction.Get, false, parameters);
        }

        /// <summary>
        ///   Extracts the provided schedule now.
        /// </summary>
        /// <param name = "schedule">
        /// Schedule to be extracted
        /// </param>
        /// <remarks>
        /// 	<para>Initiates the extraction, but does not wait for it to complete.  
        /// Use ExtractNowResult to retrieve the result of the extraction.</para>
        /// 	<para>Sample usage: </para>
        /// 	<code>client.Schedules.ExtractNow(schedule);</code>
        /// </remarks>
        /// <returns>
        /// The ReportExtraction that was executed, or null if not found.
        /// </returns>
        public ReportExtraction ExtractNow(Schedule schedule)
        {
            // The schedule id is placed between single quotes as an OData key literal without
            // escaping, so an id containing a quote changes the path; the action is bound to that
            // one schedule rather than posted to the collection.
            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow");
            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);

            var result = Execute<ReportExtraction>(_context, requestUri, SendRequestAction.Post, true);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Same request as ExtractNow, but ExecuteStart returns a job handle instead of the
        /// extraction, so the caller polls or awaits it; null or no job yields null.
        /// </summary>
        public IAsyncJob<ReportExtraction> ExtractNowStart(Schedule schedule)
        {
            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow");
            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);

            // The result is a sequence of jobs and only the first is returned.
            var result = ExecuteStart<ReportExtraction>(_context, requestUri, SendRequestAction.Post, true, new OperationParameter[0]);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        ///   Executes the specified schedule now.
        /// </summary>
        /// <remarks>
        ///   Initiates the extraction, but does not wait for it to complete.  
        ///   Use ExtractNowResult to retrieve the result of the extraction.
        /// </remarks>
        /// <param name = "scheduleId">Id of the Schedule to be extracted.</param>
        /// <returns>
        /// The ReportExtraction that was executed, or null if not found.
        /// </returns>
        public ReportExtraction ExtractNow(string scheduleId)
        {
            // The temporary entity only carries the id so the overload taking a Schedule can build
            // its bound URI; no request fetches the schedule first.
            return UsingTemporaryEntity<Schedule, ReportExtraction>(_context, scheduleId, tempEntity => ExtractNow(tempEntity));
        }

        public IAsyncJob<ReportExtraction> ExtractNowStart(string scheduleId)
        {
            return UsingTemporaryEntity<Schedule, IAsyncJob<ReportExtraction>>(_context, scheduleId, tempEntity => ExtractNowStart(tempEntity));
        }

        /// <summary>
        ///   Requests cancellation of the in progress extractions for schedule.
        /// </summary>
        public void RequestCancellationOfInProcessExtractions(Schedule schedule)
        {
            // Submit a request to cancel the extraction.
            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleRequestCancellationOfInProcessExtractions");

            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);

            // The cancellation action returns nothing, so only success or an exception reaches the
            // caller.
            Execute(_context, requestUri, SendRequestAction.Post);
        }

        /// <summary>
        ///   Requests cancellation of the in process extractions for schedule.
        /// </summary>
        /// <param name = "scheduleId">Id of the Schedule whose extractions are to be cancelled.</param>
        public void RequestCancellationOfInProcessExtractions(string scheduleId)
        {
            // No value is returned, so the overload of UsingTemporaryEntity without a result type
            // is used.
            UsingTemporaryEntity<Schedule>(_context, scheduleId, tempEntity => RequestCancellationOfInProcessExtractions(tempEntity));
        }

        /// <summary>
        ///   Exports the specified schedule.
        /// </summary>
        /// <remarks>
        ///   <para>Exports the specified schedule to csv.</para>
        ///   <para>
        ///     For Example:</para>          
        ///   <code>System.IO.File.WriteAllBytes("schedulename.csv", client.Schedules.Export(schedule, includeHeader) );</code>
        /// </remarks>
        /// <param name = "schedule">Schedule to export</param>
        /// <param name = "includeHeader">Include header in the exported file</param>
        /// <returns>Exported csv file in byte array.
        /// </returns>
        public byte[] Export(Schedule schedule, bool includeHeader)
        {
            // The header flag goes in the query string, so it must be built before the request is
            // sent; the schedule itself is identified by the bound path.
            var parameters = new OperationParameter[]
                {
                    new UriOperationParameter(ScheduleActions.ScheduleExport.IncludeHeader, includeHeader),
                };

            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExport");
            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);

            // The file arrives as a single byte array inside the result sequence; null or an empty
            // result gives null rather than an empty array.
            var result = Execute<byte[]>(_context, requestUri, SendRequestAction.Get, true, parameters);
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        ///   Exports the specified schedule.
        /// </summary>
        /// <param name = "scheduleId">Id of the schedule to export</param>
        /// <param name = "includeHeader">Include header in the exported file</param>
        /// <remarks>
        /// <para>Exports the specified schedule to csv.</para>
        /// <para>
        /// For Example:
        /// </para>          
        /// <code>System.IO.File.WriteAllBytes("schedulename.csv", client.Schedules.Export(scheduleId, includeHeader) );</code>
        /// </remarks>
        /// <returns>Exported csv file in byte array
        /// </returns>
        public byte[] Export(string scheduleId, bool includeHeader)
        {
            return UsingTemporaryEntity<Schedule, byte[]>(_context, scheduleId, tempEntity => Export(tempEntity, includeHeader));
        }

        /// <summary>
        ///   Gets the result from the schedule extraction.
        /// </summary>
        /// <param name = "schedule">Schedule whose results need to retrieved.</param>
        /// <param name = "extractionId">The guid of the extraction.</param>
        /// <returns>
        /// The ReportExtraction that was executed, or null if not found.
        /// </returns>
        public ReportExtraction ExtractNowResult(Schedule schedule, string extractionId)
        {
            // The extraction id is a URI parameter on a GET, so it travels in the query string
            // while the schedule id stays in the path.
            var parameters = new OperationParameter[]
                {
                    new UriOperationParameter(ScheduleActions.ScheduleExtractNowResult.ExtractionId, extractionId),
                };

            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNowResult");

            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);
            var result = Execute<ReportExtraction>(_context, requestUri, SendRequestAction.Get, true, parameters);
            return result == null ? null : result.FirstOrDefault();
        }

        public IAsyncJob<ReportExtraction> ExtractNowResultStart(Schedule schedule, string extractionId)
        {
            var parameters = new OperationParameter[]
                {
                    new UriOperationParameter(ScheduleActions.ScheduleExtractNowResult.ExtractionId, extractionId),
                };

            var actionUri = new StringBuilder("Schedules('");
            actionUri.Append(schedule.ScheduleId);
            actionUri.Append("')/ValvaTo.Select.Api.Extractions.ScheduleExtractNowResult");

            var requestUri = new Uri(actionUri.ToString(), UriKind.Relative);
            // Mirrors ExtractNowResult but starts an asynchronous job with the same GET request
            // and parameters.
            var result = ExecuteStart<ReportExtraction>(_context, requestUri, SendRequestAction.Get, true, parameters);
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        ///   Returns a ReportExtraction with the specified id.
        /// </summary>
        public ReportExtraction ExtractNowResult(string scheduleId, string extractionId)
        {
            return UsingTemporaryEntity<Schedule, ReportExtraction>(_context, scheduleId, tempEntity => ExtractNowResult(tempEntity, extractionId));
        }

        public IAsyncJob<ReportExtraction> ExtractNowResultStart(string scheduleId, string extractionId)
        {
            return UsingTemporaryEntity<Schedule, IAsyncJob<ReportExtraction>>(_context, scheduleId, tempEntity => ExtractNowResultStart(tempEntity, extractionId));
        }
    }
}
