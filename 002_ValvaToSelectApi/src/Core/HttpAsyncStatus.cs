namespace ValvaTo.Select.Api.Core
{
    using System;

    /// <summary>
    /// Represents the status of an asynchronous http server job.
    /// </summary>
    public class HttpAsyncStatus
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpAsyncStatus"/> class.
        /// </summary>
        /// <param name="monitorLocation">The server absolute URI to retrieve the job pipeline message.</param>
        /// <param name="status">The status code.</param>
        /// <param name="progress">The job progress.</param>
        /// <param name="isComplete">Whether or not the job is complete.</param>
        public HttpAsyncStatus(Uri monitorLocation, string status, double progress, bool isComplete)
        {
            // Values are stored exactly as given; nothing checks that progress is in range or that
            // IsComplete agrees with Status, so callers keep those consistent.
            this.MonitorLocation = monitorLocation;
            this.Status = status;
            this.Progress = progress;
            this.IsComplete = isComplete;
        }

        /// <summary>
        /// Gets the URI of the endpoint to retrieve the job pipeline message.
        /// </summary>
        public Uri MonitorLocation { get; private set; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        public string Status { get; private set; }

        /// <summary>
        /// Gets the job progress.
        /// </summary>
        public double Progress { get; private set; }

        /// <summary>
        /// Gets whether or not the job is complete.
        /// </summary>
        public bool IsComplete { get; private set; }
    }
}
