// SelectServer, part of the stand-in for the Select REST API server: J17 jobs (Jobs/Jobs).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J17 Jobs (JobsContext), over the store's set Jobs/Jobs that AsyncJobs and ExtractApi fill:
    ///   GET Jobs/Jobs                  → {"value":[{JobId, UserId, Status, StatusMessage, Description, ProgressPercentage,
    ///                                      CreateDate, StartedDate, CompletionDate, MonitorUrl}]} (the signed-in user's jobs)
    ///   GET Jobs/Jobs('id')            → one job; an unknown id → 404
    ///   GET Jobs/JobGetActive          → the jobs still NotStarted / InProgress / PendingCancellation
    ///   GET Jobs/JobGetCompleted       → the jobs Completed / Error / Cancelled / Purged
    ///   GET Jobs/Jobs('id')/$value     → the job's output (an extraction's CSV text; Range honoured); none → 404
    ///   GET Jobs/Jobs('id')/ValvaTo.Select.Api.Jobs.JobGetResult (mapped by AsyncJobs) → the job's result
    /// </summary>
    public static class JobsApi
    {
        private static readonly string[] ActiveStates = { "NotStarted", "InProgress", "PendingCancellation" };

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var jobs = store.Set(AsyncJobs.JobsSet, "JobId");

            api.MapGet("Jobs/Jobs", (HttpContext ctx) =>
                OData.Collection(ctx, JobsOf(ctx, jobs, j => true), "Jobs"));
            api.MapGet("Jobs/JobGetActive", (HttpContext ctx) =>
                OData.Collection(ctx, JobsOf(ctx, jobs, j => ActiveStates.Contains(OData.AsString(j["Status"]))), "Jobs"));
            api.MapGet("Jobs/JobGetCompleted", (HttpContext ctx) =>
                OData.Collection(ctx, JobsOf(ctx, jobs, j => !ActiveStates.Contains(OData.AsString(j["Status"]))), "Jobs"));
            api.MapGet("Jobs/Jobs({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, jobs.GetOrThrow(OData.ParseKey(key)), "Jobs/$entity"));
            api.MapGet("Jobs/Jobs({key})/$value", (HttpContext ctx, string key) =>
            {
                var job = jobs.GetOrThrow(OData.ParseKey(key));
                var output = store.Set(ExtractApi.ResultsSet, "JobId").Get(jobs.KeyOf(job));
                if (output == null)
                {
                    throw OData.NotFound("The job '" + jobs.KeyOf(job) + "' has no output.");
                }
                return OData.Stream(OData.AsString(output["Text"]));
            });
        }

        private static IEnumerable<JsonNode> JobsOf(HttpContext ctx, EntitySet jobs, Func<JsonObject, bool> predicate)
        {
            var userId = OData.AsString(OData.User(ctx)["UserId"]);
            return jobs.Where(j => OData.AsString(j["UserId"]) == userId && predicate(j)).Select(j => (JsonNode)j);
        }
    }
}
