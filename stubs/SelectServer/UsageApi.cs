// SelectServer, part of the stand-in for the Select REST API server: J16 usage (Usage/...).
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
    /// J16 Usage (UsageContext): six actions, each POST Usage/&lt;Name&gt; → {"Records":[rows]}, summing the
    /// signed-in user's usage rows of data.json tables.usage ("extractions", "rentals") over the criteria:
    ///   GetExtractionUsageInstrumentSummary        body {"ExtractionUsageCriteria":{StartDateTime, EndDateTime}}
    ///       rows {AssetClass, SubClass, ReportTemplate, SubTemplate, Count, EquityFairValue, FixedIncomeValuations}
    ///   GetExtractionUsageLegalEntitySummary       body {"ExtractionUsageCriteria":{StartDateTime, EndDateTime}}
    ///       rows {ReportTemplate, Verified, Count}
    ///   GetRentalUsageInstrumentAsOfDateSummary    body {"RentalUsageCriteria":{AsOfDateTime}}   rows {ReportTemplate, SubTemplate, Count}
    ///   GetRentalUsageInstrumentNewDuringPeriodSummary body {"RentalUsageCriteria":{StartDateTime, EndDateTime}} rows as above
    ///   GetRentalUsageLegalEntityAsOfDateSummary   body {"RentalUsageCriteria":{AsOfDateTime}}   one row {Count}
    ///   GetRentalUsageLegalEntityNewDuringPeriodSummary body {"RentalUsageCriteria":{StartDateTime, EndDateTime}} one row {Count}
    /// A period takes the rows dated StartDateTime ≤ Date ≤ EndDateTime; "as of" takes the rentals dated up
    /// to AsOfDateTime. A missing date or an EndDateTime before the StartDateTime → 400.
    /// </summary>
    public static class UsageApi
    {
        public static void Map(RouteGroupBuilder api, Store store)
        {
            MapSummary(api, store, "GetExtractionUsageInstrumentSummary", "ExtractionUsageCriteria", "extractions", "Instrument", false,
                new[] { "AssetClass", "SubClass", "ReportTemplate", "SubTemplate" }, new[] { "Count", "EquityFairValue", "FixedIncomeValuations" });
            MapSummary(api, store, "GetExtractionUsageLegalEntitySummary", "ExtractionUsageCriteria", "extractions", "LegalEntity", false,
                new[] { "ReportTemplate", "Verified" }, new[] { "Count" });
            MapSummary(api, store, "GetRentalUsageInstrumentAsOfDateSummary", "RentalUsageCriteria", "rentals", "Instrument", true,
                new[] { "ReportTemplate", "SubTemplate" }, new[] { "Count" });
            MapSummary(api, store, "GetRentalUsageInstrumentNewDuringPeriodSummary", "RentalUsageCriteria", "rentals", "Instrument", false,
                new[] { "ReportTemplate", "SubTemplate" }, new[] { "Count" });
            MapSummary(api, store, "GetRentalUsageLegalEntityAsOfDateSummary", "RentalUsageCriteria", "rentals", "LegalEntity", true,
                new string[0], new[] { "Count" });
            MapSummary(api, store, "GetRentalUsageLegalEntityNewDuringPeriodSummary", "RentalUsageCriteria", "rentals", "LegalEntity", false,
                new string[0], new[] { "Count" });
        }

        private static void MapSummary(RouteGroupBuilder api, Store store, string name, string parameter, string table, string kind, bool asOf, string[] groupBy, string[] sums)
        {
            api.MapPost("Usage/" + name, async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var criteria = OData.Resolve(body, parameter) as JsonObject;
                if (criteria == null)
                {
                    throw OData.BadRequest("The request body must hold the parameter '" + parameter + "'.");
                }

                Func<DateTimeOffset, bool> inRange;
                if (asOf)
                {
                    var asOfDate = DateOf(criteria, "AsOfDateTime", parameter);
                    inRange = d => d <= asOfDate;
                }
                else
                {
                    var start = DateOf(criteria, "StartDateTime", parameter);
                    var end = DateOf(criteria, "EndDateTime", parameter);
                    if (end < start)
                    {
                        throw OData.BadRequest("The EndDateTime (" + OData.Date(end) + ") is before the StartDateTime (" + OData.Date(start) + ").",
                            OData.ValidationMessage("EndDateTime must not be before StartDateTime.", itemType: parameter, propertyName: "EndDateTime"));
                    }
                    inRange = d => start <= d && d <= end;
                }

                var userId = OData.AsString(OData.User(ctx)["UserId"]);
                var usage = store.TableNode("usage") as JsonObject;
                var rows = (usage == null ? null : usage[table] as JsonArray) ?? new JsonArray();
                var selected = rows.OfType<JsonObject>()
                    .Where(r => OData.AsString(r["UserId"]) == userId && OData.AsString(r["Kind"]) == kind)
                    .Where(r => inRange(ParseDate(OData.AsString(r["Date"]))))
                    .ToList();

                var records = new JsonArray();
                var groups = groupBy.Length == 0
                    ? new[] { selected.AsEnumerable() }
                    : selected.GroupBy(r => string.Join("\u0001", groupBy.Select(g => OData.AsString(r[g])))).Select(g => g.AsEnumerable()).ToArray();
                foreach (var group in groups)
                {
                    var first = group.FirstOrDefault();
                    var record = new JsonObject();
                    foreach (var g in groupBy)
                    {
                        record[g] = OData.AsString(first[g]);
                    }
                    foreach (var s in sums)
                    {
                        record[s] = group.Sum(r => r[s] == null ? 0 : r[s].GetValue<int>());
                    }
                    records.Add(record);
                }
                return OData.Entity(ctx, new JsonObject { ["Records"] = records }, "ValvaTo.Select.Api.Usage." + name.Substring(3) + "Result");
            });
        }

        private static DateTimeOffset DateOf(JsonObject criteria, string name, string parameter)
        {
            var text = OData.AsString(OData.Resolve(criteria, name));
            DateTimeOffset value;
            if (string.IsNullOrEmpty(text) || !DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out value))
            {
                throw OData.BadRequest("The " + name + " of the " + parameter + " is missing or not a date: '" + text + "'.",
                    OData.ValidationMessage(name + " is required.", itemType: parameter, propertyName: name));
            }
            return value;
        }

        private static DateTimeOffset ParseDate(string text)
        {
            return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
        }
    }
}
