namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Nodes;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J3 Instrument search (SearchContext). Each search filters data.json tables.instruments by the
    /// criteria of the request (every criterion given must match; a request with no criteria, or
    /// one that matches nothing, gives {"value":[]}):
    ///   POST Search/InstrumentSearch         {"SearchRequest":{InstrumentTypeGroups[],IdentifierType,Identifier,PreferredIdentifierType}}
    ///   POST Search/EquitySearch             {"SearchRequest":{Identifier…,Description,CompanyName,Ticker,OrgId,AssetStatus,
    ///                                           SubTypeCodes[],CurrencyCodes[],DomicileCodes[],ExchangeCodes[],FileCodes[],Tags[]}}
    ///   POST Search/FuturesAndOptionsSearch  {"SearchRequest":{Identifier…,Description,UnderlyingRic,FuturesAndOptionsType,PutCall,
    ///                                           ExerciseStyle,AssetStatus,CurrencyCodes[],ExchangeCodes[],FileCodes[],Tags[],
    ///                                           StrikePrice:{ComparisonOperator,Value}|{From,To},ExpirationDate:(same)}}
    ///   POST Search/GovCorpSearch            {"SearchRequest":{Identifier…,Issuer,Ticker,CountryCode,AssetStatuses[],CurrencyCodes[],
    ///                                           Group:{Agency,Government,Corporate,Supra},Coupon,IssueDate,MaturityDate,Callable…}}
    ///   POST Search/EntitySearch             {"SearchRequest":{Identifier…,Name,DomicileCodes[],CountryOfIncorporationCodes[],
    ///                                           TrBusinessClassificationCodes[],VerifiedOnly,RegulatedOnly,IssuersOnly,ActiveOnly}}
    ///   POST Search/HistoricalSearch         {"Request":{Identifier,IdentifierType,Range:{Start,End},ResultsBy,DomainCodes[]}}
    ///   → {"@odata.context":"…/Search/$metadata#Collection(…)","value":[ValidatedInstrument | EquitySearchResult | …]}
    /// Identifier and text criteria take '*' wildcards. Results are paged by tables.search.PageSize
    /// (or Prefer: odata.maxpagesize, if smaller) with "@odata.nextlink"; the SDK POSTs to that link
    /// with no body, so the link names the stored request (?search=&lt;id&gt;&amp;$skiptoken=N).
    ///   GET Search/GetCountries, GetCurrencies, GetExchanges, GetFileCodes, … → the rows of tables.content.&lt;Set&gt;
    ///   GET Search/GetHistorical&lt;Name&gt;      → the rows of tables.search.HistoricalLookups.&lt;Name&gt;
    ///   GET Search/GetLoanSearch&lt;Name&gt;      → the rows of tables.search.LoanSearchLookups.&lt;Name&gt;
    ///   (tables.search.ContentLookups names the tables.content set of a Get&lt;Name&gt; whose name differs)
    ///   → {"@odata.context":…,"value":[{Code,Name[,IsoCode]}]}
    /// </summary>
    public static class SearchApi
    {
        private const string ApiNamespace = "ValvaTo.Select.Api.";

        private const string RequestSet = "Search/Requests";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            MapSearch(api, store, "InstrumentSearch", "SearchRequest", "Content.ValidatedInstrument", InstrumentSearch);
            MapSearch(api, store, "EquitySearch", "SearchRequest", "Search.EquitySearchResult", EquitySearch);
            MapSearch(api, store, "FuturesAndOptionsSearch", "SearchRequest", "Search.FuturesAndOptionsSearchResult", FuturesAndOptionsSearch);
            MapSearch(api, store, "GovCorpSearch", "SearchRequest", "Content.ValidatedInstrument", GovCorpSearch);
            MapSearch(api, store, "EntitySearch", "SearchRequest", "Content.ValidatedEntity", EntitySearch);
            MapSearch(api, store, "HistoricalSearch", "Request", "Search.HistoricalSearchResult", HistoricalSearch);

            // Not "Search/Get{name}": its match looks for the last "Get" (in any case), as in GetFuturesAndOptionsExchan-geT-ypes.
            api.MapGet("Search/{function}", (HttpContext ctx, string function) =>
            {
                var name = function.StartsWith("Get", StringComparison.Ordinal) ? function.Substring(3) : "";
                JsonArray rows;
                string type;
                if (name.StartsWith("Historical", StringComparison.Ordinal))
                {
                    rows = OData.Resolve(store.TableNode("search"), "HistoricalLookups/" + name.Substring("Historical".Length)) as JsonArray;
                    type = "Search.HistoricalLookupEntry";
                }
                else if (name.StartsWith("LoanSearch", StringComparison.Ordinal))
                {
                    rows = OData.Resolve(store.TableNode("search"), "LoanSearchLookups/" + name.Substring("LoanSearch".Length)) as JsonArray;
                    type = "Search.SelectionItem";
                }
                else
                {
                    rows = OData.Resolve(store.TableNode("content"), OData.Text(store.TableNode("search"), "ContentLookups/" + name) ?? name) as JsonArray;
                    type = "Content." + (name.EndsWith("ies", StringComparison.Ordinal) ? name.Substring(0, name.Length - 3) + "y" : name.TrimEnd('s'));
                }
                if (rows == null)
                {
                    throw OData.NotFound("No HTTP resource was found that matches the request URI '" + OData.RequestUrl(ctx) + "'.");
                }
                return OData.Collection(ctx, rows.Select(r => r == null ? null : r.DeepClone()), "Collection(" + ApiNamespace + type + ")");
            });
        }

        /// <summary>
        /// POST Search/&lt;action&gt;: the request (from the body, or stored when a next link is
        /// followed), filtered and shaped by <paramref name="search"/> (null when the request gives
        /// no criteria), then paged.
        /// </summary>
        private static void MapSearch(RouteGroupBuilder api, Store store, string action, string parameter, string resultType, Func<JsonObject, List<JsonObject>, List<JsonObject>> search)
        {
            api.MapPost("Search/" + action, async (HttpContext ctx) =>
            {
                var requests = store.Set(RequestSet, "Id");
                var stored = ctx.Request.Query["search"].ToString();
                JsonObject request;
                if (!string.IsNullOrEmpty(stored))
                {
                    request = requests.GetOrThrow(stored)["Request"] as JsonObject;
                }
                else
                {
                    var body = await OData.ReadBody(ctx);
                    request = OData.Resolve(body, parameter) as JsonObject;
                    if (request == null)
                    {
                        throw OData.BadRequest("The request body must hold the parameter '" + parameter + "'.");
                    }
                }

                var items = search(request, Instruments(store)) ?? new List<JsonObject>();

                var pageSize = PageSize(store);
                if (string.IsNullOrEmpty(stored) && items.Count > Math.Min(pageSize, OData.PreferredMaxPageSize(ctx) ?? pageSize))
                {
                    // The next link has to bring the request back: it names the stored copy.
                    var id = requests.KeyOf(requests.Create(new JsonObject { ["Request"] = request.DeepClone() }));
                    ctx.Request.QueryString = ctx.Request.QueryString.Add("search", id);
                }
                return OData.Collection(ctx, items, "Collection(" + ApiNamespace + resultType + ")", pageSize);
            });
        }

        #region searches

        private static List<JsonObject> InstrumentSearch(JsonObject request, List<JsonObject> instruments)
        {
            if (!HasIdentifier(request))
            {
                return null;
            }
            var groups = Strings(request, "InstrumentTypeGroups");
            return instruments
                .Where(i => i["Group"] != null && (groups.Count == 0 || In(OData.Text(i, "Group"), groups)))
                .Where(i => MatchesIdentifier(i, request))
                .Select(i => Validated(i, request))
                .ToList();
        }

        private static List<JsonObject> EquitySearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "Description", i => OData.Text(i, "Description"));
            AddText(criteria, request, "CompanyName", i => OData.Text(i, "Fields/Issuer Name"));
            AddExact(criteria, request, "Ticker", i => OData.Text(i, "Identifiers/Ticker"));
            AddExact(criteria, request, "OrgId", i => OData.Text(i, "Search/IssuerOrgId"));
            AddExact(criteria, request, "AssetStatus", i => OData.Text(i, "Search/AssetStatus"));
            AddCodes(criteria, request, "SubTypeCodes", i => OData.Text(i, "Search/SubTypeCode"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "DomicileCodes", i => OData.Text(i, "Search/DomicileCode"));
            AddCodes(criteria, request, "ExchangeCodes", i => OData.Text(i, "Fields/Exchange Code"));
            AddCodes(criteria, request, "FileCodes", i => OData.Text(i, "Search/FileCode"));
            AddCodes(criteria, request, "Tags", i => OData.Text(i, "Search/Tag"));
            return Filter(instruments, "Equities", criteria, i =>
            {
                var result = Validated(i, request);
                result["DomicileCode"] = OData.Text(i, "Search/DomicileCode");
                result["CurrencyCodes"] = OData.Text(i, "Fields/Currency Code");
                result["SubTypeCode"] = OData.Text(i, "Search/SubTypeCode");
                result["AssetStatus"] = OData.Text(i, "Search/AssetStatus");
                result["IssuerName"] = OData.Text(i, "Fields/Issuer Name");
                result["IssuerOrgId"] = OData.Text(i, "Search/IssuerOrgId");
                result["Exchange"] = OData.Text(i, "Fields/Exchange Code");
                result["FileCode"] = OData.Text(i, "Search/FileCode");
                result["Tag"] = OData.Text(i, "Search/Tag");
                return result;
            });
        }

        private static List<JsonObject> FuturesAndOptionsSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "Description", i => OData.Text(i, "Description"));
            AddExact(criteria, request, "UnderlyingRic", i => OData.Text(i, "Search/UnderlyingRic"));
            AddExact(criteria, request, "FuturesAndOptionsType", i => OData.Text(i, "Search/FuturesAndOptionsType"));
            AddExact(criteria, request, "PutCall", i => OData.Text(i, "Search/PutCall"));
            AddExact(criteria, request, "ExerciseStyle", i => OData.Text(i, "Search/ExerciseStyle"));
            AddExact(criteria, request, "AssetStatus", i => OData.Text(i, "Search/AssetStatus"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "ExchangeCodes", i => OData.Text(i, "Fields/Exchange Code"));
            AddCodes(criteria, request, "FileCodes", i => OData.Text(i, "Search/FileCode"));
            AddCodes(criteria, request, "Tags", i => OData.Text(i, "Search/Tag"));
            AddComparison(criteria, request, "StrikePrice", i => OData.Number(OData.Resolve(i, "Fields/Strike Price")));
            AddComparison(criteria, request, "ExpirationDate", i => OData.DateNumber(OData.Resolve(i, "Fields/Expiration Date")));
            return Filter(instruments, "FuturesAndOptions", criteria, i =>
            {
                var result = Validated(i, request);
                result["ExchangeCode"] = OData.Text(i, "Fields/Exchange Code");
                result["CurrencyCode"] = OData.Text(i, "Fields/Currency Code");
                result["FuturesAndOptionsType"] = OData.Text(i, "Search/FuturesAndOptionsType");
                result["PutCallCode"] = OData.Text(i, "Search/PutCall");
                var expiration = OData.Text(i, "Fields/Expiration Date");
                result["ExpirationDate"] = expiration == null ? null : expiration + "T00:00:00.000Z";
                result["StrikePrice"] = Copy(OData.Resolve(i, "Fields/Strike Price"));
                result["AssetStatus"] = OData.Text(i, "Search/AssetStatus");
                return result;
            });
        }

        private static List<JsonObject> GovCorpSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "Issuer", i => OData.Text(i, "Search/Issuer"));
            AddExact(criteria, request, "Ticker", i => OData.Text(i, "Identifiers/Ticker"));
            AddExact(criteria, request, "CountryCode", i => OData.Text(i, "Search/CountryCode"));
            AddCodes(criteria, request, "AssetStatuses", i => OData.Text(i, "Search/AssetStatus"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddComparison(criteria, request, "Coupon", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddComparison(criteria, request, "IssueDate", i => OData.DateNumber(OData.Resolve(i, "Search/IssueDate")));
            AddComparison(criteria, request, "MaturityDate", i => OData.DateNumber(OData.Resolve(i, "Search/MaturityDate")));
            var groups = new[] { "Agency", "Government", "Corporate", "Supra" }.Where(g => OData.Flag(request, "Group/" + g)).ToList();
            if (groups.Count > 0)
            {
                criteria.Add(i => In(OData.Text(i, "Search/GovCorpGroup"), groups));
            }
            var flags = new[] { "Callable", "Convertable", "Extendable", "Putable", "Sinkable" }.Where(f => OData.Flag(request, f)).ToList();
            if (flags.Count > 0)
            {
                criteria.Add(i => flags.All(f => OData.Flag(i, "Search/" + f)));
            }
            return Filter(instruments, "GovCorp", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> EntitySearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "Name", i => OData.Text(i, "Description"));
            AddCodes(criteria, request, "DomicileCodes", i => OData.Text(i, "Search/Domicile"));
            AddCodes(criteria, request, "CountryOfIncorporationCodes", i => OData.Text(i, "Search/CountryOfIncorporation"));
            var classifications = Strings(request, "TrBusinessClassificationCodes");
            if (classifications.Count > 0)
            {
                criteria.Add(i => classifications.Any(c => (OData.Text(i, "Search/TrBusinessClassificationCode") ?? "").StartsWith(c, StringComparison.OrdinalIgnoreCase)));
            }
            if (criteria.Count == 0)
            {
                return null;
            }
            // The flags narrow a search; alone they are no criteria.
            foreach (var flag in new[] { "VerifiedOnly:Verified", "RegulatedOnly:Regulated", "IssuersOnly:Issuer", "ActiveOnly:Active" })
            {
                var names = flag.Split(':');
                if (OData.Flag(request, names[0]))
                {
                    criteria.Add(i => OData.Flag(i, "Search/" + names[1]));
                }
            }
            return instruments
                .Where(i => OData.Text(i, "InstrumentType") == "Entity")
                .Where(i => criteria.All(c => c(i)))
                .Select(i => Validated(i, request, false))
                .ToList();
        }

        private static List<JsonObject> HistoricalSearch(JsonObject request, List<JsonObject> instruments)
        {
            var identifier = OData.Text(request, "Identifier");
            if (string.IsNullOrEmpty(identifier))
            {
                return null;
            }
            var type = OData.IdentifierType(request, "IdentifierType");
            var start = OData.DateNumber(OData.Resolve(request, "Range/Start"));
            var end = OData.DateNumber(OData.Resolve(request, "Range/End"));
            var domains = Strings(request, "DomainCodes");
            return instruments
                .Where(i => i["Group"] != null)
                .Where(i => MatchesIdentifier(i, identifier, type)
                    || ((type == null || type == "Ric") && History(i).Any(h => Like(OData.Text(h, "Ric"), identifier))))
                .Where(i => domains.Count == 0 || In(OData.Text(i, "Search/DomainCode"), domains))
                .Where(i => (start == null || !(OData.DateNumber(OData.Resolve(i, "Search/LastDate")) < start))
                    && (end == null || !(OData.DateNumber(OData.Resolve(i, "Search/FirstDate")) > end)))
                .Select(i =>
                {
                    var result = Validated(i, new JsonObject { ["PreferredIdentifierType"] = "Ric" });
                    result["DomainCode"] = OData.Text(i, "Search/DomainCode");
                    result["FirstDate"] = OData.Text(i, "Search/FirstDate");
                    result["LastDate"] = OData.Text(i, "Search/LastDate");
                    var history = History(i);
                    result["ValidFrom"] = history.Select(h => OData.Text(h, "ValidFrom")).Where(d => d != null).OrderBy(d => d, StringComparer.Ordinal).FirstOrDefault();
                    result["ValidTo"] = history.Select(h => OData.Text(h, "ValidTo")).Where(d => d != null).OrderBy(d => d, StringComparer.Ordinal).LastOrDefault();
                    result["History"] = new JsonArray(history.Select(h => (JsonNode)h.DeepClone()).ToArray());
                    return result;
                })
                .ToList();
        }

        #endregion

        #region criteria

        /// <summary>The instruments of the group that meet every criterion; null (no criteria) if there are none.</summary>
        private static List<JsonObject> Filter(List<JsonObject> instruments, string group, List<Func<JsonObject, bool>> criteria, Func<JsonObject, JsonObject> shape)
        {
            if (criteria.Count == 0)
            {
                return null;
            }
            return instruments
                .Where(i => OData.Text(i, "Group") == group && criteria.All(c => c(i)))
                .Select(shape)
                .ToList();
        }

        private static bool HasIdentifier(JsonObject request)
        {
            return !string.IsNullOrEmpty(OData.Text(request, "Identifier"));
        }

        private static void AddIdentifier(List<Func<JsonObject, bool>> criteria, JsonObject request)
        {
            if (HasIdentifier(request))
            {
                criteria.Add(i => MatchesIdentifier(i, request));
            }
        }

        /// <summary>Text criterion: a '*' pattern, else a case-insensitive "contains".</summary>
        private static void AddText(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, string> value)
        {
            var pattern = OData.Text(request, name);
            if (!string.IsNullOrEmpty(pattern))
            {
                criteria.Add(i => Like(value(i), pattern.Contains('*') ? pattern : "*" + pattern + "*"));
            }
        }

        /// <summary>A single value ("" and "NONE" mean unset), matched case-insensitively ('*' allowed).</summary>
        private static void AddExact(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, string> value)
        {
            var wanted = OData.Text(request, name);
            if (!string.IsNullOrEmpty(wanted) && wanted != "NONE")
            {
                criteria.Add(i => Like(value(i), wanted));
            }
        }

        private static void AddCodes(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, string> value)
        {
            var codes = Strings(request, name);
            if (codes.Count > 0)
            {
                criteria.Add(i => In(value(i), codes));
            }
        }

        /// <summary>
        /// A comparison: {"ComparisonOperator":"GreaterThan","Value":…} or {"From":…,"To":…}
        /// (numbers, or dates compared as numbers).
        /// </summary>
        private static void AddComparison(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, double?> value)
        {
            var comparison = request[name] as JsonObject;
            if (comparison == null)
            {
                return;
            }
            Func<JsonNode, double?> read = n => OData.Number(n) ?? OData.DateNumber(n);
            if (comparison["From"] != null || comparison["To"] != null)
            {
                var from = read(comparison["From"]);
                var to = read(comparison["To"]);
                criteria.Add(i =>
                {
                    var v = value(i);
                    return v != null && (from == null || v >= from) && (to == null || v <= to);
                });
                return;
            }
            var operand = read(comparison["Value"]);
            var op = OData.Text(comparison, "ComparisonOperator") ?? "Equals";
            criteria.Add(i =>
            {
                var v = value(i);
                if (v == null || operand == null)
                {
                    return false;
                }
                switch (op)
                {
                    case "NotEquals": return v != operand;
                    case "LessThan": return v < operand;
                    case "LessThanEquals": return v <= operand;
                    case "GreaterThan": return v > operand;
                    case "GreaterThanEquals": return v >= operand;
                    default: return v == operand;
                }
            });
        }

        private static bool MatchesIdentifier(JsonObject instrument, JsonObject request)
        {
            return MatchesIdentifier(instrument, OData.Text(request, "Identifier"), OData.IdentifierType(request, "IdentifierType"));
        }

        /// <summary>An identifier of the type (of any type when the type is unset) matches the pattern.</summary>
        private static bool MatchesIdentifier(JsonObject instrument, string identifier, string type)
        {
            var identifiers = instrument["Identifiers"] as JsonObject;
            if (identifiers == null || string.IsNullOrEmpty(identifier))
            {
                return false;
            }
            return identifiers.Any(p => (type == null || string.Equals(p.Key, type, StringComparison.OrdinalIgnoreCase)) && Like(OData.AsString(p.Value), identifier));
        }

        private static bool Like(string value, string pattern)
        {
            if (value == null || pattern == null)
            {
                return false;
            }
            var regex = "^" + string.Join(".*", pattern.Split('*').Select(Regex.Escape)) + "$";
            return Regex.IsMatch(value, regex, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        private static bool In(string value, List<string> values)
        {
            return value != null && values.Any(v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region results

        /// <summary>
        /// The ValidatedInstrument / ValidatedEntity part of a result: Key, Description,
        /// InstrumentType, Status, Source, and the identifier of the preferred type (else of the
        /// searched type, else the RIC, else the first).
        /// </summary>
        private static JsonObject Validated(JsonObject instrument, JsonObject request, bool withStatus = true)
        {
            var identifiers = instrument["Identifiers"] as JsonObject ?? new JsonObject();
            var type = new[] { OData.IdentifierType(request, "PreferredIdentifierType"), OData.IdentifierType(request, "IdentifierType"), "Ric", "OrgId" }
                .FirstOrDefault(t => t != null && identifiers[t] != null)
                ?? identifiers.Select(p => p.Key).FirstOrDefault();
            var result = new JsonObject
            {
                ["Key"] = OData.Text(instrument, "Key"),
                ["Description"] = OData.Text(instrument, "Description"),
                ["InstrumentType"] = OData.Text(instrument, "InstrumentType"),
                ["Identifier"] = type == null ? null : OData.AsString(identifiers[type]),
                ["IdentifierType"] = type,
            };
            if (withStatus)
            {
                result["Status"] = OData.Text(instrument, "Status");
                result["Source"] = OData.Text(instrument, "Source");
            }
            return result;
        }

        private static List<JsonObject> History(JsonObject instrument)
        {
            var history = OData.Resolve(instrument, "Search/History") as JsonArray;
            return history == null ? new List<JsonObject>() : history.OfType<JsonObject>().ToList();
        }

        #endregion

        #region data

        private static List<JsonObject> Instruments(Store store)
        {
            return store.Table("instruments").OfType<JsonObject>().ToList();
        }

        private static int PageSize(Store store)
        {
            var size = OData.Number(OData.Resolve(store.TableNode("search"), "PageSize"));
            return size.HasValue && size.Value >= 1 ? (int)size.Value : 100;
        }

        private static List<string> Strings(JsonObject request, string name)
        {
            var array = OData.Resolve(request, name) as JsonArray;
            return array == null
                ? new List<string>()
                : array.Select(OData.AsString).Where(s => !string.IsNullOrEmpty(s)).ToList();
        }

        private static JsonNode Copy(JsonNode node)
        {
            return node == null ? null : node.DeepClone();
        }

        #endregion
    }
}
