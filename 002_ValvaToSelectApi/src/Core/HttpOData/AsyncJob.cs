namespace ValvaTo.Select.Api.Core.HttpOData
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using ValvaTo.Select.Api.Jobs;

    /// <summary>
    /// Represents a job that is running as an async process on a remote server.
    /// </summary>
    public class AsyncJob : IAsyncJob
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJob" /> class.
        /// </summary>
        /// <param name="monitorUrl">The relative URI of the endpoint to retrieve the current job status and progress.</param>
        /// <param name="status">The job status.</param>
        /// <param name="progress">The progress of the job.</param>
        /// <param name="result">The job result.</param>
        public AsyncJob(Uri monitorUrl, JobStatus status, double progress, object result)
        {
            this.MonitorUri = monitorUrl;
            this.Status = status;
            this.Result = result;
            this.Progress = progress;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncJob" /> class.
        /// </summary>
        /// <param name="monitorUri">The <see cref="Uri"/> to return job status.</param>
        /// <param name="progress">The amount of the job completed at the time the error occurred.</param>
        /// <param name="exception">The exception.</param>
        public AsyncJob(Uri monitorUri, double progress, Exception exception) 
            : this(monitorUri, JobStatus.Error, progress, null)
        {
            this.Exception = exception;
        }

        /// <summary>
        /// Gets the <see cref="Uri"/> to retrieve job status.
        /// </summary>
        public Uri MonitorUri { get; private set; }
        
        /// <summary>
        /// Gets the status of the the job.
        /// </summary>
        public JobStatus Status { get; private set; }
        
        /// <summary>
        /// Gets how far along the job has completed.
        /// </summary>
        public double Progress { get; private set; }

        /// <summary>
        /// Gets any <see cref="Exception"/> that occurred during the job.
        /// </summary>
        public Exception Exception { get; private set;  }

        /// <summary>
        /// Gets the result of a job when it has completed.
        /// </summary>
        public object Result { get; private set; }

        /// <summary>
        /// Converts the current instance of the AsyncJob into a string.
        /// </summary>
        /// <returns>A string representation of this AsyncJob.</returns>
        public override string ToString()
        {
            // Output has four pipe-separated fields: result type name, monitor URI, status name,
            // progress. A non-generic AsyncJob writes an empty first field. Result and Exception
            // are not written, so a parsed job never carries them. Example: a job with no result
            // type, null URI, and progress 0.5 gives "||<status name>|0.5". A collection job
            // writes the type of its AsyncJob base, IEnumerable of its element type.
            var jobType = this.GetType();
            if (jobType.IsGenericType && jobType.GetGenericTypeDefinition() == typeof(AsyncJobCollectionResult<>)) jobType = jobType.BaseType;
            return string.Join(
                "|",
                jobType.GetGenericArguments().FirstOrDefault() == null
                    ? string.Empty
                    : jobType.GetGenericArguments().FirstOrDefault().AssemblyQualifiedName,
                this.MonitorUri == null ? string.Empty : this.MonitorUri.ToString(),
                this.Status.ToString(),
                this.Progress.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Parses the string representation of an AsyncJob into an AsyncJob.
        /// </summary>
        /// <param name="jobString">The job string to convert.</param>
        /// <returns>An AsyncJob instance based on the passed string.</returns>
        public static AsyncJob Parse(string jobString)
        {
            if (string.IsNullOrWhiteSpace(jobString))
            {
                throw new ArgumentNullException("jobString");
            }

            // A pipe inside the type name or URI adds fields and makes the count check fail, so
            // this format only round-trips values without '|'.
            var bits = jobString.Split('|');
            if (bits.Count() != 4)
            {
                throw new FormatException("Invalid jobString.");
            }

            try
            {
                // The type name written by ToString is assembly-qualified so that Type.GetType can
                // resolve it from another assembly. If it does not resolve, the result is null and
                // the job silently falls back to the non-generic AsyncJob.
                var resultType = string.IsNullOrEmpty(bits[0]) ? null : Type.GetType(bits[0]);
                Type t;
                if (resultType == null)
                {
                    t = typeof(AsyncJob);
                }
                else if (IsCollection(resultType))
                {
                    // IEnumerable of an element type, as a collection job writes it, restores a
                    // collection job of that element type.
                    t = typeof(AsyncJobCollectionResult<>).MakeGenericType(resultType.GetGenericArguments()[0]);
                }
                else
                {
                    t = typeof(AsyncJob<>).MakeGenericType(resultType);
                }
                
                var monitorUri = string.IsNullOrEmpty(bits[1]) ? null : new Uri(bits[1], UriKind.RelativeOrAbsolute);
                var status = (JobStatus)Enum.Parse(typeof(JobStatus), bits[2]);
                var progress = string.IsNullOrEmpty(bits[3]) ? 0 : double.Parse(bits[3], CultureInfo.InvariantCulture); 
                // The four arguments match the (Uri, JobStatus, double, result) constructor.
                // Passing null as the result leaves Result empty.
                return (AsyncJob)Activator.CreateInstance(t, monitorUri, status, progress, null);
            }
            catch (Exception e)
            {
                // Any failure in type lookup, URI, enum or number parsing is reported as
                // FormatException, with the original error kept as the inner exception.
                throw new FormatException("Invalid jobString.", e);
            }
        }

        private static bool IsCollection(Type t)
        {
            // The string and byte[] checks come first because both implement IEnumerable but are
            // treated as single values, not collections.
            if (t.IsAssignableFrom(typeof(string)))
            {
                return false;
            }

            if (t.IsAssignableFrom(typeof(byte[])))
            {
                return false;
            }

            // Only IEnumerable<T> itself marks a collection job; a job whose result is a list or
            // array stays a single-value job of that type.
            if (typeof(IEnumerable).IsAssignableFrom(t) && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>))
            {
                return true;
            }

            return false;
        }
    }
}
