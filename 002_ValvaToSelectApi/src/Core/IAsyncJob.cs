using System;
using System.Net.Http;
using ValvaTo.Select.Api.Jobs;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Represents an asynchronous job running on the service.
    /// </summary>
    public interface IAsyncJob
    {
        /// <summary>
        /// Gets the uri used to monitor the job.
        /// </summary>
        Uri MonitorUri { get; }

        /// <summary>
        /// Gets the status of the job.
        /// </summary>
        JobStatus Status { get; }

        /// <summary>
        /// Gets the progress of the job.
        /// </summary>
        double Progress { get; }

        /// <summary>
        /// Gets the exception raised by the job, if any.
        /// </summary>
        Exception Exception { get; }

        /// <summary>
        /// Gets the value of Result on the target job when completed.
        /// </summary>
        object Result { get; }
    }
}
