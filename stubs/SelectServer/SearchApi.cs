// SelectServer, part of the stand-in for the Select REST API server: J3 instrument search (Search/...).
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
    ///   POST Search/BenchmarkSearch, LoanSearch, FundSearch, CommoditySearch, MortgageSearch, UsMunicipalSearch,
    ///        CmoAbsSearch, MifidSubclassSearch, OtcsSearch   {"SearchRequest":{…}}: the rows of their Group (Benchmarks,
    ///        Loans, Funds, Commodities, MortgageBackedSecurities, Municipals, CollatetizedMortgageObligations,
    ///        MifidSubclasses, Otcs); a code list with "&lt;Name&gt;Operator":"Exclude" keeps the rows not in it
    ///   POST Search/HistoricalCriteriaSearch {"Request":{RicPattern,DescriptionPattern,…Codes[],CouponRate:{Value,Min,Max},…,Range,ResultsBy}}
    ///   POST Search/HistoricalChainResolution {"Request":{ChainRics[],Range}}: Search.Constituents ({Ric,From,To}) of chain rows
    ///   POST Search/ReferenceHistory         {"Request":{Rics[],Range,ResultsBy}}: Search.FidHistory ({Ric,Field,Value,Timestamp})
    ///   → {"@odata.context":"…/Search/$metadata#Collection(…)","value":[ValidatedInstrument | EquitySearchResult | …]}
    ///   POST Search/HistoricalBulkSearch     {"Request":{Identifiers[{Identifier,IdentifierType}],Range,ResultsBy}}
    ///   → one HistoricalBulkSearchResult {Results[],Truncated,ValidationMessages[]} (an identifier that finds nothing is named there)
    /// Historical results: ResultsBy Ric gives one result per RIC of the instrument's history in the range;
    /// ResultsBy Entity one per instrument, named by an identifier other than its RIC.
    /// Identifier and text criteria take '*' wildcards. Results are paged by tables.search.PageSize
    /// (or Prefer: odata.maxpagesize, if smaller) with "@odata.nextLink"; the SDK POSTs to that link
    /// with no body, so the link names the stored request (?search=&lt;id&gt;&amp;$skiptoken=N).
    /// LoanSearch and the historical searches, which the SDK cannot page, give every row at once.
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
            MapSearch(api, store, "HistoricalSearch", "Request", "Search.HistoricalSearchResult", HistoricalSearch, false);
            MapSearch(api, store, "BenchmarkSearch", "SearchRequest", "Search.BenchmarkSearchResult", BenchmarkSearch);
            MapSearch(api, store, "LoanSearch", "SearchRequest", "Search.LoanSearchResult", LoanSearch, false);
            MapSearch(api, store, "FundSearch", "SearchRequest", "Search.FundSearchResult", FundSearch);
            MapSearch(api, store, "CommoditySearch", "SearchRequest", "Search.CommoditySearchResult", CommoditySearch);
            MapSearch(api, store, "MortgageSearch", "SearchRequest", "Content.ValidatedInstrument", MortgageSearch);
            MapSearch(api, store, "UsMunicipalSearch", "SearchRequest", "Content.ValidatedInstrument", UsMunicipalSearch);
            MapSearch(api, store, "CmoAbsSearch", "SearchRequest", "Content.ValidatedInstrument", CmoAbsSearch);
            MapSearch(api, store, "MifidSubclassSearch", "SearchRequest", "Search.MifidSubclassSearchResult", MifidSubclassSearch);
            MapSearch(api, store, "OtcsSearch", "SearchRequest", "Search.OtcsSearchResult", OtcsSearch);
            MapSearch(api, store, "HistoricalCriteriaSearch", "Request", "Search.HistoricalSearchResult", HistoricalCriteriaSearch, false);
            MapSearch(api, store, "HistoricalChainResolution", "Request", "Search.HistoricalChainInstrument", HistoricalChainResolution, false);
            MapSearch(api, store, "ReferenceHistory", "Request", "Search.ReferenceHistoryResult", ReferenceHistory, false);

            api.MapPost("Search/HistoricalBulkSearch", async (HttpContext ctx) =>
            {
                var request = OData.Resolve(await OData.ReadBody(ctx), "Request") as JsonObject;
                if (request == null)
                {
                    throw OData.BadRequest("The request body must hold the parameter 'Request'.");
                }
                var results = new JsonArray();
                var messages = new JsonArray();
                foreach (var identifier in (request["Identifiers"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    var one = new JsonObject
                    {
                        ["Identifier"] = Copy(identifier["Identifier"]),
                        ["IdentifierType"] = Copy(identifier["IdentifierType"]),
                        ["Range"] = Copy(request["Range"]),
                        ["ResultsBy"] = Copy(request["ResultsBy"]),
                    };
                    var found = HistoricalSearch(one, Instruments(store)) ?? new List<JsonObject>();
                    found.ForEach(r => results.Add(r));
                    if (found.Count == 0)
                    {
                        messages.Add("Identifier '" + OData.Text(identifier, "Identifier") + "' (" + OData.Text(identifier, "IdentifierType") + ") was not found.");
                    }
                }
                var result = new JsonObject { ["Results"] = results, ["Truncated"] = false, ["TruncatedIdentiferExpansionCount"] = 0, ["ValidationMessages"] = messages };
                return OData.Entity(ctx, result, ApiNamespace + "Search.HistoricalBulkSearchResult");
            });

            // Not "Search/Get{name}": its match looks for the last "Get" (in any case), as in GetFuturesAndOptionsExchan-geT-ypes.
            // Search/Get<Set> (and Search/<Set>, a query on the set) and SearchApi/V25/<Set> give the same rows.
            api.MapGet("Search/{function}", (HttpContext ctx, string function) => Lookup(ctx, store, function));
            api.MapGet("SearchApi/V25/{set}", (HttpContext ctx, string set) => Lookup(ctx, store, set));
        }

        /// <summary>GET of a lookup: Get&lt;Name&gt; or &lt;Name&gt;, from tables.search's lookups or tables.content.</summary>
        private static IResult Lookup(HttpContext ctx, Store store, string function)
        {
            var name = function.StartsWith("Get", StringComparison.Ordinal) ? function.Substring(3) : function;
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
        }

        /// <summary>
        /// POST Search/&lt;action&gt;: the request (from the body, or stored when a next link is
        /// followed), filtered and shaped by <paramref name="search"/> (null when the request gives
        /// no criteria), then paged (not <paramref name="paged"/>: the searches whose SDK call has no
        /// next-link overload get every row, unless Prefer: odata.maxpagesize asks for pages).
        /// </summary>
        private static void MapSearch(RouteGroupBuilder api, Store store, string action, string parameter, string resultType, Func<JsonObject, List<JsonObject>, List<JsonObject>> search, bool paged = true)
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

                var pageSize = paged ? PageSize(store) : int.MaxValue;
                if (string.IsNullOrEmpty(stored) && items.Count > Math.Min(pageSize, OData.PreferredMaxPageSize(ctx) ?? pageSize))
                {
                    // The next link has to bring the request back: it names the stored copy.
                    var id = requests.KeyOf(requests.Create(new JsonObject { ["Request"] = request.DeepClone() }));
                    ctx.Request.QueryString = ctx.Request.QueryString.Add("search", id);
                }
                return OData.Collection(ctx, items, "Collection(" + ApiNamespace + resultType + ")", paged ? pageSize : (int?)null);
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
            AddCodes(criteria, request, "AssetCategoryCodes", i => OData.Text(i, "Fields/Asset Category"));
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
            AddExact(criteria, request, "IndustrySectorCode", i => OData.Text(i, "Search/IndustrySectorCode"));
            AddCodes(criteria, request, "AssetStatuses", i => OData.Text(i, "Search/AssetStatus"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddRatings(criteria, request);
            AddComparison(criteria, request, "Coupon", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddComparison(criteria, request, "IssueDate", i => OData.DateNumber(OData.Resolve(i, "Search/IssueDate")));
            AddComparison(criteria, request, "MaturityDate", i => OData.DateNumber(OData.Resolve(i, "Search/MaturityDate")));
            AddGroups(criteria, request, "Group", "Search/GovCorpGroup", "Agency", "Government", "Corporate", "Supra");
            AddFlags(criteria, request, "Callable", "Convertable", "Extendable", "Putable", "Sinkable");
            return Filter(instruments, "GovCorp", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> EntitySearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            // The official name is the Description; other names count unless OfficialNameOnly.
            var officialNameOnly = OData.Flag(request, "OfficialNameOnly");
            AddText(criteria, request, "Name", i => new[] { OData.Text(i, "Description") }.Concat(officialNameOnly ? new string[0] : Strings(i, "Search/OtherNames")));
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
            var domains = Strings(request, "DomainCodes");
            return instruments
                .Where(i => i["Group"] != null)
                .Where(i => MatchesIdentifier(i, identifier, type)
                    || ((type == null || type == "Ric") && History(i).Any(h => Like(OData.Text(h, "Ric"), identifier))))
                .Where(i => domains.Count == 0 || In(OData.Text(i, "Search/DomainCode"), domains))
                .SelectMany(i => Historical(i, request))
                .ToList();
        }

        private static List<JsonObject> BenchmarkSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "Description", i => OData.Text(i, "Description"));
            return Filter(instruments, "Benchmarks", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> LoanSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddText(criteria, request, "CompanyName", i => OData.Text(i, "Search/CompanyName"));
            AddExact(criteria, request, "Ticker", i => OData.Text(i, "Identifiers/Ticker"));
            AddCodes(criteria, request, "FacilityTypeCodes", i => OData.Text(i, "Search/FacilityType"));
            AddCodes(criteria, request, "DomicileCodes", i => OData.Text(i, "Search/DomicileCode"));
            AddCodes(criteria, request, "BaseRateCodes", i => OData.Text(i, "Search/BaseRate"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "IndustryCodes", i => OData.Text(i, "Search/IndustryCode"));
            AddComparison(criteria, request, "MaturityDate", i => OData.DateNumber(OData.Resolve(i, "Search/MaturityDate")));
            AddComparison(criteria, request, "Margin", i => OData.Number(OData.Resolve(i, "Search/Margin")));
            AddComparison(criteria, request, "BidPrice", i => OData.Number(OData.Resolve(i, "Fields/Bid Price")));
            if (OData.Flag(request, "ActiveOnly"))
            {
                criteria.Add(i => OData.Text(i, "Search/AssetStatus") == "Active");
            }
            return Filter(instruments, "Loans", criteria, i =>
            {
                var result = WithMembers(Validated(i, request), i, "CompanyName", "MaturityDate", "FacilityType", "FacilityAmount");
                result["BaseRateMargin"] = OData.Text(i, "Search/BaseRate") + " + " + OData.Text(i, "Search/Margin");
                result["Domicile"] = OData.Text(i, "Search/DomicileCode");
                result["FacilityCurrency"] = OData.Text(i, "Fields/Currency Code");
                return result;
            });
        }

        private static List<JsonObject> FundSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddExact(criteria, request, "AssetStatus", i => OData.Text(i, "Search/AssetStatus"));
            AddText(criteria, request, "FundName", i => OData.Text(i, "Search/FundName"));
            AddText(criteria, request, "FundAdministrator", i => OData.Text(i, "Search/FundAdministrator"));
            AddText(criteria, request, "PortfolioManager", i => OData.Text(i, "Search/PortfolioManager"));
            AddCodes(criteria, request, "DomicileCodes", i => OData.Text(i, "Search/DomicileCode"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "SubTypes", i => OData.Text(i, "Search/SubType"));
            return Filter(instruments, "Funds", criteria, i =>
            {
                var result = WithMembers(Validated(i, request, false), i, "FundName", "FundAdministrator", "PortfolioManager", "DomicileCode",
                    "InvestmentType", "SubType", "AssetStatus", "IssuerName", "IssuerOrgId");
                result["CurrencyCode"] = OData.Text(i, "Fields/Currency Code");
                return result;
            });
        }

        private static List<JsonObject> CommoditySearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddKeywords(criteria, request, "KeywordQuery", i => new[] { OData.Text(i, "Description"), OData.Text(i, "Search/LongDescription") });
            AddText(criteria, request, "Description", i => OData.Text(i, "Description"));
            AddExact(criteria, request, "AssetStatus", i => OData.Text(i, "Search/AssetStatus"));
            AddExact(criteria, request, "ContractMonthAndYear", i => OData.Text(i, "Search/ContractMonthAndYear"));
            AddExact(criteria, request, "PrimaryChain", i => OData.Text(i, "Search/PrimaryChainOrTile"));
            AddComparison(criteria, request, "ExpirationDate", i => OData.DateNumber(OData.Resolve(i, "Fields/Expiration Date")));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "ExchangeCodes", i => OData.Text(i, "Fields/Exchange Code"));
            foreach (var codes in new[] { "AssetCategoryCodes:AssetCategory", "FileCodes:FileCode", "FrequenciesOfUpdate:FrequencyOfUpdate", "LotUnits:LotUnits",
                "RcsUnderlyingProducts:RcsUnderlyingProduct", "SourceNames:SourceName", "SourceTypes:SourceType", "TrClassificationSchemes:TrClassificationScheme",
                "CommoditiesUnderlyingAssets:CommoditiesUnderlyingAsset", "PdpCodes:PdpCode", "Tags:Tag" })
            {
                var names = codes.Split(':');
                AddCodes(criteria, request, names[0], i => OData.Text(i, "Search/" + names[1]));
            }
            return Filter(instruments, "Commodities", criteria, i =>
            {
                var result = WithMembers(Validated(i, request), i, "LongDescription", "AssetStatus", "ContractMonthAndYear", "PrimaryChainOrTile", "AssetCategory",
                    "FrequencyOfUpdate", "LotUnits", "SourceName", "SourceType", "CommoditiesUnderlyingAsset", "RcsUnderlyingProduct", "TrClassificationScheme", "FileCode", "Tag");
                result["CurrencyCode"] = OData.Text(i, "Fields/Currency Code");
                result["ExchangeCode"] = OData.Text(i, "Fields/Exchange Code");
                var expiration = OData.Text(i, "Fields/Expiration Date");
                result["ExpirationDate"] = expiration == null ? null : expiration + "T00:00:00.000Z";
                return result;
            });
        }

        private static List<JsonObject> MortgageSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            foreach (var name in new[] { "AgencyCode", "PoolNumber", "PoolTypeCode", "AmortizationType", "SecurityGroup", "SettleMonth" })
            {
                AddExact(criteria, request, name, i => OData.Text(i, "Search/" + name));
            }
            AddComparison(criteria, request, "CouponRate", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddCodes(criteria, request, "AssetStatuses", i => OData.Text(i, "Search/AssetStatus"));
            return Filter(instruments, "MortgageBackedSecurities", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> UsMunicipalSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddCodes(criteria, request, "AssetStatuses", i => OData.Text(i, "Search/AssetStatus"));
            AddComparison(criteria, request, "CouponRate", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddComparison(criteria, request, "MaturityDate", i => OData.DateNumber(OData.Resolve(i, "Search/MaturityDate")));
            AddFlags(criteria, request, "Callable", "Putable", "Sinkable");
            AddText(criteria, request, "IssuerDescription", i => OData.Text(i, "Search/Issuer"));
            AddRatings(criteria, request);
            AddExact(criteria, request, "StateCode", i => OData.Text(i, "Search/StateCode"));
            return Filter(instruments, "Municipals", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> CmoAbsSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddGroups(criteria, request, "SecurityGroup", "Search/CmoAbsGroup", "Agency", "AssetBacked", "Cdo", "Cmbs", "WholeLoan");
            AddExact(criteria, request, "SecurityGroup/SubGroupTypeCode", i => OData.Text(i, "Search/SubGroupTypeCode"));
            AddText(criteria, request, "Issue", i => OData.Text(i, "Search/Issue"));
            AddExact(criteria, request, "Tranche", i => OData.Text(i, "Search/Tranche"));
            AddExact(criteria, request, "Series", i => OData.Text(i, "Search/Series"));
            AddComparison(criteria, request, "CouponRate", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddCodes(criteria, request, "AssetStatuses", i => OData.Text(i, "Search/AssetStatus"));
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            return Filter(instruments, "CollatetizedMortgageObligations", criteria, i => Validated(i, request));
        }

        private static List<JsonObject> MifidSubclassSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            AddKeywords(criteria, request, "KeywordQuery", i => new[] { OData.Text(i, "Description") }
                .Concat((OData.Resolve(i, "Search/Classification") as JsonObject ?? new JsonObject()).Select(p => OData.AsString(p.Value))));
            return Filter(instruments, "MifidSubclasses", criteria, i => Classified(i, request));
        }

        private static List<JsonObject> OtcsSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            AddIdentifier(criteria, request);
            if (OData.Text(request, "AssetStatus") != "All")
            {
                AddExact(criteria, request, "AssetStatus", i => OData.Text(i, "Search/AssetStatus"));
            }
            return Filter(instruments, "Otcs", criteria, i => Classified(i, request));
        }

        private static List<JsonObject> HistoricalCriteriaSearch(JsonObject request, List<JsonObject> instruments)
        {
            var criteria = new List<Func<JsonObject, bool>>();
            var ric = OData.Text(request, "RicPattern");
            if (!string.IsNullOrEmpty(ric))
            {
                criteria.Add(i => Rics(i).Any(r => Like(r, ric)));
            }
            AddExact(criteria, request, "DescriptionPattern", i => OData.Text(i, "Description"));
            foreach (var codes in new[] { "BondTypeCodes:BondTypeCode", "ContributorIds:ContributorId", "CountryCodes:CountryCode", "DomainCodes:DomainCode",
                "FutureMonthCodes:FutureMonthCode", "InstrumentTypeCodes:InstrumentTypeCode", "OptionMonthCodes:OptionMonthCode", "OptionTypeCodes:OptionTypeCode" })
            {
                var names = codes.Split(':');
                AddCodes(criteria, request, names[0], i => OData.Text(i, "Search/" + names[1]));
            }
            AddCodes(criteria, request, "CurrencyCodes", i => OData.Text(i, "Fields/Currency Code"));
            AddCodes(criteria, request, "ExchangeCodes", i => OData.Text(i, "Fields/Exchange Code"));
            AddComparison(criteria, request, "CouponRate", i => OData.Number(OData.Resolve(i, "Search/Coupon")));
            AddComparison(criteria, request, "StrikePrice", i => OData.Number(OData.Resolve(i, "Fields/Strike Price")));
            AddComparison(criteria, request, "ExpiryDate", i => OData.DateNumber(OData.Resolve(i, "Fields/Expiration Date")));
            AddComparison(criteria, request, "MaturityDate", i => OData.DateNumber(OData.Resolve(i, "Search/MaturityDate")));
            if (criteria.Count == 0)
            {
                return null;
            }
            return instruments
                .Where(i => i["Group"] != null && criteria.All(c => c(i)))
                .SelectMany(i => Historical(i, request))
                .ToList();
        }

        /// <summary>Each chain RIC asked for, with its constituents of the range (a chain with none is left out).</summary>
        private static List<JsonObject> HistoricalChainResolution(JsonObject request, List<JsonObject> instruments)
        {
            var chains = Strings(request, "ChainRics");
            if (chains.Count == 0)
            {
                return null;
            }
            var ric = new JsonObject { ["PreferredIdentifierType"] = "Ric" };
            return instruments
                .Where(i => In(OData.Text(i, "Identifiers/Ric"), chains))
                .Select(chain =>
                {
                    var constituents = (OData.Resolve(chain, "Search/Constituents") as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                        .Where(c => InRange(request, c["From"], c["To"]))
                        .Select(c => instruments.FirstOrDefault(i => i["Group"] != null && Rics(i).Contains(OData.Text(c, "Ric"), StringComparer.OrdinalIgnoreCase)))
                        .Where(i => i != null)
                        .Select(i => (JsonNode)WithMembers(Validated(i, ric), i, "DomainCode"))
                        .ToArray();
                    var result = Validated(chain, ric);
                    result["Constituents"] = new JsonArray(constituents);
                    return constituents.Length == 0 ? null : result;
                })
                .Where(r => r != null)
                .ToList();
        }

        /// <summary>
        /// The field changes (Search.FidHistory) of the range: ResultsBy Ric, those of each RIC asked
        /// for; ResultsBy Entity, those of every RIC of the instrument, under its RIC of now.
        /// </summary>
        private static List<JsonObject> ReferenceHistory(JsonObject request, List<JsonObject> instruments)
        {
            var rics = Strings(request, "Rics");
            if (rics.Count == 0)
            {
                return null;
            }
            var byEntity = OData.Text(request, "ResultsBy") == "Entity";
            return rics
                .Select(r => new { Ric = r, Instrument = instruments.FirstOrDefault(i => Rics(i).Contains(r, StringComparer.OrdinalIgnoreCase)) })
                .Where(r => r.Instrument != null)
                .Select(r => new { Ric = byEntity ? OData.Text(r.Instrument, "Identifiers/Ric") : r.Ric, r.Instrument })
                .GroupBy(r => r.Ric, StringComparer.OrdinalIgnoreCase)
                .Select(g =>
                {
                    var events = (OData.Resolve(g.First().Instrument, "Search/FidHistory") as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                        .Where(e => (byEntity || string.Equals(OData.Text(e, "Ric"), g.Key, StringComparison.OrdinalIgnoreCase)) && InRange(request, e["Timestamp"], e["Timestamp"]))
                        .Select(e => (JsonNode)new JsonObject { ["Field"] = Copy(e["Field"]), ["Value"] = Copy(e["Value"]), ["Timestamp"] = Copy(e["Timestamp"]) })
                        .ToArray();
                    return events.Length == 0 ? null : new JsonObject { ["Ric"] = g.Key, ["HistoryEvents"] = new JsonArray(events) };
                })
                .Where(r => r != null)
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
            AddText(criteria, request, name, i => new[] { value(i) });
        }

        /// <summary>Text criterion over several values: one of them matches.</summary>
        private static void AddText(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, IEnumerable<string>> values)
        {
            var pattern = OData.Text(request, name);
            if (!string.IsNullOrEmpty(pattern))
            {
                criteria.Add(i => values(i).Any(v => Like(v, pattern.Contains('*') ? pattern : "*" + pattern + "*")));
            }
        }

        /// <summary>Keyword query: each word is in one of the values.</summary>
        private static void AddKeywords(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, IEnumerable<string>> values)
        {
            foreach (var word in (OData.Text(request, name) ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                criteria.Add(i => values(i).Any(v => Like(v, "*" + word + "*")));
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
            var exclude = OData.Text(request, name + "Operator") == "Exclude";
            if (codes.Count > 0)
            {
                criteria.Add(i => In(value(i), codes) != exclude);
            }
        }

        private static void AddRatings(List<Func<JsonObject, bool>> criteria, JsonObject request)
        {
            AddCodes(criteria, request, "MoodyRatingsCodes", i => OData.Text(i, "Search/MoodyRating"));
            AddCodes(criteria, request, "StandardPoorsRatingsCodes", i => OData.Text(i, "Search/SpRating"));
        }

        /// <summary>Security groups: the flags set in the request's group object; the instrument's group is one of them.</summary>
        private static void AddGroups(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, string path, params string[] flags)
        {
            var groups = flags.Where(g => OData.Flag(request, name + "/" + g)).ToList();
            if (groups.Count > 0)
            {
                criteria.Add(i => In(OData.Text(i, path), groups));
            }
        }

        /// <summary>Flags (Callable, …): every flag set in the request is set on the instrument.</summary>
        private static void AddFlags(List<Func<JsonObject, bool>> criteria, JsonObject request, params string[] names)
        {
            var flags = names.Where(f => OData.Flag(request, f)).ToList();
            if (flags.Count > 0)
            {
                criteria.Add(i => flags.All(f => OData.Flag(i, "Search/" + f)));
            }
        }

        /// <summary>
        /// A comparison: {"ComparisonOperator":"GreaterThan","Value":…}, or a range {"From":…,"To":…}
        /// ({"Min":…,"Max":…}, {"Start":…,"End":…}) (numbers, or dates compared as numbers).
        /// </summary>
        private static void AddComparison(List<Func<JsonObject, bool>> criteria, JsonObject request, string name, Func<JsonObject, double?> value)
        {
            var comparison = request[name] as JsonObject;
            if (comparison == null)
            {
                return;
            }
            Func<JsonNode, double?> read = n => OData.Number(n) ?? OData.DateNumber(n);
            var low = comparison["From"] ?? comparison["Min"] ?? comparison["Start"];
            var high = comparison["To"] ?? comparison["Max"] ?? comparison["End"];
            if (low != null || high != null)
            {
                var from = read(low);
                var to = read(high);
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

        /// <summary>
        /// The HistoricalSearchResults of an instrument whose dates meet the request's Range: one a
        /// RIC of its history (ResultsBy Ric), or one named by another identifier (ResultsBy Entity).
        /// </summary>
        private static IEnumerable<JsonObject> Historical(JsonObject instrument, JsonObject request)
        {
            if (!InRange(request, OData.Resolve(instrument, "Search/FirstDate"), OData.Resolve(instrument, "Search/LastDate")))
            {
                return new JsonObject[0];
            }
            var history = History(instrument);
            Func<string, IEnumerable<JsonObject>, JsonObject> result = (type, entries) =>
            {
                var one = Validated(instrument, new JsonObject { ["PreferredIdentifierType"] = type });
                one["DomainCode"] = OData.Text(instrument, "Search/DomainCode");
                one["FirstDate"] = OData.Text(instrument, "Search/FirstDate");
                one["LastDate"] = OData.Text(instrument, "Search/LastDate");
                one["ValidFrom"] = entries.Select(h => OData.Text(h, "ValidFrom")).Where(d => d != null).OrderBy(d => d, StringComparer.Ordinal).FirstOrDefault();
                one["ValidTo"] = entries.Select(h => OData.Text(h, "ValidTo")).Where(d => d != null).OrderBy(d => d, StringComparer.Ordinal).LastOrDefault();
                one["History"] = new JsonArray(entries.Select(h => (JsonNode)h.DeepClone()).ToArray());
                return one;
            };
            if (OData.Text(request, "ResultsBy") == "Entity")
            {
                var identifiers = instrument["Identifiers"] as JsonObject ?? new JsonObject();
                return new[] { result(identifiers.Select(p => p.Key).FirstOrDefault(k => k != "Ric") ?? "Ric", history) };
            }
            if (history.Count == 0)
            {
                return new[] { result("Ric", history) };
            }
            return history.Where(h => InRange(request, h["ValidFrom"], h["ValidTo"])).Select(h =>
            {
                var one = result("Ric", new[] { h });
                one["Identifier"] = OData.Text(h, "Ric");
                one["FirstDate"] = OData.Text(h, "FirstDate") ?? OData.Text(instrument, "Search/FirstDate");
                one["LastDate"] = OData.Text(h, "LastDate") ?? OData.Text(instrument, "Search/LastDate");
                return one;
            });
        }

        /// <summary>A period (from, to; either may be missing) overlaps the request's Range.</summary>
        private static bool InRange(JsonObject request, JsonNode from, JsonNode to)
        {
            var start = OData.DateNumber(OData.Resolve(request, "Range/Start"));
            var end = OData.DateNumber(OData.Resolve(request, "Range/End"));
            return (start == null || !(OData.DateNumber(to) < start)) && (end == null || !(OData.DateNumber(from) > end));
        }

        /// <summary>The result members of the same name under the instrument's Search.</summary>
        private static JsonObject WithMembers(JsonObject result, JsonObject instrument, params string[] names)
        {
            foreach (var name in names)
            {
                result[name] = Copy(OData.Resolve(instrument, "Search/" + name));
            }
            return result;
        }

        /// <summary>A ValidatedInstrument with the members of the instrument's Search.Classification (MiFID and OTC results).</summary>
        private static JsonObject Classified(JsonObject instrument, JsonObject request)
        {
            var result = Validated(instrument, request);
            foreach (var member in OData.Resolve(instrument, "Search/Classification") as JsonObject ?? new JsonObject())
            {
                result[member.Key] = Copy(member.Value);
            }
            return result;
        }

        /// <summary>The instrument's RIC and the RICs of its history.</summary>
        private static IEnumerable<string> Rics(JsonObject instrument)
        {
            return new[] { OData.Text(instrument, "Identifiers/Ric") }.Concat(History(instrument).Select(h => OData.Text(h, "Ric"))).Where(r => r != null);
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
