// SelectServer, part of the stand-in for the Select REST API server: J9/J10 schedules, their extractions and files.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Nodes;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J9 Schedules and J10 their completed extractions and files (ExtractionsContext), under Extractions/:
    ///   Schedules: GET, GET('id'), POST (201), PUT, PATCH, DELETE (204). A schedule needs a Name not used
    ///        by another schedule, the ListId of an instrument or entity list (ListsApi's sets), the
    ///        ReportTemplateId of a report template (ReportTemplatesApi's set), a Recurrence and a Trigger
    ///        (kept as posted, with their "@odata.type"); otherwise 400. The server sets UserId, CreateDate
    ///        and LastChangeDate. A schedule whose Trigger is not an ImmediateTrigger gets a Pending extraction
    ///        (Plan), replaced on each update.
    ///   POST ScheduleDeleteAllForUser; ScheduleDeleteMultiple {ScheduleIds}; ScheduleExtractMultipleNow {ScheduleIds}
    ///        (ExtractNow of each) → 204; an unknown id → 404, nothing done
    ///   POST Schedules('id')/…ScheduleRequestCancellationOfInProcessExtractions → its pending extractions end Cancelled
    ///   GET  Schedules('id')/…ScheduleExtractNowResult(ExtractionId='x') → that extraction of the schedule (Start: a job)
    ///   GET  Schedules('id')/…ScheduleExport(IncludeHeader=true) → Edm.Binary: tab-separated ExportColumns;
    ///   POST ScheduleImport {FileBytes, Settings:{Replace}} → {ErrorMessages, WarningMessages}, a schedule a line
    ///   GET  ScheduleGetInstrumentTriggerDetails(Id='id') → one InstrumentTriggerDetail per item of its list
    ///   GET  ScheduleGetByName(ScheduleName='S1')  → the schedule, or 204 when none has that name
    ///   POST Schedules('id')/ValvaTo.Select.Api.Extractions.ScheduleExtractNow (no body)
    ///        → the completed ReportExtraction {ReportExtractionId, ScheduleId, ScheduleName, Status, DetailedStatus,
    ///          ExtractionDateUtc, ExtractionStartUtc, ExtractionEndUtc, IsTriggered, Files, FullFile, NotesFile}:
    ///          the rows of ExtractionRows.Compute over the list's items and the template's content field names,
    ///          filed as a Full file (the rows in the template's OutputFormat, Delimiter and ShowColumnHeaders:
    ///          ExtractionRows.ToFile) and a Note file. Under "Prefer: respond-async, wait=0"
    ///          (ExtractNowStart) it is an async job (AsyncJobs.Run), whose JobId the extraction keeps.
    ///   ReportExtractions, ReportExtractions('id')  → the extractions (with their files)
    ///   GET  ReportExtractionGetCompletedByScheduleId(ScheduleId='id') / ReportExtractionGetByScheduleId(…)
    ///        → the schedule's extractions, newest first (an unknown id gives an empty list)
    ///   GET  ReportExtractionGetLastExtractionForScheduleId(ScheduleId='id') → the newest, or 204
    ///   GET  ReportExtractionGetCompleted → all completed extractions; …GetCompletedByDateRange(StartDate=…,EndDate=…)
    ///        and …GetCompletedByDateRangeByScheduleId(ScheduleId='id',…) → those of ExtractionDateUtc in the range
    ///   GET  ReportExtractionGetPendingOrProcessing, …ByScheduleId(ScheduleId='id'), …GetNextExtractionForScheduleId
    ///        → the pending / processing ones (the next: the earliest, or 204)
    ///   POST ReportExtractions('id')/…ReportExtractionRequestCancellation → a pending one ends Cancelled
    ///   GET  ReportExtractions('id')/$value → its Full file's contents
    ///   OtherFiles, OtherFiles('id'), DELETE, OtherFiles('id')/$value, ReportExtractionGetOtherFiles, POST
    ///        OtherFileDeleteMultiple {FileIds} → data.json tables.extractions.otherFiles (Size from Contents)
    ///   GET  ExtractedFileByJobId(JobId='id') → ExtractedFileInformation of the files of the job's extraction (or
    ///        of its on-demand result); an unknown job → 404. POST ExtractedFileDeleteMultiple {ExtractedFileIds}
    ///   ExtractedFiles, ExtractedFiles('id')        → {ExtractedFileId, ReportExtractionId, ScheduleId, FileType,
    ///        ExtractedFileName, ContentsExists, Size, LastWriteTimeUtc, ReceivedDateUtc}; unknown → 404
    ///   GET  ExtractedFiles('id')/$value            → the file's text (Range honoured)
    ///   PUT  ExtractedFiles('id')/$value            → 204; the body becomes the file's contents (kept as
    ///        ContentBytes, base64), its Size and LastWriteTimeUtc are set
    /// Store sets: Extractions/Schedules (ScheduleId), Extractions/ReportExtractions (ReportExtractionId),
    /// Extractions/ExtractedFiles (ExtractedFileId; the text is kept in "Contents", not shown).
    /// </summary>
    public static class SchedulesApi
    {
        private const string Context = "Extractions";
        private const string ActionPrefix = "ValvaTo.Select.Api.Extractions.";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var extractions = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "ReportExtractions", "ReportExtractionId").ReadOnly());
            var files = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "ExtractedFiles", "ExtractedFileId")
            {
                AllowCreate = false,
                AllowUpdate = false,
                OnRead = (ctx, file) => WithoutContents(file),
            });

            var schedules = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "Schedules", "ScheduleId")
            {
                OnCreate = (ctx, set, body) =>
                {
                    body.Remove("@odata.type");
                    var schedule = Check(store, set, null, body);
                    var user = OData.User(ctx);
                    var now = OData.Date(DateTimeOffset.UtcNow);
                    schedule["UserId"] = user == null || user["UserId"] == null ? 0 : user["UserId"].DeepClone();
                    schedule["CreateDate"] = now;
                    schedule["LastChangeDate"] = now;
                    schedule["ScheduleId"] = NewKey(set);
                    Plan(extractions, schedule);
                    return schedule;
                },
                OnUpdate = (ctx, set, key, body) =>
                {
                    var stored = set.GetOrThrow(key);
                    var schedule = Check(store, set, key, body);
                    schedule["UserId"] = stored["UserId"] == null ? null : stored["UserId"].DeepClone();
                    schedule["CreateDate"] = stored["CreateDate"] == null ? null : stored["CreateDate"].DeepClone();
                    schedule["LastChangeDate"] = OData.Date(DateTimeOffset.UtcNow);
                    Plan(extractions, schedule);
                    return schedule;
                },
                OnDelete = (ctx, set, key) => DropPending(extractions, key),
            });

            api.MapGet(Context + "/ScheduleGetByName({args})", (HttpContext ctx) =>
            {
                var name = OData.Arg(OData.Args(ctx), "ScheduleName");
                var found = schedules.FindBy("Name", name);
                return found == null ? OData.NoContent() : OData.Entity(ctx, found, "Schedules/$entity");
            });

            api.MapPost(Context + "/Schedules({key})/" + ActionPrefix + "ScheduleExtractNow", (HttpContext ctx, string key) =>
            {
                var schedule = schedules.GetOrThrow(OData.ParseKey(key));
                var extraction = Extract(store, schedule, extractions, files);
                var reply = OData.Entity(ctx, extraction, "ReportExtractions/$entity");
                if (!OData.PrefersStart(ctx))
                {
                    return reply;
                }
                var started = AsyncJobs.Run(ctx, "ExtractNow of schedule " + OData.AsString(schedule["Name"]), () => reply);
                var location = ((Reply)started).Headers["Location"];
                var jobId = OData.ParseKey(location.Substring(location.IndexOf("Jobs(", StringComparison.Ordinal) + 5).Split(')')[0]);
                extractions.Update(extractions.KeyOf(extraction), e => e["JobId"] = jobId);
                return started;
            });

            // More of ScheduleOperations.
            api.MapPost(Context + "/ScheduleDeleteAllForUser", (HttpContext ctx) =>
            {
                var userId = OData.AsString(OData.User(ctx)["UserId"]);
                foreach (var schedule in schedules.Where(x => OData.AsString(x["UserId"]) == userId))
                {
                    DropPending(extractions, schedules.KeyOf(schedule));
                    schedules.Delete(schedules.KeyOf(schedule));
                }
                return OData.NoContent();
            });
            api.MapPost(Context + "/ScheduleDeleteMultiple", async (HttpContext ctx) =>
            {
                foreach (var schedule in Many(schedules, await OData.ReadBody(ctx), "ScheduleIds"))
                {
                    DropPending(extractions, schedules.KeyOf(schedule));
                    schedules.Delete(schedules.KeyOf(schedule));
                }
                return OData.NoContent();
            });
            api.MapPost(Context + "/ScheduleExtractMultipleNow", async (HttpContext ctx) =>
            {
                foreach (var schedule in Many(schedules, await OData.ReadBody(ctx), "ScheduleIds"))
                {
                    Extract(store, schedule, extractions, files);
                }
                return OData.NoContent();
            });
            api.MapGet(Context + "/Schedules({key})/" + ActionPrefix + "ScheduleExtractNowResult({args})", (HttpContext ctx, string key) =>
            {
                var scheduleId = schedules.KeyOf(schedules.GetOrThrow(OData.ParseKey(key)));
                var extraction = extractions.GetOrThrow(OData.Arg(OData.Args(ctx), "ExtractionId"));
                if (!string.Equals(OData.AsString(extraction["ScheduleId"]), scheduleId, StringComparison.OrdinalIgnoreCase))
                {
                    throw extractions.NotFound(extractions.KeyOf(extraction));
                }
                var reply = OData.Entity(ctx, extraction, "ReportExtractions/$entity");
                return OData.PrefersStart(ctx) ? AsyncJobs.Run(ctx, "ExtractNowResult of schedule " + scheduleId, () => reply) : reply;
            });
            api.MapPost(Context + "/Schedules({key})/" + ActionPrefix + "ScheduleRequestCancellationOfInProcessExtractions", (HttpContext ctx, string key) =>
            {
                var scheduleId = schedules.KeyOf(schedules.GetOrThrow(OData.ParseKey(key)));
                foreach (var extraction in OfSchedule(extractions, scheduleId, false))
                {
                    Cancel(extractions, extractions.KeyOf(extraction));
                }
                return OData.NoContent();
            });
            api.MapGet(Context + "/Schedules({key})/" + ActionPrefix + "ScheduleExport({args})", (HttpContext ctx, string key) =>
            {
                var schedule = schedules.GetOrThrow(OData.ParseKey(key));
                var lines = new List<string>();
                if (OData.Arg(OData.Args(ctx), "IncludeHeader") == "true")
                {
                    lines.Add(string.Join("\t", ExportColumns));
                }
                lines.Add(string.Join("\t", ExportColumns.Select(c => schedule[c] is JsonObject ? schedule[c].ToJsonString() : OData.AsString(schedule[c]))));
                return OData.Value(ctx, Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", lines) + "\n")), "Edm.Binary");
            });

            // ScheduleOperations.Import: the lines of Export (tab-separated ExportColumns), one schedule a line.
            api.MapPost(Context + "/ScheduleImport", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var replace = OData.Flag(body, "Settings/Replace");
                var errors = new JsonArray();
                var header = string.Join("\t", ExportColumns);
                foreach (var line in Encoding.UTF8.GetString(Convert.FromBase64String(OData.Text(body, "FileBytes") ?? "")).Split('\n').Where(l => l.Trim().Length > 0 && l.Trim() != header))
                {
                    var values = line.TrimEnd('\r').Split('\t');
                    var schedule = new JsonObject();
                    for (var i = 0; i < ExportColumns.Length && i < values.Length; i++)
                    {
                        schedule[ExportColumns[i]] = values[i].StartsWith("{") ? JsonNode.Parse(values[i]) : (JsonNode)values[i];
                    }
                    try
                    {
                        var existing = schedules.FindBy("Name", OData.AsString(schedule["Name"]));
                        var user = OData.User(ctx);
                        var now = OData.Date(DateTimeOffset.UtcNow);
                        if (existing != null && replace)
                        {
                            var key = schedules.KeyOf(existing);
                            var changed = Check(store, schedules, key, schedule);
                            changed["ScheduleId"] = key;
                            changed["UserId"] = existing["UserId"] == null ? null : existing["UserId"].DeepClone();
                            changed["CreateDate"] = existing["CreateDate"] == null ? null : existing["CreateDate"].DeepClone();
                            changed["LastChangeDate"] = now;
                            Plan(extractions, changed);
                            schedules.Replace(key, changed);
                        }
                        else
                        {
                            var created = Check(store, schedules, null, schedule);
                            created["UserId"] = user == null || user["UserId"] == null ? 0 : user["UserId"].DeepClone();
                            created["CreateDate"] = now;
                            created["LastChangeDate"] = now;
                            created["ScheduleId"] = NewKey(schedules);
                            Plan(extractions, created);
                            schedules.Create(created);
                        }
                    }
                    catch (ODataException e)
                    {
                        errors.Add((JsonNode)(OData.AsString(schedule["Name"]) + ": " + e.Message));
                    }
                }
                return OData.Entity(ctx, new JsonObject { ["ErrorMessages"] = errors, ["WarningMessages"] = new JsonArray() }, "ValvaTo.Select.Api.Extractions.Schedules.ScheduleImportResult");
            });

            api.MapGet(Context + "/ScheduleGetInstrumentTriggerDetails({args})", (HttpContext ctx) =>
            {
                var schedule = schedules.GetOrThrow(OData.Arg(OData.Args(ctx), "Id"));
                var list = FindList(store, OData.AsString(schedule["ListId"]));
                var listId = list == null ? null : OData.AsString(list.Item1["ListId"]);
                var items = list == null ? new List<JsonObject>() : list.Item2.Where(i => OData.AsString(i["ListId"]) == listId);
                var trigger = OData.Text(schedule, "Trigger/@odata.type") ?? "";
                var instruments = store.Table("instruments").OfType<JsonObject>().ToList();
                var details = new List<JsonNode>();
                foreach (var item in items)
                {
                    var identifier = OData.AsString(item["Identifier"]);
                    var instrument = instruments.FirstOrDefault(x => (x["Identifiers"] as JsonObject ?? new JsonObject()).Any(p => string.Equals(OData.AsString(p.Value), identifier, StringComparison.OrdinalIgnoreCase)));
                    var dataDate = instrument == null ? null : OData.Text(instrument, "Fields/Trade Date");
                    details.Add(new JsonObject
                    {
                        ["Id"] = OData.AsString(item[list.Item2.KeyProperty]),
                        ["InstrumentId"] = identifier,
                        ["Source"] = instrument == null ? null : OData.AsString(instrument["Source"]),
                        ["Description"] = instrument == null ? "Not found" : OData.AsString(instrument["Description"]),
                        ["Trigger"] = trigger.Substring(trigger.LastIndexOf('.') + 1),
                        ["Status"] = dataDate == null ? "Pending" : "Arrived",
                        ["DataDateUtc"] = dataDate == null ? null : OData.Date(DateTimeOffset.Parse(dataDate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal)),
                    });
                }
                return OData.Collection(ctx, details, "Collection(ValvaTo.Select.Api.Extractions.Schedules.InstrumentTriggerDetail)");
            });

            api.MapGet(Context + "/ReportExtractionGetCompleted", (HttpContext ctx) =>
                OData.Collection(ctx, Newest(extractions.Where(e => OData.AsString(e["Status"]) == "Completed")), "ReportExtractions"));

            foreach (var function in new[] { "ReportExtractionGetCompletedByScheduleId", "ReportExtractionGetByScheduleId" })
            {
                var completedOnly = function == "ReportExtractionGetCompletedByScheduleId";
                api.MapGet(Context + "/" + function + "({args})", (HttpContext ctx) =>
                {
                    var scheduleId = OData.Arg(OData.Args(ctx), "ScheduleId");
                    return OData.Collection(ctx, Newest(OfSchedule(extractions, scheduleId, completedOnly)), "ReportExtractions");
                });
            }

            api.MapGet(Context + "/ReportExtractionGetLastExtractionForScheduleId({args})", (HttpContext ctx) =>
            {
                var scheduleId = OData.Arg(OData.Args(ctx), "ScheduleId");
                var last = Newest(OfSchedule(extractions, scheduleId, false).Where(e => !IsInProcess(e))).OfType<JsonObject>().FirstOrDefault();
                return last == null ? OData.NoContent() : OData.Entity(ctx, last, "ReportExtractions/$entity");
            });

            // More of ReportExtractionOperations.
            api.MapGet(Context + "/ReportExtractionGetPendingOrProcessing", (HttpContext ctx) =>
                OData.Collection(ctx, Newest(extractions.Where(IsInProcess)), "ReportExtractions"));
            api.MapGet(Context + "/ReportExtractionGetPendingOrProcessingByScheduleId({args})", (HttpContext ctx) =>
            {
                var scheduleId = OData.Arg(OData.Args(ctx), "ScheduleId");
                return OData.Collection(ctx, Newest(OfSchedule(extractions, scheduleId, false).Where(IsInProcess)), "ReportExtractions");
            });
            api.MapGet(Context + "/ReportExtractionGetNextExtractionForScheduleId({args})", (HttpContext ctx) =>
            {
                var scheduleId = OData.Arg(OData.Args(ctx), "ScheduleId");
                var next = OfSchedule(extractions, scheduleId, false).Where(IsInProcess).OrderBy(e => OData.AsString(e["ExtractionDateUtc"]), StringComparer.Ordinal).FirstOrDefault();
                return next == null ? OData.NoContent() : OData.Entity(ctx, next, "ReportExtractions/$entity");
            });
            foreach (var function in new[] { "ReportExtractionGetCompletedByDateRange", "ReportExtractionGetCompletedByDateRangeByScheduleId" })
            {
                var bySchedule = function.EndsWith("ByScheduleId", StringComparison.Ordinal);
                api.MapGet(Context + "/" + function + "({args})", (HttpContext ctx) =>
                {
                    var args = OData.Args(ctx);
                    var start = OData.DateNumber(JsonValue.Create(OData.Arg(args, "StartDate")));
                    var end = OData.DateNumber(JsonValue.Create(OData.Arg(args, "EndDate")));
                    var scheduleId = OData.Arg(args, "ScheduleId");
                    var found = extractions.Where(e => OData.AsString(e["Status"]) == "Completed"
                        && (!bySchedule || string.Equals(OData.AsString(e["ScheduleId"]), scheduleId, StringComparison.OrdinalIgnoreCase))
                        && (!start.HasValue || OData.DateNumber(e["ExtractionDateUtc"]) >= start)
                        && (!end.HasValue || OData.DateNumber(e["ExtractionDateUtc"]) <= end));
                    return OData.Collection(ctx, Newest(found), "ReportExtractions");
                });
            }
            api.MapPost(Context + "/ReportExtractions({key})/" + ActionPrefix + "ReportExtractionRequestCancellation", (HttpContext ctx, string key) =>
            {
                Cancel(extractions, extractions.KeyOf(extractions.GetOrThrow(OData.ParseKey(key))));
                return OData.NoContent();
            });
            api.MapGet(Context + "/ReportExtractions({key})/$value", (HttpContext ctx, string key) =>
            {
                var extraction = extractions.GetOrThrow(OData.ParseKey(key));
                var full = files.Get(OData.Text(extraction, "FullFile/ExtractedFileId"));
                if (full == null)
                {
                    throw OData.NotFound("The report extraction '" + extractions.KeyOf(extraction) + "' has no full file.");
                }
                return OData.Stream(ContentsOf(full), "text/plain; charset=utf-8", OData.AsString(full["ExtractedFileName"]));
            });

            // Other files: data.json tables.extractions.otherFiles, with their Contents (not shown).
            Func<HttpContext, JsonObject, JsonObject> otherFile = (ctx, file) =>
            {
                file["Size"] = Encoding.UTF8.GetByteCount(OData.AsString(file["Contents"]) ?? "");
                file.Remove("Contents");
                return file;
            };
            var otherFiles = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "OtherFiles", "OtherFileId")
            {
                AllowCreate = false,
                AllowUpdate = false,
                OnRead = otherFile,
            });
            if (otherFiles.Count == 0)
            {
                foreach (var row in (store.TableNode("extractions") as JsonObject ?? new JsonObject())["otherFiles"] as JsonArray ?? new JsonArray())
                {
                    otherFiles.Create((JsonObject)row);
                }
            }
            api.MapGet(Context + "/ReportExtractionGetOtherFiles", (HttpContext ctx) =>
                OData.Collection(ctx, otherFiles.All().Select(f => (JsonNode)otherFile(ctx, f)), "OtherFiles"));
            api.MapGet(Context + "/OtherFiles({key})/$value", (HttpContext ctx, string key) =>
            {
                var file = otherFiles.GetOrThrow(OData.ParseKey(key));
                return OData.Stream(OData.AsString(file["Contents"]) ?? "", "text/plain; charset=utf-8", OData.AsString(file["FileName"]));
            });
            api.MapPost(Context + "/OtherFileDeleteMultiple", async (HttpContext ctx) =>
            {
                foreach (var file in Many(otherFiles, await OData.ReadBody(ctx), "FileIds"))
                {
                    otherFiles.Delete(otherFiles.KeyOf(file));
                }
                return OData.NoContent();
            });

            // More of ExtractedFileOperations.
            api.MapPost(Context + "/ExtractedFileDeleteMultiple", async (HttpContext ctx) =>
            {
                foreach (var file in Many(files, await OData.ReadBody(ctx), "ExtractedFileIds"))
                {
                    files.Delete(files.KeyOf(file));
                }
                return OData.NoContent();
            });
            api.MapGet(Context + "/ExtractedFileByJobId({args})", (HttpContext ctx) =>
            {
                var job = store.Set(AsyncJobs.JobsSet, "JobId").GetOrThrow(OData.Arg(OData.Args(ctx), "JobId"));
                var jobId = OData.AsString(job["JobId"]);
                var found = new List<JsonNode>();
                foreach (var extraction in extractions.Where(e => OData.AsString(e["JobId"]) == jobId))
                {
                    found.AddRange(files.Where(f => OData.AsString(f["ReportExtractionId"]) == OData.AsString(extraction["ReportExtractionId"]))
                        .Select(f => (JsonNode)Information(OData.AsString(f["ExtractedFileId"]), OData.AsString(f["FileType"]), OData.AsString(f["ExtractedFileName"]), f["LastWriteTimeUtc"])));
                }
                if (store.Set(ExtractApi.ResultsSet, "JobId").Contains(jobId))
                {
                    found.Add(Information(jobId, "Full", jobId + ".csv", job["CompletionDate"] ?? job["CreateDate"]));
                }
                return OData.Collection(ctx, found, "Collection(ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileInformation)");
            });

            api.MapGet(Context + "/ExtractedFiles({key})/$value", (HttpContext ctx, string key) =>
            {
                var file = files.GetOrThrow(OData.ParseKey(key));
                return OData.Stream(ContentsOf(file), "text/plain; charset=utf-8", OData.AsString(file["ExtractedFileName"]));
            });

            api.MapPut(Context + "/ExtractedFiles({key})/$value", async (HttpContext ctx, string key) =>
            {
                var id = OData.ParseKey(key);
                files.GetOrThrow(id);
                var bytes = await ReadBytes(ctx);
                files.Update(id, file =>
                {
                    file.Remove("Contents");
                    file["ContentBytes"] = Convert.ToBase64String(bytes);
                    file["Size"] = bytes.Length;
                    file["LastWriteTimeUtc"] = OData.Date(DateTimeOffset.UtcNow);
                });
                return OData.NoContent();
            });
        }

        /// <summary>The columns of a schedule's Export (tab-separated; Recurrence and Trigger as JSON).</summary>
        private static readonly string[] ExportColumns = { "Name", "ListId", "ReportTemplateId", "OutputFileName", "Recurrence", "Trigger" };

        /// <summary>The entities named by the id array of a body (e.g. ScheduleIds); the OData 404 of the first unknown id.</summary>
        private static List<JsonObject> Many(EntitySet set, JsonObject body, string property)
        {
            var ids = (body[property] as JsonArray ?? new JsonArray()).Select(i => OData.AsString(i));
            return ids.Select(set.GetOrThrow).ToList();
        }

        private static bool IsInProcess(JsonObject extraction)
        {
            var status = OData.AsString(extraction["Status"]);
            return status == "Pending" || status == "Processing";
        }

        /// <summary>Ends a pending or processing extraction as cancelled (a completed one stays as it is).</summary>
        private static void Cancel(EntitySet extractions, string id)
        {
            extractions.Update(id, e =>
            {
                if (IsInProcess(e))
                {
                    e["Status"] = "Completed";
                    e["DetailedStatus"] = "Cancelled";
                    e["ExtractionEndUtc"] = OData.Date(DateTimeOffset.UtcNow);
                }
            });
        }

        /// <summary>
        /// The schedule's next extraction: its pending ones are replaced by one Pending extraction at the
        /// next time of its trigger (a TimeTrigger's first At, today or tomorrow; otherwise a day from now),
        /// or by none when its trigger is an ImmediateTrigger.
        /// </summary>
        private static void Plan(EntitySet extractions, JsonObject schedule)
        {
            var scheduleId = OData.AsString(schedule["ScheduleId"]);
            DropPending(extractions, scheduleId);
            var trigger = OData.Text(schedule, "Trigger/@odata.type") ?? "";
            if (trigger.EndsWith(".ImmediateTrigger", StringComparison.Ordinal))
            {
                return;
            }
            var now = DateTimeOffset.UtcNow;
            var next = now.AddDays(1);
            var at = OData.Resolve(schedule, "Trigger/At") as JsonArray;
            if (at != null && at.Count > 0)
            {
                var today = new DateTimeOffset(now.Year, now.Month, now.Day, 0, 0, 0, TimeSpan.Zero).AddHours(OData.Number(at[0]["Hour"]) ?? 0).AddMinutes(OData.Number(at[0]["Minute"]) ?? 0);
                next = today > now ? today : today.AddDays(1);
            }
            extractions.Create(new JsonObject
            {
                ["ReportExtractionId"] = NewKey(extractions),
                ["ScheduleId"] = scheduleId,
                ["ScheduleName"] = OData.AsString(schedule["Name"]),
                ["Status"] = "Pending",
                ["DetailedStatus"] = "Wait",
                ["ExtractionDateUtc"] = OData.Date(next),
                ["IsTriggered"] = false,
                ["Files"] = new JsonArray(),
            });
        }

        /// <summary>Removes the pending extractions of a schedule (it changed or is deleted).</summary>
        private static void DropPending(EntitySet extractions, string scheduleId)
        {
            foreach (var pending in OfSchedule(extractions, scheduleId, false).Where(e => OData.AsString(e["Status"]) == "Pending"))
            {
                extractions.Delete(extractions.KeyOf(pending));
            }
        }

        private static JsonObject Information(string fileId, string fileTypeCode, string fileName, JsonNode created)
        {
            return new JsonObject
            {
                ["FileId"] = fileId,
                ["FileTypeCode"] = fileTypeCode,
                ["OutputFilename"] = fileName,
                ["CreateDate"] = created == null ? null : created.DeepClone(),
            };
        }

        /// <summary>
        /// Checks a schedule about to be stored; throws the OData 400 when its name is missing or
        /// taken, or when its list, report template, recurrence or trigger is missing.
        /// </summary>
        private static JsonObject Check(Store store, EntitySet schedules, string key, JsonObject body)
        {
            var schedule = OData.StripAnnotations(body);
            foreach (var navigation in new[] { "ReportTemplate", "PendingExtractions", "CompletedExtractions", "LastExtraction", "NextExtraction" })
            {
                schedule.Remove(navigation);
            }

            var name = OData.AsString(schedule["Name"]);
            if (string.IsNullOrWhiteSpace(name))
            {
                throw OData.BadRequest("The schedule's Name is required.", OData.ValidationMessage("Name is required.", 4, "Schedule", key, "Name"));
            }
            if (schedules.Where(s => schedules.KeyOf(s) != key && string.Equals(OData.AsString(s["Name"]), name, StringComparison.OrdinalIgnoreCase)).Any())
            {
                throw OData.BadRequest("A schedule with the name '" + name + "' already exists.", OData.ValidationMessage("The name is in use.", 4, "Schedule", key, "Name"));
            }

            var listId = OData.AsString(schedule["ListId"]);
            if (string.IsNullOrEmpty(listId) || FindList(store, listId) == null)
            {
                throw OData.BadRequest("The schedule's ListId '" + listId + "' does not name an instrument or entity list.",
                    OData.ValidationMessage("No list with ListId '" + listId + "' exists.", 4, "Schedule", key, "ListId"));
            }

            var templateId = OData.AsString(schedule["ReportTemplateId"]);
            if (string.IsNullOrEmpty(templateId) || !store.Set(ReportTemplatesApi.SetName, "ReportTemplateId").Contains(templateId))
            {
                throw OData.BadRequest("The schedule's ReportTemplateId '" + templateId + "' does not name a report template.",
                    OData.ValidationMessage("No report template with ReportTemplateId '" + templateId + "' exists.", 4, "Schedule", key, "ReportTemplateId"));
            }

            foreach (var part in new[] { "Recurrence", "Trigger" })
            {
                var value = schedule[part] as JsonObject;
                if (value == null || value["@odata.type"] == null)
                {
                    throw OData.BadRequest("The schedule's " + part + " is required (with its \"@odata.type\").",
                        OData.ValidationMessage(part + " is required.", 4, "Schedule", key, part));
                }
            }
            return schedule;
        }

        /// <summary>The instrument or entity list with this id and the store set of its items, or null.</summary>
        private static Tuple<JsonObject, EntitySet> FindList(Store store, string listId)
        {
            var instrumentList = store.Set("Extractions/InstrumentLists", "ListId").Get(listId);
            if (instrumentList != null)
            {
                return Tuple.Create(instrumentList, store.Set("Extractions/InstrumentListItems", "InstrumentListItemKey"));
            }
            var entityList = store.Set("Extractions/EntityLists", "ListId").Get(listId);
            return entityList == null ? null : Tuple.Create(entityList, store.Set("Extractions/EntityListItems", "EntityListItemKey"));
        }

        /// <summary>
        /// Runs a schedule now: the rows of its list's items and its template's fields, filed as a
        /// completed extraction with a Full file (ExtractionRows.ToFile) and a Note file. Returns the extraction.
        /// </summary>
        private static JsonObject Extract(Store store, JsonObject schedule, EntitySet extractions, EntitySet files)
        {
            var scheduleId = OData.AsString(schedule["ScheduleId"]);
            var scheduleName = OData.AsString(schedule["Name"]);
            var list = FindList(store, OData.AsString(schedule["ListId"]));
            if (list == null)
            {
                throw OData.BadRequest("The list of the schedule '" + scheduleName + "' no longer exists.");
            }
            var template = store.Set(ReportTemplatesApi.SetName, "ReportTemplateId").Get(OData.AsString(schedule["ReportTemplateId"]));
            if (template == null)
            {
                throw OData.BadRequest("The report template of the schedule '" + scheduleName + "' no longer exists.");
            }

            var listId = OData.AsString(list.Item1["ListId"]);
            var identifiers = new JsonArray(list.Item2.Where(i => OData.AsString(i["ListId"]) == listId)
                .OrderBy(i => (double?)OrderOf(i) ?? 0)
                .Select(i => (JsonNode)new JsonObject { ["Identifier"] = OData.AsString(i["Identifier"]), ["IdentifierType"] = OData.AsString(i["IdentifierType"]) })
                .ToArray());
            var fieldNames = ReportTemplatesApi.FieldNames(template);
            var started = DateTimeOffset.UtcNow;
            var notes = new List<string>();
            var rows = ExtractionRows.Compute(store, identifiers, fieldNames, notes);
            var ended = DateTimeOffset.UtcNow;

            var extractionId = NewKey(extractions);
            var baseName = string.IsNullOrEmpty(OData.AsString(schedule["OutputFileName"])) ? scheduleName : OData.AsString(schedule["OutputFileName"]);
            var noteText = new StringBuilder();
            noteText.AppendLine("Extraction " + extractionId + " of schedule '" + scheduleName + "' (" + scheduleId + ")");
            noteText.AppendLine("Report template: " + OData.AsString(template["Name"]) + " (" + OData.AsString(template["TemplateTypeCode"]) + ")");
            noteText.AppendLine(string.Format("Processing completed: {0} of {1} instruments extracted, {2} fields each.", rows.Count, identifiers.Count, fieldNames.Count));
            foreach (var note in notes)
            {
                noteText.AppendLine(note);
            }

            var format = OData.Text(template, "OutputFormat");
            var fileName = baseName + (format == "Xml" ? ".xml" : format == "DelimitedValues" || format == "IsoFormat" ? ".txt" : ".csv");
            var full = files.Create(File(NewKey(files), extractionId, scheduleId, "Full", fileName, ExtractionRows.ToFile(rows, fieldNames, template), ended));
            var noteFile = files.Create(File(NewKey(files), extractionId, scheduleId, "Note", fileName + ".notes.txt", noteText.ToString(), ended));

            var extraction = new JsonObject
            {
                ["ReportExtractionId"] = extractionId,
                ["ScheduleId"] = scheduleId,
                ["ScheduleName"] = scheduleName,
                ["Status"] = "Completed",
                ["DetailedStatus"] = "Done",
                ["ExtractionDateUtc"] = OData.Date(started),
                ["ExtractionStartUtc"] = OData.Date(started),
                ["ExtractionEndUtc"] = OData.Date(ended),
                ["IsTriggered"] = true,
                ["Files"] = new JsonArray(WithoutContents(full), WithoutContents(noteFile)),
                ["FullFile"] = WithoutContents(full),
                ["NotesFile"] = WithoutContents(noteFile),
            };
            return extractions.Create(extraction);
        }

        private static JsonObject File(string fileId, string extractionId, string scheduleId, string fileType, string name, string contents, DateTimeOffset written)
        {
            return new JsonObject
            {
                ["ExtractedFileId"] = fileId,
                ["ReportExtractionId"] = extractionId,
                ["ScheduleId"] = scheduleId,
                ["FileType"] = fileType,
                ["ExtractedFileName"] = name,
                ["ContentsExists"] = true,
                ["Size"] = Encoding.UTF8.GetByteCount(contents),
                ["LastWriteTimeUtc"] = OData.Date(written),
                ["ReceivedDateUtc"] = OData.Date(written),
                ["Contents"] = contents,
            };
        }

        private static JsonObject WithoutContents(JsonObject file)
        {
            var copy = (JsonObject)file.DeepClone();
            copy.Remove("Contents");
            copy.Remove("ContentBytes");
            return copy;
        }

        /// <summary>A file's bytes: those saved by PUT …/$value (ContentBytes, base64), else its text (<paramref name="textMember"/>).</summary>
        internal static byte[] ContentsOf(JsonObject file, string textMember = "Contents")
        {
            var saved = OData.AsString(file["ContentBytes"]);
            return saved != null ? Convert.FromBase64String(saved) : Encoding.UTF8.GetBytes(OData.AsString(file[textMember]) ?? "");
        }

        /// <summary>The raw request body (a stream saved by PUT …/$value).</summary>
        internal static async Task<byte[]> ReadBytes(HttpContext ctx)
        {
            using (var buffer = new MemoryStream())
            {
                await ctx.Request.Body.CopyToAsync(buffer);
                return buffer.ToArray();
            }
        }

        private static string NewKey(EntitySet set)
        {
            string key;
            do
            {
                key = Store.NewId();
            }
            while (set.Contains(key));
            return key;
        }

        private static double? OrderOf(JsonObject item)
        {
            double order;
            return double.TryParse(OData.AsString(item["Order"]), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out order) ? order : (double?)null;
        }

        private static List<JsonObject> OfSchedule(EntitySet extractions, string scheduleId, bool completedOnly)
        {
            return extractions.Where(e => string.Equals(OData.AsString(e["ScheduleId"]), scheduleId, StringComparison.OrdinalIgnoreCase)
                && (!completedOnly || OData.AsString(e["Status"]) == "Completed"));
        }

        private static List<JsonNode> Newest(IEnumerable<JsonObject> extractions)
        {
            return extractions.OrderByDescending(e => OData.AsString(e["ExtractionDateUtc"]), StringComparer.Ordinal).Cast<JsonNode>().ToList();
        }

    }
}
