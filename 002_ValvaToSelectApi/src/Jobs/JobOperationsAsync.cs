namespace ValvaTo.Select.Api.Jobs
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Core.HttpOData;
    using ValvaTo.Select.Core.RestApi;
    
    #region Classes
    /// <summary>
    /// OperationsAsync for http odata service
    /// </summary>
    internal class JobOperationsAsync : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IJobOperationsAsync
    {
        #region Variables
        
        /// <summary>
        /// DSS Entities
        /// </summary>
        private readonly JobsContext _context;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Initialize a new JobOperationsAsync
        /// </summary>
        /// <param name="context">The JobsContext</param>
        public JobOperationsAsync(JobsContext context)
        {
            // Every method sends its requests through this context, so rejecting null here stops
            // the failure from appearing later at the first call.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the <see cref="Job"/> with the given identifier.
        /// </summary>
        /// <returns>
        /// The <see cref="Job"/> item.
        /// </returns>
        /// <param name="jobId">The identifier of the item to retrieve.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public Task<Job> GetAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The null argument passes no extra query options, so the job is fetched by its key
            // alone.
            return this.GetAsync<Job>(_context, jobId, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets all the <see cref="Job"/> items.
        /// </summary>
        /// <remarks>Items may have been added/modified/removed since the last get. Enumerating through already-fetched items will not reflect these changes.</remarks>
        /// <returns>An enumerable containing all the <see cref="Job"/> items.</returns>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public Task<IDssEnumerable<Job>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The string null is cast so the call binds to the first-page overload rather than the
            // one taking a ResourceLink.
            return this.GetAllAsync<Job>(_context, (string)null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets all the remaining <see cref="Job" /> items using the nextPageLink.
        /// </summary>
        /// <remarks>Items may have been added/modified/removed since the last get. Enumerating through already-fetched items will not reflect these changes.</remarks>
        /// <returns>
        /// An enumerable containing all the <see cref="Job" /> items.
        /// </returns>
        /// <param name="nextPageLink">The link to the next page of <see cref="Job" /> items.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public Task<IDssEnumerable<Job>> GetAllAsync(ResourceLink<Job> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This continues from a link returned by an earlier page; it does not restart the
            // listing.
            return this.GetAllAsync<Job>(_context, nextPageLink, cancellationToken, progress);
        }

        /// <summary>
        /// Returns read stream for the Job.
        /// </summary>
        /// <returns>stream result for the Job.</returns>
        /// <param name="job">The job parameter.</param>
        /// <param name="byteOffset">The start position of the stream read operation</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public Task<DssStreamResponse> GetReadStreamAsync(Job job, long? byteOffset = default(long?),CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The Job overload hands the entity itself to GetStreamAsync. A null byteOffset reads
            // the stream from its start.
            return GetStreamAsync(_context, job, byteOffset, cancellationToken, progress);
        }

        /// <summary>
        /// Returns read stream for the Job.
        /// </summary>
        /// <returns>stream result for the Job.</returns>
        /// <param name="jobId">The identifier of the jobId.</param>
        /// <param name="byteOffset">The start position of the stream read operation</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public Task<DssStreamResponse> GetReadStreamAsync(string jobId, long? byteOffset = default(long?),CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id overload calls the generic GetStreamAsync with Job as the type argument, so
            // no Job instance is needed. Its byteOffset handling matches the Job overload.
            return this.GetStreamAsync<Job>(_context, jobId, byteOffset, cancellationToken, progress);
        }
        
        /// <summary>
        /// Execute the JobGetActive ValvaTo.Select.Api.Jobs action.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IDssEnumerable<Job>> GetActiveAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The action name is relative to the context's service root; it is a bare action
            // rather than one bound to a Jobs entity path.
            var __uri = new Uri("JobGetActive", UriKind.Relative);
            return (IDssEnumerable<Job>)(await this.ExecuteAsync<Job>(_context, __uri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false));
        }
        
        /// <summary>
        /// Execute the JobGetActive ValvaTo.Select.Api.Jobs action.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="nextOrDeltaLink">The link for the next page of <see cref="IDssEnumerable{Job}" /> or the deltaLink from a previous result.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IDssEnumerable<Job>> GetActiveAsync(ResourceLink<Job> nextOrDeltaLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The paging link is taken as an absolute URL, unlike the relative "JobGetActive" in
            // the other overload. A null link throws when Url is read.
            var __uri = new Uri(nextOrDeltaLink.Url);
            // The cast assumes ExecuteAsync hands back an IDssEnumerable for collection actions;
            // any other runtime type makes the cast throw InvalidCastException.
            return (IDssEnumerable<Job>)(await this.ExecuteAsync<Job>(_context, __uri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false));
        }
        
        /// <summary>
        /// Execute the JobGetCompleted ValvaTo.Select.Api.Jobs action.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IDssEnumerable<Job>> GetCompletedAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This is relative to the service root in the same way as JobGetActive.
            var __uri = new Uri("JobGetCompleted", UriKind.Relative);
            return (IDssEnumerable<Job>)(await this.ExecuteAsync<Job>(_context, __uri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false));
        }
        
        /// <summary>
        /// Execute the JobGetCompleted ValvaTo.Select.Api.Jobs action.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="nextOrDeltaLink">The link for the next page of <see cref="IDssEnumerable{Job}" /> or the deltaLink from a previous result.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IDssEnumerable<Job>> GetCompletedAsync(ResourceLink<Job> nextOrDeltaLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Next-page and delta links both arrive as complete URLs from an earlier response, so
            // they are used without rebuilding a path. A null link throws when Url is read.
            var __uri = new Uri(nextOrDeltaLink.Url);
            return (IDssEnumerable<Job>)(await this.ExecuteAsync<Job>(_context, __uri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false));
        }
        
        /// <summary>
        /// Execute the JobGetResult ValvaTo.Select.Api.Jobs function.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="job">The specfified instance of the Job.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<object> GetResultAsync(Job job, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The result is addressed through the job's entity path,
            // Jobs('<JobId>')/ValvaTo.Select.Api.Jobs.JobGetResult, so a JobId of "abc" gives
            // the relative path Jobs('abc')/ValvaTo.Select.Api.Jobs.JobGetResult. The id is
            // appended as it stands, with no escaping of quotes or other characters.
            var __builder = new StringBuilder("Jobs('");
            // A null job throws here when JobId is read, before any request is sent.
            __builder.Append(job.JobId);
            __builder.Append("')/ValvaTo.Select.Api.Jobs.JobGetResult");
            var __uri = new Uri(__builder.ToString(), UriKind.Relative);
            // The fourth argument is true here, while the list actions pass false, and the call
            // yields a sequence even though this function returns a single value.
            var returnResult = await this.ExecuteAsync<object>(_context, __uri, "GET", true, null, null, cancellationToken, progress).ConfigureAwait(false);
            // A null response becomes a null result, and an empty sequence also gives null through
            // FirstOrDefault, so callers cannot tell "no result" from "no response".
            return returnResult == null ? null : returnResult.FirstOrDefault();
        }
        
        /// <summary>
        /// Execute the JobGetResult ValvaTo.Select.Api.Jobs function.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="job">The specfified instance of the Job.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IAsyncJob<object>> GetResultStartAsync(Job job, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This builds the same path as GetResultAsync, so a change to the address must be made
            // in both methods.
            var __builder = new StringBuilder("Jobs('");
            __builder.Append(job.JobId);
            __builder.Append("')/ValvaTo.Select.Api.Jobs.JobGetResult");
            var __uri = new Uri(__builder.ToString(), UriKind.Relative);
            // ExecuteStartAsync is used in place of ExecuteAsync, so the caller gets a handle to a
            // long-running operation rather than the finished value.
            var returnResult = await this.ExecuteStartAsync<object>(_context, __uri, "GET", true, null, null, cancellationToken, progress).ConfigureAwait(false);
            // When no response comes back, a null handle is returned instead of an exception being
            // thrown.
            return (returnResult == null) ? null : returnResult.FirstOrDefault();
        }
        
        /// <summary>
        /// Execute the JobGetResult ValvaTo.Select.Api.Jobs function.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="jobId">The identifier of the jobId.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<object> GetResultAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // UsingTemporaryEntityAsync builds a Job from the id alone, so the result can be
            // fetched without first retrieving the full job. The same path-building overload then
            // does the work.
            return await UsingTemporaryEntityAsync<Job, object>(_context, jobId,
                tempEntity => GetResultAsync(tempEntity, cancellationToken, progress));
        }
        
        /// <summary>
        /// Execute the JobGetResult ValvaTo.Select.Api.Jobs function.
        /// </summary>
        /// <returns>
        /// result from the operation.
        /// </returns>
        /// <param name="jobId">The identifier of the jobId.</param>
        /// <param name="cancellationToken">Token which can cancel the operation.</param>
        /// <param name="progress">reports the progress of the operation; may be null if no progress reports are required.</param>
        public async Task<IAsyncJob<object>> GetResultStartAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // This does the same as the id-based GetResultAsync but starts the long-running form,
            // so both id overloads build their URI in one place.
            return await UsingTemporaryEntityAsync<Job, IAsyncJob<object>>(_context, jobId,
                tempEntity => GetResultStartAsync(tempEntity, cancellationToken, progress));
        }
        #endregion
    }
    #endregion
}
