using System.Collections.Generic;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ExtractionRequests;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Synchronous operations on report extraction schedules. Ids are passed either as schedule
    /// objects or as id strings, and both overloads of each call are expected to act the same.
    /// </summary>
    public interface IScheduleOperations
    {
        ///<summary>
        /// Get single Report extraction schedule.
        ///</summary>
        ///<param name="scheduleId">
        /// Report extraction schedule Identification (Absolute URL, non-link GUID)
        ///</param>
        ///<returns>
        /// Report extraction schedule
        ///</returns>
        Schedule Get(string scheduleId);

        ///<summary>
        /// Get all the Report extraction schedules.
        ///</summary>
        ///<returns>
        /// Report extraction schedule collection
        ///</returns>
        IDssEnumerable<Schedule> GetAll();

        ///<summary>
        /// Request Report extraction Schedules from the next page resource link.
        ///</summary>
        ///<param name="nextPageLink">
        /// Resource link to next page
        ///</param>
        ///<returns>
        /// Report extraction schedules
        ///</returns>
        IDssEnumerable<Schedule> GetAll(ResourceLink<Schedule> nextPageLink);

        ///<summary>
        /// Delete a Report Extraction Schedule.
        ///</summary>
        ///<param name="scheduleId">
        /// Report extraction schedule Identification (Absolute URL, non-link GUID)
        ///</param>
        void Delete(string scheduleId);

        /// <summary>
        /// Create, Update and Delete here take the whole schedule object rather than an id string.
        /// </summary>
        void Create(Schedule schedule);

        void Update(Schedule schedule);

        void Delete(Schedule schedule);

        ///<summary>
        /// Performs real synchronous execution of the specified report request
        ///</summary>
        ReportExtraction ExtractNow(Schedule schedule);

        ///<summary>
        /// Performs asynchronous execution of the specified report request
        ///</summary>
        IAsyncJob<ReportExtraction> ExtractNowStart(Schedule schedule);

        ///<summary>
        /// Performs real synchronous execution of the specified report request
        ///</summary>
        ReportExtraction ExtractNow(string scheduleId);

        ///<summary>
        /// Performs asynchronous execution of the specified report request
        ///</summary>
        IAsyncJob<ReportExtraction> ExtractNowStart(string scheduleId);

        ///<summary>
        /// Requests Cancellation of existing queued extractions for this schedule
        ///</summary>
        void RequestCancellationOfInProcessExtractions(Schedule schedule);

        ///<summary>
        /// Requests Cancellation of existing queued extractions for this schedule
        ///</summary>
        void RequestCancellationOfInProcessExtractions(string scheduleId);

        ///<summary>
        /// Export Report extraction schedule
        ///</summary>
        ///<param name="schedule">Report extraction schedule to be exported</param>
        ///<param name="includeHeader">If the exported Schedules include a header</param>
        ///<returns>
        /// A byte array of the file contents
        ///</returns>
        byte[] Export(Schedule schedule, bool includeHeader);

        ///<summary>
        /// Export Report extraction schedule
        ///</summary>
        ///<param name="scheduleId">Report extraction schedule Identification (Absolute URL, non-link GUID)</param>
        ///<param name="includeHeader">If the exported Schedules include a header</param>
        byte[] Export(string scheduleId, bool includeHeader);
        
        ///<summary>
        /// Get the results of executing Report extraction schedule in a synchronous manner.
        ///</summary>
        ///<param name="schedule">
        /// Report extraction schedule
        ///</param>
        ///<param name="extractionId">Report extraction execution ID</param>
        ///<returns>
        /// Report extraction Metadata
        ///</returns>
        ReportExtraction ExtractNowResult(Schedule schedule, string extractionId);

        ///<summary>
        /// Get the results of executing Report extraction schedule in a asynchronous manner.
        ///</summary>
        ///<param name="schedule">
        /// Report extraction schedule
        ///</param>
        ///<param name="extractionId">Report extraction execution ID</param>
        ///<returns>
        /// Report extraction Metadata
        ///</returns>
        IAsyncJob<ReportExtraction> ExtractNowResultStart(Schedule schedule, string extractionId);

        ///<summary>
        /// Gets the results of executing Report extraction schedule in a synchronous manner.
        ///</summary>
        ///<param name="scheduleId">Report extraction schedule Identification (Absolute URL, non-link GUID)</param>
        ///<param name="extractionId">Report extraction execution ID</param>
        ///<returns>
        ///Report extraction Metadata
        ///</returns>
        ReportExtraction ExtractNowResult(string scheduleId, string extractionId);

        ///<summary>
        /// Gets the results of executing Report extraction schedule in a asynchronous manner.
        ///</summary>
        ///<param name="scheduleId">Report extraction schedule Identification (Absolute URL, non-link GUID)</param>
        ///<param name="extractionId">Report extraction execution ID</param>
        ///<returns>
        ///Report extraction Metadata
        ///</returns>
        IAsyncJob<ReportExtraction> ExtractNowResultStart(string scheduleId, string extractionId);

        ///<summary>
        /// Deletes a collection of Report Extraction Schedules.
        ///</summary>
        ///<param name="scheduleIds">Collection of Report extraction schedule Identification (Absolute URL, non-link GUID)</param>
        void DeleteMultiple(IEnumerable<string> scheduleIds);

        ///<summary>
        /// Deletes all the Schedules associated with the user.
        ///</summary>
        void DeleteAllForUser();

        /// <summary>
        /// Extract the results of a collection of Reports
        /// </summary>
        /// <param name="scheduleIds">ReportIDs</param>
        void ExtractMultipleNow(IEnumerable<string> scheduleIds);

        /// <summary>
        /// Imports Schedule
        /// </summary>
        /// <param name="fileBytes">File containing Schedule to be imported</param>
        /// <param name="settings">Import Schedule settings</param>
        ScheduleImportResult Import(byte[] fileBytes, ScheduleImportSettings settings);

        ///<summary>
        /// Get the Schedules with the given name
        ///</summary>
        Schedule GetByName(string scheduleName);

        /// <summary>
        /// Get the Instrument Trigger Details with the given schedule id
        /// </summary>
        IDssEnumerable<InstrumentTriggerDetail> GetInstrumentTriggerDetails(string id);
    }
    /// <summary>
    /// Async counterpart of IScheduleOperations, method for method. Each call accepts an optional
    /// cancellation token and progress sink that default to none.
    /// </summary>
    public interface IScheduleOperationsAsync
    {
        System.Threading.Tasks.Task<Schedule> GetAsync(string scheduleId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<Schedule>> GetAllAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<Schedule>> GetAllAsync(ResourceLink<Schedule> nextPageLink, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteAsync(string scheduleId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task CreateAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task UpdateAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ReportExtraction> ExtractNowAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// The Start variants return a job handle instead of waiting for the extraction result.
        /// </summary>
        System.Threading.Tasks.Task<IAsyncJob<ReportExtraction>> ExtractNowStartAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ReportExtraction> ExtractNowAsync(string scheduleId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IAsyncJob<ReportExtraction>> ExtractNowStartAsync(string scheduleId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task RequestCancellationOfInProcessExtractionsAsync(Schedule schedule, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task RequestCancellationOfInProcessExtractionsAsync(string scheduleId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<byte[]> ExportAsync(Schedule schedule, bool includeHeader, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<byte[]> ExportAsync(string scheduleId, bool includeHeader, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ReportExtraction> ExtractNowResultAsync(Schedule schedule, string extractionId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IAsyncJob<ReportExtraction>> ExtractNowResultStartAsync(Schedule schedule, string extractionId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ReportExtraction> ExtractNowResultAsync(string scheduleId, string extractionId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IAsyncJob<ReportExtraction>> ExtractNowResultStartAsync(string scheduleId, string extractionId, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteMultipleAsync(IEnumerable<string> scheduleIds, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteAllForUserAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task ExtractMultipleNowAsync(IEnumerable<string> scheduleIds, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Import sends raw file bytes, so the caller must read the file before calling.
        /// </summary>
        System.Threading.Tasks.Task<ScheduleImportResult> ImportAsync(byte[] fileBytes, ScheduleImportSettings settings, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<Schedule> GetByNameAsync(string scheduleName, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<InstrumentTriggerDetail>> GetInstrumentTriggerDetailsAsync(string id, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }

    /// <summary>
    /// Values are fixed integers sent over the wire. Renumbering them would change how existing
    /// requests are read.
    /// </summary>
    public enum ImportActionEnum
    {
        None = 0,
        Add = 1,
        Append = 2,
        Replace = 3,
    }

}
