// SelectServer, part of the stand-in for the Select REST API server: J13 evaluation connect (EvaluationConnect/...).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J13 Evaluation connect (EvaluationConnectContext), under EvaluationConnect/:
    ///   POST ChallengeCreate  body {"ChallengeRequest":{"@odata.type":"#ValvaTo.Select.Api.EvaluationConnect.ToleranceChallengeRequest",
    ///        "Instrument":{"Identifier":…,"IdentifierType":…}, "ChallengedPriceDate":…, "ChallengedPriceRun":…, "OpeningComment":…,
    ///        "Attachments":[{"Name":…,"Contents":base64}] or null, "ExcludeFromStatisticReport":…, "ChallengedPriceValue":…,
    ///        "ChallengedPriceType":…, …the fields of the kind (ClientPreferredPrice; VendorName, Price{Value,At}, PriceType; …)}}
    ///        → Challenge {ChallengeId, Version, Type, Reason, Status, ValidatedBond, ChallengedValuation{Price{Value,At},Run,Type},
    ///          Details{@odata.type …ChallengeDetails}, Outcome, SubmissionTime, Submitter{UserId,Name,EmailAddress,PhoneNumber},
    ///          SubmitterComment, ExcludeFromStatisticReport, BondPriceRecipe}; it also stores the challenge's history items
    ///          (Submitted, Unassigned) and its attachments. A request without Instrument.Identifier, or of a bond that is not in
    ///          data.json, is the OData 400 (the SDK's ValidationException).
    ///   GET  Challenges, Challenges('id')  ($expand=History,Attachments fills those collections)
    ///   GET  ChallengeHistoryItems, ChallengeHistoryItems('id')   {ChallengeHistoryItemId, ChallengeId, By, Description, At, Type,
    ///        ChallengeVersion, Comment}
    ///   GET  ChallengeAttachments, ChallengeAttachments('id')     {AttachmentId, ChallengeId, Name, Size, CreationTime, Source,
    ///        ChallengeVersion}; ChallengeAttachments('id')/$value → the attachment's bytes (Range support)
    ///   GET  BondPriceRecipes, BondPriceRecipes('id')             (data.json)
    ///   GET  ChallengeGetMonthlyReport(StartYear=2024,StartMonth=1,EndYear=2024,EndMonth=3,IncludeCompany=true)
    ///        → {"Records":[{Year, Month, Changed, NotChanged, Total}]}, one record per month of the range
    ///   GET  ChallengeGetSectorReport(…same arguments…)
    ///        → {"Records":[{Sector, ChangedUp, ChangedDown, NotChanged, Total, PercentChanged}]}, one record per bond sector
    ///   GET  ChallengeGetEvaluator{Monthly|Sector}Report(StartYear=…,StartMonth=…,EndYear=…,EndMonth=…,CompanyId=1001)
    ///        → the same report over the challenges of that company's users (an unknown company is the OData 404)
    ///   Reports count the challenges submitted in the range that are not excluded from statistics nor deleted: those of the
    ///   signed-in user, or of the user's company when IncludeCompany=true. Changed = accepted with a new price other than the
    ///   challenged one (up/down against it). A month outside 1-12 or an end before the start is the OData 400.
    ///   POST Challenges('id')/ValvaTo.Select.Api.EvaluationConnect.ChallengeAddComment  {"Comment":…} → a ClientCommented
    ///        history item, 204
    ///   POST Challenges('id')/….ChallengeAddChallengeAttachments  {"AttachmentSource":0|1, "ChallengeAttachments":[{Name,
    ///        Contents}]} → attachments of source Client|Evaluator, 204
    ///   POST Challenges('id')/….ChallengeDelete → Status Deleted and a Deleted history item, 204 (an unknown id: the 404 of Get)
    ///   POST ChallengeClearOldChallenges {"NumOfDays":n} → removes the user's resolved or deleted challenges submitted more
    ///        than n days ago (with their history and attachments); the count
    ///   GET  ChallengeGetExportableFields → [{FieldName, Description}] (data.json); a FieldName is a path in a Challenge
    ///   POST ChallengeExport / ChallengeEvaluatorExport {"ChallengeIds":[…], "Fields":[…] or null} → CSV text of the challenges
    ///        (Export: those of the user's company only; others are the 404)
    ///   GET  ChallengeGetMyActive → the user's challenges neither resolved nor deleted
    ///   GET  ChallengeGetMyResolved(StartDate=…,ClosedDate=…) → the user's resolved challenges submitted from StartDate and
    ///        resolved by ClosedDate; ChallengeGetCompany(…) → the company's challenges submitted in the range, not deleted
    ///   GET  ChallengeGetTodaysChallengeInfosForBond(BondAssetId='…',BondQuoteId='…') → ChallengeInfo {Type, Reason,
    ///        Valuation, Outcome, EvaluationTime} of the bond's challenges submitted today (UTC)
    ///   GET  ChallengeValidateBond(Identifer='…',IdentifierType=…'Isin') → ValidatedInstrument of the bond (unknown: 404)
    /// Data: data.json tables.evaluationConnect {bonds [{Identifier, IdentifierType, Description, Sector, Price,
    /// BondPriceRecipeId, InstrumentType, Status, AssetId, QuoteId}], bondPriceRecipes [...], companies [{CompanyId, Name,
    /// UserIds}], exportableFields [...], challenges [{ChallengeId, SubmitterUserId, SubmissionTime, Request{…as in
    /// ChallengeCreate…}, Status, Outcome}]} (the challenges seed the store as if created then).
    /// </summary>
    public static class EvaluationConnectApi
    {
        private const string Context = "EvaluationConnect";
        private const string Namespace = "ValvaTo.Select.Api.EvaluationConnect.";

        /// <summary>The properties every ChallengeRequest has; the others belong to its kind (and go to Details).</summary>
        private static readonly string[] RequestProperties =
        {
            "@odata.type", "Instrument", "ChallengedPriceDate", "ChallengedPriceRun", "OpeningComment", "Attachments",
            "ExcludeFromStatisticReport", "ChallengedPriceValue", "ChallengedPriceType",
        };

        private static readonly string[] Kinds = { "Confirm", "Tolerance", "Trade", "Unchanged", "Vendor", "Broker", "DeepDive" };

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var data = store.TableNode("evaluationConnect") as JsonObject ?? new JsonObject();

            var recipes = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "BondPriceRecipes", "BondPriceRecipeId").ReadOnly());
            if (recipes.Count == 0)
            {
                foreach (var row in Rows(data, "bondPriceRecipes"))
                {
                    recipes.Create(row);
                }
            }

            var history = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "ChallengeHistoryItems", "ChallengeHistoryItemId").ReadOnly());
            var attachments = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "ChallengeAttachments", "AttachmentId")
            {
                OnRead = (ctx, e) => WithoutContents(e),
            }.ReadOnly());
            var challenges = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "Challenges", "ChallengeId")
            {
                OnRead = (ctx, e) => Expand(ctx, e, history, attachments),
            }.ReadOnly());

            if (challenges.Count == 0)
            {
                foreach (var seed in Rows(data, "challenges"))
                {
                    Seed(store, data, challenges, history, attachments, recipes, seed);
                }
            }

            api.MapGet(Context + "/ChallengeAttachments({key})/$value", (HttpContext ctx, string key) =>
            {
                var attachment = attachments.GetOrThrow(OData.ParseKey(key));
                var contents = Convert.FromBase64String(OData.AsString(attachment["Contents"]) ?? "");
                return OData.Stream(contents, "application/octet-stream", OData.AsString(attachment["Name"]));
            });

            api.MapPost(Context + "/ChallengeCreate", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var request = OData.Resolve(body, "ChallengeRequest") as JsonObject;
                if (request == null)
                {
                    throw OData.BadRequest("The request body must hold the parameter 'ChallengeRequest'.");
                }
                var challenge = Create(data, challenges, history, attachments, recipes, request, OData.User(ctx), DateTimeOffset.UtcNow);
                return OData.Entity(ctx, challenge, "Challenges/$entity");
            });

            api.MapGet(Context + "/ChallengeGetMonthlyReport({args})", (HttpContext ctx) =>
            {
                var range = ReportRange(ctx);
                return MonthlyReport(ctx, ReportChallenges(challenges, range, ReportSubmitters(ctx, data)), range);
            });

            api.MapGet(Context + "/ChallengeGetSectorReport({args})", (HttpContext ctx) =>
            {
                var range = ReportRange(ctx);
                return SectorReport(ctx, data, ReportChallenges(challenges, range, ReportSubmitters(ctx, data)));
            });

            api.MapGet(Context + "/ChallengeGetEvaluatorMonthlyReport({args})", (HttpContext ctx) =>
            {
                var range = ReportRange(ctx);
                return MonthlyReport(ctx, ReportChallenges(challenges, range, CompanyUsers(data, OData.Arg(OData.Args(ctx), "CompanyId"))), range);
            });

            api.MapGet(Context + "/ChallengeGetEvaluatorSectorReport({args})", (HttpContext ctx) =>
            {
                var range = ReportRange(ctx);
                return SectorReport(ctx, data, ReportChallenges(challenges, range, CompanyUsers(data, OData.Arg(OData.Args(ctx), "CompanyId"))));
            });

            api.MapPost(Context + "/Challenges({key})/" + Namespace + "ChallengeAddComment", async (HttpContext ctx, string key) =>
            {
                var id = OData.AsString(challenges.GetOrThrow(OData.ParseKey(key))["ChallengeId"]);
                var body = await OData.ReadBody(ctx);
                AddHistory(history, id, OData.User(ctx), DateTimeOffset.UtcNow, "ClientCommented", "Client commented.", OData.Text(body, "Comment"));
                return OData.NoContent();
            });

            api.MapPost(Context + "/Challenges({key})/" + Namespace + "ChallengeAddChallengeAttachments", async (HttpContext ctx, string key) =>
            {
                var challenge = challenges.GetOrThrow(OData.ParseKey(key));
                var body = await OData.ReadBody(ctx);
                var sources = new[] { "Client", "Evaluator" };
                var source = (int?)OData.Number(OData.Resolve(body, "AttachmentSource"));
                if (!source.HasValue || source.Value < 0 || source.Value >= sources.Length)
                {
                    throw OData.BadRequest("AttachmentSource must be 0 (Client) or 1 (Evaluator).");
                }
                AddAttachments(attachments, OData.AsString(challenge["ChallengeId"]), 1, OData.Resolve(body, "ChallengeAttachments") as JsonArray, sources[source.Value], DateTimeOffset.UtcNow);
                return OData.NoContent();
            });

            api.MapPost(Context + "/Challenges({key})/" + Namespace + "ChallengeDelete", (HttpContext ctx, string key) =>
            {
                var id = OData.AsString(challenges.GetOrThrow(OData.ParseKey(key))["ChallengeId"]);
                challenges.Update(id, c => c["Status"] = "Deleted");
                AddHistory(history, id, OData.User(ctx), DateTimeOffset.UtcNow, "Deleted", "Challenge deleted.", null);
                return OData.NoContent();
            });

            // Removes the signed-in user's closed (resolved or deleted) challenges submitted more than NumOfDays days ago.
            api.MapPost(Context + "/ChallengeClearOldChallenges", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var cutoff = DateTimeOffset.UtcNow.AddDays(-(OData.Number(OData.Resolve(body, "NumOfDays")) ?? 0));
                var userId = OData.AsString(OData.User(ctx)["UserId"]);
                var old = challenges.Where(c => SubmitterId(c) == userId && Submitted(c) < cutoff
                    && (OData.AsString(c["Status"]) == "Resolved" || OData.AsString(c["Status"]) == "Deleted"));
                foreach (var id in old.Select(c => OData.AsString(c["ChallengeId"])))
                {
                    challenges.Delete(id);
                    foreach (var item in history.Where(h => OData.AsString(h["ChallengeId"]) == id))
                    {
                        history.Delete(OData.AsString(item["ChallengeHistoryItemId"]));
                    }
                    foreach (var item in attachments.Where(a => OData.AsString(a["ChallengeId"]) == id))
                    {
                        attachments.Delete(OData.AsString(item["AttachmentId"]));
                    }
                }
                return OData.Value(ctx, old.Count, "Edm.Int32");
            });

            api.MapGet(Context + "/ChallengeGetExportableFields", (HttpContext ctx) =>
                OData.Collection(ctx, Rows(data, "exportableFields"), "Collection(" + Namespace + "Reports.ChallengeReportField)"));

            // A client exports the challenges of its company; an evaluator any challenge.
            api.MapPost(Context + "/ChallengeExport", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                return OData.Value(ctx, Export(data, challenges, body, CompanyOf(data, OData.AsString(OData.User(ctx)["UserId"]))), "Edm.String");
            });

            api.MapPost(Context + "/ChallengeEvaluatorExport", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                return OData.Value(ctx, Export(data, challenges, body, null), "Edm.String");
            });

            api.MapGet(Context + "/ChallengeGetMyActive", (HttpContext ctx) =>
            {
                var userId = OData.AsString(OData.User(ctx)["UserId"]);
                var found = challenges.Where(c => SubmitterId(c) == userId && OData.AsString(c["Status"]) != "Resolved" && OData.AsString(c["Status"]) != "Deleted");
                return OData.Collection(ctx, found, "Challenges");
            });

            // The signed-in user's challenges submitted from StartDate and resolved by ClosedDate.
            api.MapGet(Context + "/ChallengeGetMyResolved({args})", (HttpContext ctx) =>
            {
                var range = DateRange(ctx);
                var userId = OData.AsString(OData.User(ctx)["UserId"]);
                var found = challenges.Where(c => SubmitterId(c) == userId && OData.AsString(c["Status"]) == "Resolved" && Submitted(c) >= range.Item1
                    && Resolved(history, c).GetValueOrDefault(Submitted(c)) <= range.Item2);
                return OData.Collection(ctx, found, "Challenges");
            });

            // The challenges of the signed-in user's company submitted between StartDate and ClosedDate.
            api.MapGet(Context + "/ChallengeGetCompany({args})", (HttpContext ctx) =>
            {
                var range = DateRange(ctx);
                var userIds = CompanyOf(data, OData.AsString(OData.User(ctx)["UserId"]));
                var found = challenges.Where(c => userIds.Contains(SubmitterId(c)) && OData.AsString(c["Status"]) != "Deleted"
                    && Submitted(c) >= range.Item1 && Submitted(c) <= range.Item2);
                return OData.Collection(ctx, found, "Challenges");
            });

            // ChallengeInfo {Type, Reason, Valuation, Outcome, EvaluationTime} of the bond's challenges submitted today (UTC).
            api.MapGet(Context + "/ChallengeGetTodaysChallengeInfosForBond({args})", (HttpContext ctx) =>
            {
                var args = OData.Args(ctx);
                var bond = Rows(data, "bonds").FirstOrDefault(b => OData.AsString(b["AssetId"]) == OData.Arg(args, "BondAssetId") && OData.AsString(b["QuoteId"]) == OData.Arg(args, "BondQuoteId"));
                if (bond == null)
                {
                    throw OData.NotFound("No bond with AssetId '" + OData.Arg(args, "BondAssetId") + "' and QuoteId '" + OData.Arg(args, "BondQuoteId") + "' exists.");
                }
                var infos = challenges
                    .Where(c => OData.Text(c, "ValidatedBond/Identifier") == OData.AsString(bond["Identifier"]) && Submitted(c).Date == DateTimeOffset.UtcNow.Date && OData.AsString(c["Status"]) != "Deleted")
                    .Select(c => (JsonNode)new JsonObject
                    {
                        ["Type"] = c["Type"].DeepClone(),
                        ["Reason"] = c["Reason"].DeepClone(),
                        ["Valuation"] = c["ChallengedValuation"].DeepClone(),
                        ["Outcome"] = c["Outcome"] == null ? null : c["Outcome"].DeepClone(),
                        ["EvaluationTime"] = Resolved(history, c).HasValue ? OData.Date(Resolved(history, c).Value) : null,
                    });
                return OData.Collection(ctx, infos, "Collection(" + Namespace + "ChallengeInfo)");
            });

            api.MapGet(Context + "/ChallengeValidateBond({args})", (HttpContext ctx) =>
            {
                var args = OData.Args(ctx);
                var identifier = OData.Arg(args, "Identifer");
                var identifierType = OData.Arg(args, "IdentifierType");
                var bond = Rows(data, "bonds").FirstOrDefault(b =>
                    string.Equals(OData.AsString(b["Identifier"]), identifier, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(OData.AsString(b["IdentifierType"]), identifierType, StringComparison.OrdinalIgnoreCase));
                if (bond == null)
                {
                    throw OData.NotFound("No bond with " + identifierType + " '" + identifier + "' exists.");
                }
                return OData.Entity(ctx, ValidatedBond(bond), "ValvaTo.Select.Api.Content.ValidatedInstrument");
            });
        }

        /// <summary>Stores a challenge made from the request (and its history items and attachments); returns it.</summary>
        private static JsonObject Create(JsonObject data, EntitySet challenges, EntitySet history, EntitySet attachments, EntitySet recipes, JsonObject request, JsonObject user, DateTimeOffset now, string challengeId = null)
        {
            var typeName = (OData.AsString(request["@odata.type"]) ?? "").TrimStart('#');
            var kind = Kinds.FirstOrDefault(k => typeName == Namespace + k + "ChallengeRequest");
            if (kind == null)
            {
                throw OData.BadRequest("The ChallengeRequest must name its kind in @odata.type (e.g. #" + Namespace + "ToleranceChallengeRequest); '" + typeName + "' is not one.",
                    OData.ValidationMessage("Unknown challenge request type.", itemType: "ChallengeRequest", propertyName: "@odata.type"));
            }

            var instrument = request["Instrument"] as JsonObject;
            var identifier = instrument == null ? null : OData.AsString(instrument["Identifier"]);
            if (string.IsNullOrWhiteSpace(identifier))
            {
                throw OData.BadRequest("The challenge request has no instrument identifier.",
                    OData.ValidationMessage("Instrument.Identifier is required.", itemType: "ChallengeRequest", propertyName: "Instrument.Identifier"));
            }
            var identifierType = OData.AsString(instrument["IdentifierType"]);
            var bond = Rows(data, "bonds").FirstOrDefault(b =>
                string.Equals(OData.AsString(b["Identifier"]), identifier, StringComparison.OrdinalIgnoreCase)
                && (identifierType == null || string.Equals(OData.AsString(b["IdentifierType"]), identifierType, StringComparison.OrdinalIgnoreCase)));
            if (bond == null)
            {
                throw OData.BadRequest("The instrument " + identifierType + " " + identifier + " is not a bond known to evaluated pricing.",
                    OData.ValidationMessage("Unknown bond.", itemType: "ChallengeRequest", itemId: identifier, propertyName: "Instrument.Identifier"));
            }

            var priceDate = OData.AsString(request["ChallengedPriceDate"]) ?? OData.Date(now);
            var details = new JsonObject { ["@odata.type"] = "#" + Namespace + kind + "ChallengeDetails" };
            foreach (var property in request.Where(p => !RequestProperties.Contains(p.Key)))
            {
                details[property.Key] = property.Value == null ? null : property.Value.DeepClone();
            }
            if (kind == "Tolerance")
            {
                details["PreviousValuationPrice"] = bond["Price"] == null ? null : bond["Price"].DeepClone();
            }

            var recipeId = OData.AsString(bond["BondPriceRecipeId"]);
            var challenge = challenges.Create(new JsonObject
            {
                ["ChallengeId"] = challengeId,
                ["Version"] = 1,
                ["Type"] = kind,
                ["Reason"] = kind == "DeepDive" ? "Unknown" : kind,
                ["Status"] = "Unassigned",
                ["ValidatedBond"] = ValidatedBond(bond),
                ["ChallengedValuation"] = new JsonObject
                {
                    ["Price"] = new JsonObject
                    {
                        ["Value"] = (request["ChallengedPriceValue"] ?? bond["Price"]) == null ? null : (request["ChallengedPriceValue"] ?? bond["Price"]).DeepClone(),
                        ["At"] = priceDate,
                    },
                    // The SDK leaves an enum at its first value out of the request: Asia15Jst, Bid.
                    ["Run"] = OData.AsString(request["ChallengedPriceRun"]) ?? "Asia15Jst",
                    ["Type"] = OData.AsString(request["ChallengedPriceType"]) ?? "Bid",
                },
                ["Details"] = details,
                ["SubmissionTime"] = OData.Date(now),
                ["Submitter"] = UserInfo(user),
                ["SubmitterComment"] = OData.AsString(request["OpeningComment"]),
                ["ExcludeFromStatisticReport"] = request["ExcludeFromStatisticReport"] != null && OData.AsString(request["ExcludeFromStatisticReport"]) == "true",
                ["BondPriceRecipe"] = recipeId == null ? null : recipes.Get(recipeId),
            });
            challengeId = OData.AsString(challenge["ChallengeId"]);

            AddHistory(history, challengeId, user, now, "Submitted", "Challenge submitted: " + kind + " challenge of " + identifier + ".", OData.AsString(request["OpeningComment"]));
            AddHistory(history, challengeId, user, now, "Unassigned", "Challenge waits for an evaluator.", null);

            AddAttachments(attachments, challengeId, 1, request["Attachments"] as JsonArray, "Client", now);
            return challenge;
        }

        /// <summary>Stores the attachments [{Name, Contents (base64)}] of a challenge.</summary>
        private static void AddAttachments(EntitySet attachments, string challengeId, int version, JsonArray requested, string source, DateTimeOffset now)
        {
            if (requested == null)
            {
                return;
            }
            foreach (var item in requested.OfType<JsonObject>())
            {
                var contents = OData.AsString(item["Contents"]) ?? "";
                attachments.Create(new JsonObject
                {
                    ["ChallengeId"] = challengeId,
                    ["Name"] = OData.AsString(item["Name"]),
                    ["Size"] = Convert.FromBase64String(contents).Length,
                    ["CreationTime"] = OData.Date(now),
                    ["Source"] = source,
                    ["ChallengeVersion"] = version,
                    ["Contents"] = contents,
                });
            }
        }

        /// <summary>A bond of data.json as the SDK's ValidatedInstrument.</summary>
        private static JsonObject ValidatedBond(JsonObject bond)
        {
            return new JsonObject
            {
                ["Identifier"] = OData.AsString(bond["Identifier"]),
                ["IdentifierType"] = OData.AsString(bond["IdentifierType"]),
                ["Key"] = OData.AsString(bond["IdentifierType"]) + "|" + OData.AsString(bond["Identifier"]),
                ["Description"] = OData.AsString(bond["Description"]),
                ["InstrumentType"] = OData.AsString(bond["InstrumentType"]),
                ["Status"] = OData.AsString(bond["Status"]),
            };
        }

        /// <summary>A challenge of data.json: created as by ChallengeCreate at its time, then resolved as it says.</summary>
        private static void Seed(Store store, JsonObject data, EntitySet challenges, EntitySet history, EntitySet attachments, EntitySet recipes, JsonObject seed)
        {
            var userId = OData.AsString(seed["SubmitterUserId"]);
            var user = store.Users().FirstOrDefault(u => OData.AsString(u["UserId"]) == userId) ?? new JsonObject { ["UserId"] = 0 };
            var time = DateTimeOffset.Parse(OData.AsString(seed["SubmissionTime"]), CultureInfo.InvariantCulture);
            var request = (JsonObject)seed["Request"].DeepClone();
            var id = OData.AsString(Create(data, challenges, history, attachments, recipes, request, user, time, OData.AsString(seed["ChallengeId"]))["ChallengeId"]);

            // The resolution data.json gives it.
            challenges.Update(id, c =>
            {
                c["Status"] = seed["Status"] == null ? "Unassigned" : OData.AsString(seed["Status"]);
                c["Outcome"] = seed["Outcome"] == null ? null : seed["Outcome"].DeepClone();
            });
            var outcome = seed["Outcome"] as JsonObject;
            if (outcome != null)
            {
                var accepted = OData.AsString(outcome["Accepted"]) == "true";
                AddHistory(history, id, user, time.AddDays(1), accepted ? "Accepted" : "Rejected", "Challenge resolved.", OData.AsString(outcome["ResolutionComment"]));
            }
        }

        private static void AddHistory(EntitySet history, string challengeId, JsonObject user, DateTimeOffset at, string type, string description, string comment)
        {
            history.Create(new JsonObject
            {
                ["ChallengeId"] = challengeId,
                ["By"] = UserInfo(user),
                ["Description"] = description,
                ["At"] = OData.Date(at),
                ["Type"] = type,
                ["ChallengeVersion"] = 1,
                ["Comment"] = comment,
            });
        }

        private static JsonObject UserInfo(JsonObject user)
        {
            return new JsonObject
            {
                ["UserId"] = user["UserId"] == null ? null : user["UserId"].DeepClone(),
                ["Name"] = OData.AsString(user["Name"]),
                ["EmailAddress"] = OData.AsString(user["Email"]),
                ["PhoneNumber"] = OData.AsString(user["Phone"]),
            };
        }

        /// <summary>When the challenge was accepted or rejected (its history), or null.</summary>
        private static DateTimeOffset? Resolved(EntitySet history, JsonObject challenge)
        {
            var id = OData.AsString(challenge["ChallengeId"]);
            var item = history.Where(h => OData.AsString(h["ChallengeId"]) == id && (OData.AsString(h["Type"]) == "Accepted" || OData.AsString(h["Type"]) == "Rejected")).LastOrDefault();
            return item == null ? (DateTimeOffset?)null : DateTimeOffset.Parse(OData.AsString(item["At"]), CultureInfo.InvariantCulture);
        }

        /// <summary>StartDate and ClosedDate of the arguments.</summary>
        private static Tuple<DateTimeOffset, DateTimeOffset> DateRange(HttpContext ctx)
        {
            var args = OData.Args(ctx);
            DateTimeOffset start, closed;
            if (!DateTimeOffset.TryParse(OData.Arg(args, "StartDate"), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out start)
                || !DateTimeOffset.TryParse(OData.Arg(args, "ClosedDate"), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out closed))
            {
                throw OData.BadRequest("The parameters StartDate and ClosedDate must be dates.");
            }
            return Tuple.Create(start, closed);
        }

        /// <summary>
        /// CSV of the challenges named by ChallengeIds (one line each, after a header line of the Fields; no Fields: every
        /// exportable field). A challenge that is not one of <paramref name="userIds"/>' (null: anyone's) is the OData 404.
        /// </summary>
        private static string Export(JsonObject data, EntitySet challenges, JsonObject body, List<string> userIds)
        {
            var exportable = Rows(data, "exportableFields").Select(f => OData.AsString(f["FieldName"])).ToList();
            var fields = body["Fields"] is JsonArray ? ((JsonArray)body["Fields"]).Select(f => OData.AsString(f)).ToList() : exportable;
            var unknown = fields.FirstOrDefault(f => !exportable.Contains(f));
            if (unknown != null)
            {
                throw OData.BadRequest("'" + unknown + "' is not an exportable field.");
            }
            var lines = new List<string> { string.Join(",", fields.Select(f => ExtractionRows.Csv(f))) };
            foreach (var id in (body["ChallengeIds"] as JsonArray ?? new JsonArray()).Select(i => OData.AsString(i)))
            {
                var challenge = challenges.GetOrThrow(id);
                if (userIds != null && !userIds.Contains(SubmitterId(challenge)))
                {
                    throw challenges.NotFound(id);
                }
                lines.Add(string.Join(",", fields.Select(f => ExtractionRows.Csv(OData.Text(challenge, f)))));
            }
            return string.Join("\n", lines) + "\n";
        }

        /// <summary>Fills History and Attachments when $expand names them.</summary>
        private static JsonObject Expand(HttpContext ctx, JsonObject challenge, EntitySet history, EntitySet attachments)
        {
            var expand = ctx.Request.Query["$expand"].ToString();
            var id = OData.AsString(challenge["ChallengeId"]);
            if (expand.IndexOf("History", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                challenge["History"] = new JsonArray(history.Where(h => OData.AsString(h["ChallengeId"]) == id).Select(h => (JsonNode)h).ToArray());
            }
            if (expand.IndexOf("Attachments", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                challenge["Attachments"] = new JsonArray(attachments.Where(a => OData.AsString(a["ChallengeId"]) == id).Select(a => (JsonNode)WithoutContents(a)).ToArray());
            }
            return challenge;
        }

        private static JsonObject WithoutContents(JsonObject attachment)
        {
            attachment.Remove("Contents");
            return attachment;
        }

        /// <summary>The first and last month of a report's arguments (checked).</summary>
        private static Tuple<DateTime, DateTime> ReportRange(HttpContext ctx)
        {
            var args = OData.Args(ctx);
            var start = Month(args, "StartYear", "StartMonth");
            var end = Month(args, "EndYear", "EndMonth");
            if (end < start)
            {
                throw OData.BadRequest("The end of the report range is before its start.");
            }
            return Tuple.Create(start, end);
        }

        private static DateTime Month(Dictionary<string, object> args, string yearName, string monthName)
        {
            int year, month;
            if (!int.TryParse(OData.Arg(args, yearName), NumberStyles.Integer, CultureInfo.InvariantCulture, out year) || year < 1 || year > 9999
                || !int.TryParse(OData.Arg(args, monthName), NumberStyles.Integer, CultureInfo.InvariantCulture, out month) || month < 1 || month > 12)
            {
                throw OData.BadRequest("The parameters " + yearName + " and " + monthName + " must give a year and a month 1-12.");
            }
            return new DateTime(year, month, 1);
        }

        /// <summary>The challenges a report counts: in the range, not excluded nor deleted, submitted by one of the users.</summary>
        private static List<JsonObject> ReportChallenges(EntitySet challenges, Tuple<DateTime, DateTime> range, List<string> userIds)
        {
            return challenges.Where(c =>
            {
                var submitted = Submitted(c);
                var month = new DateTime(submitted.Year, submitted.Month, 1);
                return month >= range.Item1 && month <= range.Item2
                    && OData.AsString(c["ExcludeFromStatisticReport"]) != "true"
                    && OData.AsString(c["Status"]) != "Deleted"
                    && userIds.Contains(SubmitterId(c));
            });
        }

        /// <summary>The users whose challenges a client's report counts: the signed-in user's company with IncludeCompany=true, else the user.</summary>
        private static List<string> ReportSubmitters(HttpContext ctx, JsonObject data)
        {
            var userId = OData.AsString(OData.User(ctx)["UserId"]);
            return OData.Arg(OData.Args(ctx), "IncludeCompany") == "true" ? CompanyOf(data, userId) : new List<string> { userId };
        }

        /// <summary>The user ids of a company of data.json; the OData 404 for an unknown company.</summary>
        private static List<string> CompanyUsers(JsonObject data, string companyId)
        {
            var company = Rows(data, "companies").FirstOrDefault(c => OData.AsString(c["CompanyId"]) == companyId);
            if (company == null)
            {
                throw OData.NotFound("No Company with CompanyId " + companyId + " exists.");
            }
            return (company["UserIds"] as JsonArray ?? new JsonArray()).Select(u => OData.AsString(u)).ToList();
        }

        /// <summary>The user ids of the user's company (just the user when in none).</summary>
        private static List<string> CompanyOf(JsonObject data, string userId)
        {
            var company = Rows(data, "companies").FirstOrDefault(c => (c["UserIds"] as JsonArray ?? new JsonArray()).Any(u => OData.AsString(u) == userId));
            return company == null ? new List<string> { userId } : CompanyUsers(data, OData.AsString(company["CompanyId"]));
        }

        private static string SubmitterId(JsonObject challenge)
        {
            return OData.AsString(OData.Resolve(challenge, "Submitter/UserId"));
        }

        /// <summary>{"Records":[{Year, Month, Changed, NotChanged, Total}]}, one record per month of the range.</summary>
        private static Reply MonthlyReport(HttpContext ctx, List<JsonObject> included, Tuple<DateTime, DateTime> range)
        {
            var records = new JsonArray();
            for (var month = range.Item1; month <= range.Item2; month = month.AddMonths(1))
            {
                var inMonth = included.Where(c => Submitted(c).Year == month.Year && Submitted(c).Month == month.Month).ToList();
                var changed = inMonth.Count(c => Change(c) != 0);
                records.Add(new JsonObject
                {
                    ["Year"] = month.Year,
                    ["Month"] = month.Month,
                    ["Changed"] = changed,
                    ["NotChanged"] = inMonth.Count - changed,
                    ["Total"] = inMonth.Count,
                });
            }
            return OData.Entity(ctx, new JsonObject { ["Records"] = records }, Namespace + "Reports.MonthlyChallengeReport");
        }

        /// <summary>{"Records":[{Sector, ChangedUp, ChangedDown, NotChanged, Total, PercentChanged}]}, one record per bond sector.</summary>
        private static Reply SectorReport(HttpContext ctx, JsonObject data, List<JsonObject> included)
        {
            var bonds = Rows(data, "bonds");
            var records = new JsonArray();
            foreach (var sector in included.GroupBy(c => Sector(bonds, c)).OrderBy(g => g.Key, StringComparer.Ordinal))
            {
                var up = sector.Count(c => Change(c) > 0);
                var down = sector.Count(c => Change(c) < 0);
                var total = sector.Count();
                records.Add(new JsonObject
                {
                    ["Sector"] = sector.Key,
                    ["ChangedUp"] = up,
                    ["ChangedDown"] = down,
                    ["NotChanged"] = total - up - down,
                    ["Total"] = total,
                    ["PercentChanged"] = total == 0 ? 0 : (up + down) * 100 / total,
                });
            }
            return OData.Entity(ctx, new JsonObject { ["Records"] = records }, Namespace + "Reports.SectorChallengeReport");
        }

        private static DateTimeOffset Submitted(JsonObject challenge)
        {
            return DateTimeOffset.Parse(OData.AsString(challenge["SubmissionTime"]), CultureInfo.InvariantCulture).ToUniversalTime();
        }

        /// <summary>+1 if the outcome raised the challenged price, -1 if it lowered it, 0 if it did not change it.</summary>
        private static int Change(JsonObject challenge)
        {
            var outcome = challenge["Outcome"] as JsonObject;
            if (outcome == null || OData.AsString(outcome["Accepted"]) != "true" || outcome["NewPrice"] == null)
            {
                return 0;
            }
            var newPrice = decimal.Parse(OData.AsString(outcome["NewPrice"]), NumberStyles.Float, CultureInfo.InvariantCulture);
            var old = OData.AsString(OData.Resolve(challenge, "ChallengedValuation/Price/Value"));
            var oldPrice = old == null ? newPrice : decimal.Parse(old, NumberStyles.Float, CultureInfo.InvariantCulture);
            return Math.Sign(newPrice - oldPrice);
        }

        private static string Sector(List<JsonObject> bonds, JsonObject challenge)
        {
            var identifier = OData.AsString(OData.Resolve(challenge, "ValidatedBond/Identifier"));
            var bond = bonds.FirstOrDefault(b => string.Equals(OData.AsString(b["Identifier"]), identifier, StringComparison.OrdinalIgnoreCase));
            return (bond == null ? null : OData.AsString(bond["Sector"])) ?? "Unknown";
        }

        private static List<JsonObject> Rows(JsonObject data, string name)
        {
            var rows = data[name] as JsonArray;
            return rows == null ? new List<JsonObject>() : rows.OfType<JsonObject>().Select(r => (JsonObject)r.DeepClone()).ToList();
        }
    }
}
