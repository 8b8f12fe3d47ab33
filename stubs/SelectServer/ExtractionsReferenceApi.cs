// SelectServer, part of the stand-in for the Select REST API server: the reference sets and lookups of the Extractions context.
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
    /// J8 / J11 reference sets and lookups of the Extractions context, read only, from data.json
    /// tables.extractions:
    ///   GET Extractions/{Set}, Extractions/{Set}('code')   → the rows of referenceSets.{Set} (BdfAssetTypes, …,
    ///       ReportTemplateTypes), keyed by Code, as ContentApi gives its sets; ContentFieldTypes holds the
    ///       rows of every contentFieldTypes array
    ///   GET Extractions/ReportTemplateTypes('EOD')/ValvaTo.Select.Api.Extractions.ReportTemplateTypeGetContentFieldTypes
    ///   GET Extractions/GetValidContentFieldTypesForTemplateCode(ReportTemplateCode='EOD')
    ///       → the content field types of the kind whose templateTypeCodes entry is the code (404 for an unknown code)
    ///   GET Extractions/GetValidExtractionFieldNames(ReportTemplateType=Ns.ReportTemplateTypes'EndOfDayPricing')
    ///   GET Extractions/GetValidExtractionFieldNamesForTemplateCode(ReportTemplateCode='EOD') → their Names
    ///   GET Extractions/GetValidContentFieldTypesForClass(ReportTemplateOrExtractRequestClassName='EndOfDayPricingReportTemplate')
    ///       → the content field types of the kind of a report template or extraction request class
    ///   GET Extractions/GetHistoricalFidDefinitions → the rows of historicalFidDefinitions ({Code, Name})
    /// </summary>
    public static class ExtractionsReferenceApi
    {
        private const string Context = "Extractions";
        private const string FieldTypeCollection = "Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType)";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var data = store.TableNode("extractions") as JsonObject ?? new JsonObject();
            var sets = data["referenceSets"] as JsonObject ?? new JsonObject();
            var fieldTypes = (data["contentFieldTypes"] as JsonObject ?? new JsonObject()).Select(p => p.Value).OfType<JsonArray>().SelectMany(a => a);
            sets["ContentFieldTypes"] = new JsonArray(fieldTypes.Select(t => t.DeepClone()).ToArray());
            ContentApi.MapSets(api, store, Context, sets);
            var types = store.Set(Context + "/ReportTemplateTypes");

            api.MapGet(Context + "/ReportTemplateTypes({key})/ValvaTo.Select.Api.Extractions.ReportTemplateTypeGetContentFieldTypes", (HttpContext ctx, string key) =>
                OData.Collection(ctx, ReportTemplatesApi.FieldTypes(data, KindOfCode(data, types, OData.ParseKey(key))), FieldTypeCollection));
            api.MapGet(Context + "/GetValidContentFieldTypesForTemplateCode({args})", (HttpContext ctx) =>
                OData.Collection(ctx, ReportTemplatesApi.FieldTypes(data, KindOfCode(data, types, OData.Arg(OData.Args(ctx), "ReportTemplateCode"))), FieldTypeCollection));
            api.MapGet(Context + "/GetValidContentFieldTypesForClass({args})", (HttpContext ctx) =>
                OData.Collection(ctx, ReportTemplatesApi.FieldTypes(data, KindOfClass(OData.Arg(OData.Args(ctx), "ReportTemplateOrExtractRequestClassName"))), FieldTypeCollection));
            api.MapGet(Context + "/GetValidExtractionFieldNames({args})", (HttpContext ctx) =>
                Names(ctx, ReportTemplatesApi.FieldTypes(data, OData.Arg(OData.Args(ctx), "ReportTemplateType"))));
            api.MapGet(Context + "/GetValidExtractionFieldNamesForTemplateCode({args})", (HttpContext ctx) =>
                Names(ctx, ReportTemplatesApi.FieldTypes(data, KindOfCode(data, types, OData.Arg(OData.Args(ctx), "ReportTemplateCode")))));
            api.MapGet(Context + "/GetHistoricalFidDefinitions", (HttpContext ctx) =>
                OData.Collection(ctx, (data["historicalFidDefinitions"] as JsonArray ?? new JsonArray()).Select(r => r == null ? null : r.DeepClone()), "Collection(ValvaTo.Select.Api.Search.HistoricalLookupEntry)"));
        }

        /// <summary>The template kind whose templateTypeCodes entry is the code of a ReportTemplateTypes row (404 if there is none).</summary>
        private static string KindOfCode(JsonObject data, EntitySet types, string code)
        {
            code = types.KeyOf(types.GetOrThrow(code));
            var codes = data["templateTypeCodes"] as JsonObject ?? new JsonObject();
            return codes.Where(p => string.Equals(OData.AsString(p.Value), code, StringComparison.OrdinalIgnoreCase)).Select(p => p.Key).FirstOrDefault();
        }

        /// <summary>"TimeSeries" of "TimeSeriesReportTemplate", "Ns.TimeSeriesExtractionRequest" and the like.</summary>
        private static string KindOfClass(string className)
        {
            var name = (className ?? "").Substring((className ?? "").LastIndexOf('.') + 1);
            foreach (var suffix in new[] { "ReportTemplate", "ExtractionRequest" })
            {
                if (name.EndsWith(suffix, StringComparison.Ordinal))
                {
                    return name.Substring(0, name.Length - suffix.Length);
                }
            }
            return name;
        }

        private static IResult Names(HttpContext ctx, List<JsonNode> fieldTypes)
        {
            return OData.Collection(ctx, fieldTypes.Select(t => (JsonNode)OData.Text(t, "Name")), "Collection(Edm.String)");
        }
    }
}
