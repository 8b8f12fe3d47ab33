// SelectServer, part of the stand-in for the Select REST API server: J11 on-demand extractions (Extractions/Extract...).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Nodes;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J11 On-demand extractions (ExtractionsContext), relative to the service root:
    ///   POST Extractions/Extract           {ExtractionRequest:{"@odata.type":"#…ExtractionRequests.EndOfDayPricingExtractionRequest"
    ///                                       (or TermsAndConditionsExtractionRequest), ContentFieldNames:[…],
    ///                                       IdentifierList:{"@odata.type":"#…InstrumentIdentifierList", InstrumentIdentifiers:[{Identifier, IdentifierType}]}, Condition}}
    ///                                      → {"value":[{IdentifierType, Identifier, "Close Price":…, …}]}
    ///        ContentFieldNames must be names of data.json contentFieldTypes of the request's kind (otherwise 400);
    ///        the Condition is read as ApplyCondition says.
    ///   POST Extractions/ExtractWithNotes  (same body) → {Contents:[rows], Notes:[…]}
    ///   POST Extractions/ExtractRaw        (same body) → {JobId, Notes:[…], IdentifierValidationErrors:[{Identifier:{Identifier, IdentifierType}, Message}]}
    ///   GET  Extractions/RawExtractionResults('JobId')         → {JobId, Notes, IdentifierValidationErrors}; unknown → 404
    ///   GET  Extractions/RawExtractionResults('JobId')/$value  → the rows as CSV text (Range honoured)
    ///   GET  Extractions/{Extract,ExtractWithNotes,ExtractRaw}Result(ExtractionId='JobId') → that form's result of the
    ///        extraction of that job (its rows are kept with its result); an unknown id → 404; the Start forms → a job
    /// Rows come from ExtractionRows.Compute (data.json tables.instruments). Every extraction is a
    /// job of the set Jobs/Jobs: the Start forms (Prefer: respond-async, wait=0) answer through
    /// AsyncJobs.Run (202 + Location), the others at once with a job that is already completed.
    /// The job's CSV text is kept in the set Extractions/RawExtractionResults under its JobId
    /// (JobsApi serves it as Jobs/Jobs('JobId')/$value too).
    /// </summary>
    public static class ExtractApi
    {
        /// <summary>The store's set of extraction results by JobId (with their CSV text).</summary>
        public const string ResultsSet = "Extractions/RawExtractionResults";

        private const string Namespace = "ValvaTo.Select.Api.Extractions.ExtractionRequests.";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var results = store.Set(ResultsSet, "JobId");

            foreach (var operation in new[] { "Extract", "ExtractWithNotes", "ExtractRaw" })
            {
                var name = operation;
                api.MapPost("Extractions/" + name, async (HttpContext ctx) =>
                {
                    var body = await OData.ReadBody(ctx);
                    return Extraction(ctx, store, results, name, body);
                });
            }

            api.MapGet("Extractions/RawExtractionResults", (HttpContext ctx) =>
                OData.Collection(ctx, results.All().Select(r => (JsonNode)Shape(r)), "RawExtractionResults"));
            api.MapGet("Extractions/RawExtractionResults({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, Shape(results.GetOrThrow(OData.ParseKey(key))), "RawExtractionResults/$entity"));
            api.MapGet("Extractions/RawExtractionResults({key})/$value", (HttpContext ctx, string key) =>
                OData.Stream(OData.AsString(results.GetOrThrow(OData.ParseKey(key))["Text"])));

            // The result of an earlier extraction, in each form, by its job id (the Start forms as a job).
            foreach (var operation in new[] { "Extract", "ExtractWithNotes", "ExtractRaw" })
            {
                var name = operation;
                api.MapGet("Extractions/" + name + "Result({args})", (HttpContext ctx) =>
                {
                    var stored = results.GetOrThrow(OData.Arg(OData.Args(ctx), "ExtractionId"));
                    var jobId = results.KeyOf(stored);
                    var rows = (stored["Rows"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(r => (JsonObject)r.DeepClone()).ToList();
                    var notes = (stored["Notes"] as JsonArray ?? new JsonArray()).Select(n => OData.AsString(n)).ToList();
                    var errors = stored["IdentifierValidationErrors"] as JsonArray ?? new JsonArray();
                    var result = new LateResult(c => Result(c, name, rows, notes, errors, jobId));
                    return OData.PrefersStart(ctx) ? AsyncJobs.Run(ctx, name + "Result of " + jobId, () => result) : result;
                });
            }
        }

        private static IResult Extraction(HttpContext ctx, Store store, EntitySet results, string operation, JsonObject body)
        {
            var request = body["ExtractionRequest"] as JsonObject;
            if (request == null)
            {
                throw OData.BadRequest("The body must hold an ExtractionRequest.");
            }
            var requestType = OData.AsString(request["@odata.type"]) ?? "";
            requestType = requestType.Substring(requestType.LastIndexOf('.') + 1);
            var identifierList = request["IdentifierList"] as JsonObject;
            var identifiers = ListsApi.ResolveIdentifierList(store, identifierList);
            if (identifiers == null)
            {
                throw OData.BadRequest("The extraction request needs an IdentifierList with InstrumentIdentifiers.",
                    OData.ValidationMessage("IdentifierList is required.", itemType: requestType, propertyName: "IdentifierList"));
            }
            var fields = (request["ContentFieldNames"] as JsonArray ?? new JsonArray()).Select(f => OData.AsString(f)).ToList();
            var kind = requestType.EndsWith("ExtractionRequest", StringComparison.Ordinal) ? requestType.Substring(0, requestType.Length - "ExtractionRequest".Length) : requestType;
            var validNames = ReportTemplatesApi.FieldTypes(store.TableNode("extractions") as JsonObject ?? new JsonObject(), kind).Select(t => OData.AsString(t["Name"])).ToList();
            var unknown = fields.Where(f => validNames.Count > 0 && !validNames.Contains(f, StringComparer.OrdinalIgnoreCase)).ToList();
            if (unknown.Count > 0)
            {
                throw OData.BadRequest(string.Format("Invalid content field names for {0}: {1}.", requestType, string.Join(", ", unknown.Select(f => "'" + f + "'"))),
                    unknown.Select(f => OData.ValidationMessage("'" + f + "' is not a valid content field for " + kind + ".", itemType: requestType, propertyName: "ContentFieldNames")).ToArray());
            }

            var notes = new List<string>();
            var rows = ExtractionRows.Compute(store, identifiers, fields, notes);
            var errors = new JsonArray();
            foreach (var item in identifiers.OfType<JsonObject>().Where(i => !rows.Any(r => SameIdentifier(r, i))))
            {
                errors.Add(new JsonObject
                {
                    ["Identifier"] = new JsonObject { ["Identifier"] = item["Identifier"]?.DeepClone(), ["IdentifierType"] = item["IdentifierType"]?.DeepClone() },
                    ["Message"] = "Not found",
                });
            }
            ApplyCondition(store, request["Condition"] as JsonObject, rows, notes);
            notes.Insert(0, string.Format("{0} ({1}): {2} of {3} instruments extracted, {4} fields each.", operation, requestType, rows.Count, identifiers.Count, fields.Count));
            var description = operation + " " + requestType;

            // The result is built when it is given (at once or from the monitor URL), when the job id is known.
            string jobId = null;
            var result = new LateResult(c => Result(c, operation, rows, notes, errors, jobId));
            IResult reply;
            if (OData.PrefersStart(ctx))
            {
                reply = AsyncJobs.Run(ctx, description, () => result);
                var location = ((Reply)reply).Headers["Location"];
                jobId = OData.ParseKey(location.Substring(location.IndexOf("Jobs(", StringComparison.Ordinal) + 5).Split(')')[0]);
            }
            else
            {
                jobId = CompletedJob(ctx, store, description, result);
                reply = result;
            }

            results.Create(new JsonObject
            {
                ["JobId"] = jobId,
                ["Notes"] = new JsonArray(notes.Select(n => (JsonNode)n).ToArray()),
                ["IdentifierValidationErrors"] = errors.DeepClone(),
                ["Text"] = ExtractionRows.ToCsv(rows, fields),
                ["Rows"] = new JsonArray(rows.Select(r => (JsonNode)r.DeepClone()).ToArray()),
            });
            return reply;
        }

        /// <summary>
        /// The reply of one form. Single results carry their @odata.type: read back through the
        /// job (JobGetResult, a System.Object) the SDK knows their type only from it.
        /// </summary>
        private static IResult Result(HttpContext ctx, string operation, List<JsonObject> rows, List<string> notes, JsonArray errors, string jobId)
        {
            var notesArray = new JsonArray(notes.Select(n => (JsonNode)n).ToArray());
            switch (operation)
            {
                case "Extract":
                    return OData.Collection(ctx, rows, "Collection(" + Namespace + "ExtractionRow)");
                case "ExtractWithNotes":
                    return OData.Entity(ctx, new JsonObject
                    {
                        ["@odata.type"] = "#" + Namespace + "ExtractionResult",
                        ["Contents"] = new JsonArray(rows.Select(r => (JsonNode)r.DeepClone()).ToArray()),
                        ["Notes"] = notesArray,
                    }, Namespace + "ExtractionResult");
                default:
                    return OData.Entity(ctx, new JsonObject
                    {
                        ["@odata.type"] = "#" + Namespace + "RawExtractionResult",
                        ["JobId"] = jobId,
                        ["Notes"] = notesArray,
                        ["IdentifierValidationErrors"] = errors.DeepClone(),
                    }, "RawExtractionResults/$entity");
            }
        }

        /// <summary>A row of Jobs/Jobs for an extraction answered at once (its result stays readable by its monitor URL).</summary>
        private static string CompletedJob(HttpContext ctx, Store store, string description, IResult result)
        {
            var jobs = store.Set(AsyncJobs.JobsSet, "JobId");
            var user = OData.User(ctx);
            var now = OData.Date(DateTimeOffset.UtcNow);
            var row = jobs.Create(new JsonObject
            {
                ["JobId"] = null,
                ["UserId"] = user == null || user["UserId"] == null ? 0 : user["UserId"].DeepClone(),
                ["Status"] = "Completed",
                ["StatusMessage"] = "Completed",
                ["Description"] = description,
                ["ProgressPercentage"] = 100,
                ["CreateDate"] = now,
                ["StartedDate"] = now,
                ["CompletionDate"] = now,
            });
            var jobId = jobs.KeyOf(row);
            jobs.Update(jobId, r => r["MonitorUrl"] = AsyncJobs.MonitorUrl(ctx, jobId));
            store.AddJob(new AsyncJobState(jobId, result, 0) { Completed = true });
            return jobId;
        }

        /// <summary>
        /// What the stand-in reads of a request's Condition: LimitReportToTodaysData drops the rows whose
        /// Trade Date is not today (UTC); ScalableCurrency = false gives the prices (fields named "… Price")
        /// of a minor currency (e.g. GBp) in its major one (GBP, a hundredth); ExcludeWarrants drops warrants
        /// (instruments whose InstrumentType names a warrant). Each dropped row gets a note.
        /// </summary>
        private static void ApplyCondition(Store store, JsonObject condition, List<JsonObject> rows, List<string> notes)
        {
            if (condition == null)
            {
                return;
            }
            var instruments = store.Table("instruments").OfType<JsonObject>().ToList();
            var today = DateTimeOffset.UtcNow.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            foreach (var row in rows.ToList())
            {
                var identifier = OData.AsString(row["Identifier"]);
                var instrument = instruments.FirstOrDefault(i => string.Equals(OData.Text(i, "Identifiers/" + OData.AsString(row["IdentifierType"])), identifier, StringComparison.OrdinalIgnoreCase));
                var tradeDate = instrument == null ? null : OData.Text(instrument, "Fields/Trade Date");
                if (OData.Flag(condition, "LimitReportToTodaysData") && tradeDate != null && !tradeDate.StartsWith(today, StringComparison.Ordinal))
                {
                    rows.Remove(row);
                    notes.Add(string.Format("{0}: its data of {1} is not today's (LimitReportToTodaysData); no row was extracted for it.", identifier, tradeDate));
                    continue;
                }
                if (OData.Flag(condition, "ExcludeWarrants") && instrument != null && (OData.AsString(instrument["InstrumentType"]) ?? "").IndexOf("Warrant", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    rows.Remove(row);
                    notes.Add(identifier + " is a warrant (ExcludeWarrants); no row was extracted for it.");
                    continue;
                }
                var currency = instrument == null ? null : OData.Text(instrument, "Fields/Currency Code");
                if (condition["ScalableCurrency"] != null && !OData.Flag(condition, "ScalableCurrency") && currency != null && currency.Length == 3 && char.IsLower(currency[2]))
                {
                    foreach (var field in row.Where(p => p.Key.EndsWith(" Price", StringComparison.OrdinalIgnoreCase) && OData.Number(p.Value).HasValue).Select(p => p.Key).ToList())
                    {
                        row[field] = Math.Round(OData.Number(row[field]).Value / 100, 6);
                    }
                    if (row.ContainsKey("Currency Code"))
                    {
                        row["Currency Code"] = currency.ToUpperInvariant();
                    }
                }
            }
        }

        private static bool SameIdentifier(JsonObject row, JsonObject identifier)
        {
            return string.Equals(OData.AsString(row["Identifier"]), OData.AsString(identifier["Identifier"]), StringComparison.OrdinalIgnoreCase)
                && string.Equals(OData.AsString(row["IdentifierType"]), OData.AsString(identifier["IdentifierType"]) ?? "Ric", StringComparison.OrdinalIgnoreCase);
        }

        private static JsonObject Shape(JsonObject result)
        {
            result.Remove("Text");
            result.Remove("Rows");
            return result;
        }

        /// <summary>A reply built each time it is given, from the context of the request that gets it.</summary>
        private sealed class LateResult : IResult
        {
            private readonly Func<HttpContext, IResult> _build;

            public LateResult(Func<HttpContext, IResult> build)
            {
                _build = build;
            }

            public Task ExecuteAsync(HttpContext httpContext)
            {
                return _build(httpContext).ExecuteAsync(httpContext);
            }
        }
    }
}
