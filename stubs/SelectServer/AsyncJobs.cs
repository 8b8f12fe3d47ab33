// SelectServer, part of the stand-in for the Select REST API server: the async pattern (202 + Location monitor, the store's job rows).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Globalization;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// The async pattern of the SDK (HttpAsyncJobStrategy): a long-running request sent with
    /// "Prefer: respond-async" is answered 202 with an absolute Location (the monitor URL), a
    /// Progress header and a Status header (a JobStatus name); GET of the monitor URL answers 202
    /// the same way while the job runs (Store.AsyncPollsBeforeDone polls), then the result (its
    /// status, e.g. 200, with "Status: Completed"); DELETE of it cancels the job (204, "Status:
    /// Cancelled"), after which it answers 410 Gone. Without respond-async the result comes at once.
    /// Each job is also a row of the store's set "Jobs/Jobs" (the SDK's Job: JobId, UserId, Status,
    /// StatusMessage, Description, ProgressPercentage, CreateDate, StartedDate, CompletionDate,
    /// MonitorUrl). The monitor URL is the job's own result function:
    /// {root}Jobs/Jobs('id')/ValvaTo.Select.Api.Jobs.JobGetResult.
    /// </summary>
    public static class AsyncJobs
    {
        /// <summary>The store's set of job rows (key JobId).</summary>
        public const string JobsSet = "Jobs/Jobs";

        public const string MonitorRoute = "Jobs/Jobs({key})/ValvaTo.Select.Api.Jobs.JobGetResult";

        public static void Map(IEndpointRouteBuilder api, Store store)
        {
            store.Set(JobsSet, "JobId");
            api.MapGet(MonitorRoute, (HttpContext ctx, string key) => Monitor(ctx, store, OData.ParseKey(key)));
            api.MapDelete(MonitorRoute, (HttpContext ctx, string key) => Cancel(ctx, store, OData.ParseKey(key)));
        }

        /// <summary>
        /// Runs a long-running request: computes its reply now (an ODataException thrown by
        /// <paramref name="compute"/> is the error reply, no job), then gives it at once, or, under
        /// Prefer: respond-async, as a job (202 + Location). The reply must be re-executable (the
        /// OData.* replies are).
        /// </summary>
        public static IResult Run(HttpContext ctx, string description, Func<IResult> compute)
        {
            var store = OData.Store(ctx);
            var result = compute();
            if (!OData.PrefersRespondAsync(ctx))
            {
                return result;
            }
            var job = Start(ctx, store, description, result);
            return Accepted(ctx, job.JobId, 0);
        }

        /// <summary>The absolute monitor URL of a job.</summary>
        public static string MonitorUrl(HttpContext ctx, string jobId)
        {
            return OData.ServiceRoot(ctx) + "Jobs/Jobs(" + OData.FormatKey(jobId) + ")/ValvaTo.Select.Api.Jobs.JobGetResult";
        }

        /// <summary>The result of a finished job (null while it runs, if cancelled or unknown).</summary>
        public static IResult ResultOf(Store store, string jobId)
        {
            var job = store.FindJob(jobId);
            if (job == null)
            {
                return null;
            }
            lock (job)
            {
                return job.Completed && !job.Cancelled ? job.Result : null;
            }
        }

        private static AsyncJobState Start(HttpContext ctx, Store store, string description, IResult result)
        {
            var jobs = store.Set(JobsSet, "JobId");
            var user = OData.User(ctx);
            var now = OData.Date(DateTimeOffset.UtcNow);
            var row = jobs.Create(new JsonObject
            {
                ["JobId"] = null,
                ["UserId"] = user == null || user["UserId"] == null ? 0 : user["UserId"].DeepClone(),
                ["Status"] = "InProgress",
                ["StatusMessage"] = "Running",
                ["Description"] = description,
                ["ProgressPercentage"] = 0,
                ["CreateDate"] = now,
                ["StartedDate"] = now,
                ["CompletionDate"] = null,
                ["MonitorUrl"] = null,
            });
            var jobId = jobs.KeyOf(row);
            jobs.Update(jobId, r => r["MonitorUrl"] = MonitorUrl(ctx, jobId));

            return store.AddJob(new AsyncJobState(jobId, result, Math.Max(0, store.AsyncPollsBeforeDone)));
        }

        private static IResult Monitor(HttpContext ctx, Store store, string jobId)
        {
            var job = store.FindJob(jobId);
            if (job == null)
            {
                throw OData.NotFound("No job with JobId '" + jobId + "' exists.");
            }

            lock (job)
            {
                if (job.Cancelled)
                {
                    throw new ODataException(410, "Gone", "The job '" + jobId + "' was cancelled.");
                }
                if (job.PollsLeft > 0)
                {
                    job.PollsLeft--;
                    var progress = 100 * (job.Polls - job.PollsLeft) / (job.Polls + 1);
                    SetRow(store, jobId, "InProgress", "Running", progress, false);
                    return Accepted(ctx, jobId, progress);
                }
                if (!job.Completed)
                {
                    job.Completed = true;
                    SetRow(store, jobId, "Completed", "Completed", 100, true);
                }
            }

            ctx.Response.Headers["Status"] = "Completed";
            return job.Result;
        }

        private static IResult Cancel(HttpContext ctx, Store store, string jobId)
        {
            var job = store.FindJob(jobId);
            if (job == null)
            {
                throw OData.NotFound("No job with JobId '" + jobId + "' exists.");
            }
            lock (job)
            {
                job.Cancelled = true;
            }
            SetRow(store, jobId, "Cancelled", "Cancelled", null, true);
            return OData.NoContent().WithHeader("Status", "Cancelled");
        }

        private static Reply Accepted(HttpContext ctx, string jobId, int progress)
        {
            return new Reply(202, null, null)
                .WithHeader("Location", MonitorUrl(ctx, jobId))
                .WithHeader("Progress", progress.ToString(CultureInfo.InvariantCulture))
                .WithHeader("Status", "InProgress")
                .WithHeader("OData-Version", "4.0");
        }

        private static void SetRow(Store store, string jobId, string status, string message, int? progress, bool finished)
        {
            store.Set(JobsSet, "JobId").Update(jobId, row =>
            {
                row["Status"] = status;
                row["StatusMessage"] = message;
                if (progress.HasValue)
                {
                    row["ProgressPercentage"] = progress.Value;
                }
                if (finished)
                {
                    row["CompletionDate"] = OData.Date(DateTimeOffset.UtcNow);
                }
            });
        }
    }

    /// <summary>The running state of one async job.</summary>
    internal sealed class AsyncJobState
    {
        public AsyncJobState(string jobId, IResult result, int polls)
        {
            JobId = jobId;
            Result = result;
            Polls = polls;
            PollsLeft = polls;
        }

        public string JobId { get; private set; }

        public IResult Result { get; private set; }

        public int Polls { get; private set; }

        public int PollsLeft { get; set; }

        public bool Completed { get; set; }

        public bool Cancelled { get; set; }
    }
}
