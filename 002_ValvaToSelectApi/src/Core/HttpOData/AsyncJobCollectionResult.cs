namespace ValvaTo.Select.Api.Core.HttpOData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ValvaTo.Select.Api.Jobs;

    /// <summary>
    /// Represents a job that is running as an async process on a remote server.
    /// </summary>
    /// <typeparam name="TResult">The type of result expected from the remote job.</typeparam>
    public class AsyncJobCollectionResult<TResult> : AsyncJob<IEnumerable<TResult>>, IAsyncJob<IEnumerable<TResult>>, ICollectionAsyncJob<TResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJobCollectionResult{TResult}" /> class.
        /// </summary>
        /// <param name="monitorUri">The relative URI of the endpoint to retrieve the current job status and progress.</param>
        /// <param name="status">The job status.</param>
        /// <param name="progress">The progress of the job.</param>
        /// <param name="result">The result of the job.</param>
        public AsyncJobCollectionResult(Uri monitorUri, JobStatus status, double progress, IEnumerable<TResult> result) 
            : base(monitorUri, status, progress, result)
        {
            // This hides a third Result property. The constructor chain sets the object and
            // IEnumerable<IEnumerable<TResult>> levels, and this line sets the innermost
            // IEnumerable<TResult> level.
            this.Result = result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJobCollectionResult{TResult}"/> class.
        /// </summary>
        /// <param name="monitorUri">The <see cref="Uri"/> to return job status.</param>
        /// <param name="progress">The amount of the job completed at the time the error occurred.</param>
        /// <param name="exception">The exception.</param>
        public AsyncJobCollectionResult(Uri monitorUri, double progress, Exception exception)
            : base (monitorUri, progress, exception)
        {   
        }

        /// <summary>
        /// Gets the result of a job when it has completed.
        /// </summary>
        public new IEnumerable<TResult> Result { get; private set; }

        /// <summary>
        /// Explicit implementation returns the most-derived Result, so callers through the
        /// interface see the same value as this class exposes.
        /// </summary>
        IEnumerable<TResult> ICollectionAsyncJob<TResult>.Result
        {
            get { return this.Result; }
        }

        /// <summary>
        /// Returns a value convert to a single value async job.
        /// </summary>
        /// <returns>Coverts to <see cref="AsyncJob{TResult}"/>.</returns>
        public AsyncJob<TResult> FirstOrDefault()
        {
            // A null result and an empty one both give default(TResult). Monitor URI, status and
            // progress are copied unchanged.
            return this.Result == null
                        ? new AsyncJob<TResult>(this.MonitorUri, this.Status, this.Progress, default(TResult))
                        : new AsyncJob<TResult>(this.MonitorUri, this.Status, this.Progress, this.Result.FirstOrDefault());
        }

        /// <summary>
        /// Parses the string representation of an AsyncJob into an AsyncJob.
        /// </summary>
        /// <param name="jobString">The job string to convert.</param>
        /// <returns>An AsyncJob instance based on the passed string.</returns>
        public new static AsyncJobCollectionResult<TResult> Parse(string jobString)
        {
            var job = AsyncJob.Parse(jobString);
            // Requires the exact collection type. A string saved from AsyncJob<T> for the same
            // element type is rejected.
            if (job.GetType() != typeof(AsyncJobCollectionResult<TResult>))
            {
                throw new ArgumentOutOfRangeException("jobString", string.Format("Incorrect AsyncJob type in jobString.  Expected type of '{0}', but provided value is for '{1}'", typeof(AsyncJobCollectionResult<TResult>), job.GetType()));
            }

            return (AsyncJobCollectionResult<TResult>)job;
        }
    }
}
