// SelectServer, part of the stand-in for the Select REST API server: J2 reference content (Content/...).
namespace ValvaTo.Select.Stubs
{
    using System.Linq;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J2 Reference content (ContentContext), read only, one entity set per object of data.json
    /// tables.content (Countries, Currencies, Exchanges, FileCodes, ...), keyed by Code:
    ///   GET Content/Countries                  → {"@odata.context":"…/Content/$metadata#Countries","value":[{Code,Name,IsoCode}]}
    ///       (with $filter/$orderby/$top/$skip, as the LINQ queries of ContentContext send them)
    ///   GET Content/Currencies('USD')          → {"@odata.context":"…#Currencies/$entity","Code":"USD","Name":…}
    ///   GET Content/Currencies('XXX')          → 404 {"error":{"code":"NotFound","message":…}}
    /// The SDK does not fetch Content/$metadata: ContentContext carries its own EDMX.
    /// </summary>
    public static class ContentApi
    {
        public static void Map(RouteGroupBuilder api, Store store)
        {
            MapSets(api, store, "Content", store.TableNode("content") as JsonObject);
        }

        /// <summary>One read-only set keyed by Code under the context per array of <paramref name="tables"/>, seeded from its rows.</summary>
        public static void MapSets(RouteGroupBuilder api, Store store, string context, JsonObject tables)
        {
            if (tables == null)
            {
                return;
            }
            foreach (var table in tables.Where(p => p.Value is JsonArray).ToList())
            {
                var set = EntitySetApi.Map(api, store, new EntitySetOptions(context, table.Key, "Code").ReadOnly());
                if (set.Count == 0)
                {
                    foreach (var row in ((JsonArray)table.Value).OfType<JsonObject>())
                    {
                        set.Create(row);
                    }
                }
            }
        }
    }
}
