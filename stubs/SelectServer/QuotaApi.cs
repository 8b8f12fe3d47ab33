// SelectServer, part of the stand-in for the Select REST API server: J15 quota (Quota/...).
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
    /// J15 Quota (QuotaContext), for the signed-in user:
    ///   GET Quota/GetQuotaInformation
    ///       → {"value":[{Count, Limit, Category:{Code, Name}}]}: per category that the user has a limit or
    ///         authorizations in, Count = the user's authorizations, Limit = the user's limit (null if none)
    ///   GET Quota/GetAuthorizedRicList(CategoryCode='EQ')   (or ?CategoryCode='EQ')
    ///       → {"value":[{AssetClass, AuthorizedValue, AuthorizationDate, AuthorizationDescription, AuthorizationUserId}]};
    ///         an unknown or missing category → 400
    /// Data: data.json tables.quota ("categories", "limits", "authorizations").
    /// </summary>
    public static class QuotaApi
    {
        public static void Map(RouteGroupBuilder api, Store store)
        {
            api.MapGet("Quota/GetQuotaInformation()", (HttpContext ctx) => GetQuotaInformation(ctx, store));
            api.MapGet("Quota/GetQuotaInformation", (HttpContext ctx) => GetQuotaInformation(ctx, store));

            api.MapGet("Quota/GetAuthorizedRicList({args})", (HttpContext ctx) => GetAuthorizedRicList(ctx, store));
            api.MapGet("Quota/GetAuthorizedRicList()", (HttpContext ctx) => GetAuthorizedRicList(ctx, store));
            api.MapGet("Quota/GetAuthorizedRicList", (HttpContext ctx) => GetAuthorizedRicList(ctx, store));
        }

        private static IResult GetQuotaInformation(HttpContext ctx, Store store)
        {
            var quota = store.TableNode("quota") as JsonObject ?? new JsonObject();
            var userId = OData.AsString(OData.User(ctx)["UserId"]);
            var limits = OfUser(quota["limits"], userId);
            var authorizations = OfUser(quota["authorizations"], userId);

            var result = new JsonArray();
            foreach (var category in Rows(quota["categories"]))
            {
                var code = OData.AsString(category["Code"]);
                var limit = limits.FirstOrDefault(l => SameCode(l, code));
                var count = authorizations.Count(a => SameCode(a, code));
                if (limit == null && count == 0)
                {
                    continue;
                }
                result.Add(new JsonObject
                {
                    ["Count"] = count,
                    ["Limit"] = limit == null || limit["Limit"] == null ? null : limit["Limit"].DeepClone(),
                    ["Category"] = new JsonObject { ["Code"] = code, ["Name"] = OData.AsString(category["Name"]) },
                });
            }
            return OData.Value(ctx, result, "Collection(ValvaTo.Select.Api.Quota.Quota)");
        }

        private static IResult GetAuthorizedRicList(HttpContext ctx, Store store)
        {
            var quota = store.TableNode("quota") as JsonObject ?? new JsonObject();
            var code = OData.Arg(OData.Args(ctx), "CategoryCode");
            if (string.IsNullOrEmpty(code))
            {
                throw OData.BadRequest("The parameter 'CategoryCode' is missing.",
                    OData.ValidationMessage("CategoryCode is required.", propertyName: "CategoryCode"));
            }
            if (!Rows(quota["categories"]).Any(c => string.Equals(OData.AsString(c["Code"]), code, StringComparison.OrdinalIgnoreCase)))
            {
                throw OData.BadRequest("'" + code + "' is not a quota category.",
                    OData.ValidationMessage("Unknown CategoryCode '" + code + "'.", propertyName: "CategoryCode"));
            }

            var user = OData.User(ctx);
            var result = new JsonArray();
            foreach (var row in OfUser(quota["authorizations"], OData.AsString(user["UserId"])).Where(a => SameCode(a, code)))
            {
                result.Add(new JsonObject
                {
                    ["AssetClass"] = OData.AsString(row["AssetClass"]),
                    ["AuthorizedValue"] = OData.AsString(row["AuthorizedValue"]),
                    ["AuthorizationDate"] = OData.AsString(row["AuthorizationDate"]),
                    ["AuthorizationDescription"] = OData.AsString(row["AuthorizationDescription"]),
                    ["AuthorizationUserId"] = user["UserId"].DeepClone(),
                });
            }
            return OData.Value(ctx, result, "Collection(ValvaTo.Select.Api.Quota.QuotaRecord)");
        }

        private static List<JsonObject> Rows(JsonNode table)
        {
            var array = table as JsonArray;
            return array == null ? new List<JsonObject>() : array.OfType<JsonObject>().ToList();
        }

        private static List<JsonObject> OfUser(JsonNode table, string userId)
        {
            return Rows(table).Where(r => OData.AsString(r["UserId"]) == userId).ToList();
        }

        private static bool SameCode(JsonObject row, string code)
        {
            return string.Equals(OData.AsString(row["CategoryCode"]), code, StringComparison.OrdinalIgnoreCase);
        }
    }
}
