namespace ValvaTo.Select.Api.Core.HttpOData
{
    using System;
    using ValvaTo.Select.Api.Jobs;

    /// <summary>
    /// Represents a job that is running as an async process on a remote server.
    /// </summary>
    /// <typeparam name="TResult">The type of result expected from the remote job.</typeparam>
    public class AsyncJob<TResult> : AsyncJob,  IAsyncJob<TResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJob{TResult}" /> class.
        /// </summary>
        /// <param name="monitorUri">The relative URI of the endpoint to retrieve the current job status and progress.</param>
        /// <param name="status">The job status.</param>
        /// <param name="progress">The progress of the job.</param>
        /// <param name="result">The result of the job.</param>
        public AsyncJob(Uri monitorUri, JobStatus status, double progress, TResult result) 
            : base(monitorUri, status, progress, result)
        {
            // Assigns the hiding typed Result. The base constructor already set the object-typed
            // AsyncJob.Result, and both must hold the same value.
            this.Result = result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJob{TResult}"/> class.
        /// </summary>
        /// <param name="monitorUri">The <see cref="Uri"/> to return job status.</param>
        /// <param name="progress">The amount of the job completed at the time the error occurred.</param>
        /// <param name="exception">The exception.</param>
        public AsyncJob(Uri monitorUri, double progress, Exception exception)
            : base (monitorUri, progress, exception)
        {
        }

        /// <summary>
        /// Gets the result of a job when it has completed.
        /// </summary>
        public new TResult Result { get; private set; }

        /// <summary>
        /// Parses the string representation of an AsyncJob into an AsyncJob.
        /// </summary>
        /// <param name="jobString">The job string to convert.</param>
        /// <returns>An AsyncJob instance based on the passed string.</returns>
        public new static AsyncJob<TResult> Parse(string jobString)
        {
            // Parsing is delegated to the base, which picks the concrete type from the string. The
            // exact type match means a collection job string is rejected here even though
            // AsyncJobCollectionResult derives from this class.
            var job = AsyncJob.Parse(jobString);
            if (job.GetType() != typeof(AsyncJob<TResult>))
            {
               // An unresolvable or empty type field yields a plain AsyncJob, so it also fails
               // here.
               throw new ArgumentOutOfRangeException("jobString", string.Format("Incorrect AsyncJob type in jobString.  Expected type of '{0}', but provided value is for '{1}'", typeof(AsyncJob<TResult>), job.GetType()));
            }

            return (AsyncJob<TResult>)job;
        }
    }
}
