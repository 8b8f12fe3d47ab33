namespace ValvaTo.Select.Api.Jobs
{
    
    /// <summary>
    /// The IJobOperations interface provides a job management interface.
    /// </summary>
    public interface IJobOperations
    {
        
        /// <summary>
        /// Get job by job id.
        /// </summary>
        /// <returns>The job.</returns>
        ValvaTo.Select.Api.Jobs.Job Get(string jobId);
        
        /// <summary>
        /// Get all jobs.
        /// </summary>
        /// <returns>The job response.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetAll();
        
        /// <summary>
        /// Get all jobs.
        /// </summary>
        /// <param name="nextPageLink">Resource link used for paging.</param>
        /// <returns>The job response.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextPageLink);
        
        /// <summary>
        /// Get job progress.
        /// </summary>
        /// <returns>The job response.</returns>
        ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(ValvaTo.Select.Api.Jobs.Job job, System.Nullable<long> byteOffset = null);
        
        /// <summary>
        /// Get job progress.
        /// </summary>
        /// <returns>The job response.</returns>
        ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(string jobId, System.Nullable<long> byteOffset = null);
        
        /// <summary>
        /// Get job result.
        /// </summary>
        /// <returns>The job result.</returns>
        object GetResult(ValvaTo.Select.Api.Jobs.Job job);
        
        /// <summary>
        /// Start job.
        /// </summary>
        /// <returns>The job result response.</returns>
        ValvaTo.Select.Api.Core.IAsyncJob<object> GetResultStart(ValvaTo.Select.Api.Jobs.Job job);
        
        /// <summary>
        /// Get job result by job id.
        /// </summary>
        /// <returns>The job result.</returns>
        object GetResult(string jobId);
        
        /// <summary>
        /// Start job.
        /// </summary>
        /// <returns>The job result response.</returns>
        ValvaTo.Select.Api.Core.IAsyncJob<object> GetResultStart(string jobId);
        
        /// <summary>
        /// Gets active jobs.
        /// </summary>
        /// <returns>The list of active jobs.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetActive();
        
        /// <summary>
        /// Gets active jobs.
        /// </summary>
        /// <param name="nextOrDeltaLink">Resource link used for paging or delta request.</param>
        /// <returns>The list of active jobs.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetActive(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextOrDeltaLink);
        
        /// <summary>
        /// Gets completed jobs.
        /// </summary>
        /// <returns>The list of completed jobs.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetCompleted();
        
        /// <summary>
        /// Gets completed jobs.
        /// </summary>
        /// <param name="nextOrDeltaLink">Resource link used for paging or delta request.</param>
        /// <returns>The list of completed jobs.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job> GetCompleted(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextOrDeltaLink);
    }
    
    /// <summary>
    /// The IJobOperationsAsync interface provides asynchronous access to job controller.
    /// </summary>
    public interface IJobOperationsAsync
    {
        
        /// <summary>
        /// Get job by job id.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the job.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Api.Jobs.Job> GetAsync(string jobId, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get all jobs.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the jobs list.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get all jobs.
        /// </summary>
        /// <param name="nextPageLink">Resource link used for paging.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the jobs list.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextPageLink, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get job progress.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the job response.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.DssStreamResponse> GetReadStreamAsync(ValvaTo.Select.Api.Jobs.Job job, System.Nullable<long> byteOffset = default, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get job progress.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the job response.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.DssStreamResponse> GetReadStreamAsync(string jobId, System.Nullable<long> byteOffset = default, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get job result.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the job result.</returns>
        System.Threading.Tasks.Task<object> GetResultAsync(ValvaTo.Select.Api.Jobs.Job job, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Start job.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the async job.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.IAsyncJob<object>> GetResultStartAsync(ValvaTo.Select.Api.Jobs.Job job, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get job result by job id.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the job result.</returns>
        System.Threading.Tasks.Task<object> GetResultAsync(string jobId, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Start job.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the async job.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.IAsyncJob<object>> GetResultStartAsync(string jobId, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Gets active jobs.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the list of active jobs.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetActiveAsync(System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Gets active jobs.
        /// </summary>
        /// <param name="nextOrDeltaLink">Resource link used for paging or delta request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the list of active jobs.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetActiveAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextOrDeltaLink, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Gets completed jobs.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the list of completed jobs.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetCompletedAsync(System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Gets completed jobs.
        /// </summary>
        /// <param name="nextOrDeltaLink">Resource link used for paging or delta request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the list of completed jobs.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>> GetCompletedAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Jobs.Job> nextOrDeltaLink, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
    }
    
    /// <summary>
    /// The JobContext interface provides a RESTful web API for managing jobs and accessing completed results.
    /// </summary>
    public interface IJobsContext : ValvaTo.Select.Api.IDssDataServiceContext
    {
        
        /// <summary>
        /// Gets the queryable list of jobs.
        /// </summary>
        ValvaTo.Select.Api.IDssQueryable<ValvaTo.Select.Api.Jobs.Job> Jobs
        {
            // This returns a queryable set, so any filter or order built on it runs when the query
            // is enumerated and not when this getter returns. Each enumeration may call the
            // service again.
            get;
        }
        
        /// <summary>
        /// Gets the job operations.
        /// </summary>
        ValvaTo.Select.Api.Jobs.IJobOperations JobOperations
        {
            // These are the blocking forms of the job calls. GetAll, GetActive and GetCompleted
            // each have an overload that takes the ResourceLink from an earlier page. Pass that
            // link back to fetch the next page or the delta instead of restarting from the first
            // page. GetResult returns a plain object, so callers must cast it to the type they
            // expect for that job. GetResultStart returns an IAsyncJob, which lets the caller
            // follow a long-running result fetch instead of waiting on it. Every call taking a Job
            // has a matching call taking a jobId string, so either an entity already fetched or
            // just its id will do. In GetReadStream, a null byteOffset is the default. Passing an
            // offset lets a read continue from a known position in the stream.
            get;
        }
        
        /// <summary>
        /// Gets the job operations async.
        /// </summary>
        ValvaTo.Select.Api.Jobs.IJobOperationsAsync JobOperationsAsync
        {
            // This holds the same operations as JobOperations, returned as tasks. Each one takes
            // an optional CancellationToken and an optional IProgress of HttpAsyncStatus, and both
            // default when left out. Cancelling the token ends the client-side wait. Nothing shown
            // here says whether the job on the service side is cancelled too. Use either this or
            // JobOperations for a given call. They are separate members, so mixing them on one
            // paged sequence means passing the ResourceLink across by hand.
            get;
        }
    }
    
    /// <summary>
    /// The statuses track a job's lifecycle. NotStarted, InProgress and PendingCancellation
    /// describe a job still in flight. Completed, Error, Cancelled and Purged describe a job that
    /// has stopped changing. The numbers are explicit, so do not reorder or renumber the members,
    /// or stored and compared values will change meaning. A loop that polls a job should stop on
    /// any of the four final states and not only on Completed. Otherwise a job that failed or was
    /// cancelled keeps the loop running forever.
    /// </summary>
    public enum JobStatus
    {
        
        NotStarted = 0,
        
        InProgress = 1,
        
        Completed = 2,
        
        Error = 3,
        
        /// <summary>
        /// A cancel has been requested but has not yet taken effect. The job can still report
        /// progress, so treat this as an active state until it moves to Cancelled.
        /// </summary>
        PendingCancellation = 4,
        
        Cancelled = 5,
        
        /// <summary>
        /// This is the last lifecycle state. A job in this state should not be expected to still
        /// have results to fetch.
        /// </summary>
        Purged = 6,
    }
}
