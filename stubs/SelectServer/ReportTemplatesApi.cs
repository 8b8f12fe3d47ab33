// SelectServer, part of the stand-in for the Select REST API server: J8 report templates (Extractions/ReportTemplates...).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J8 Report templates (ExtractionsContext.ReportTemplateOperations), under Extractions/:
    ///   GetValidContentFieldTypes(ReportTemplateType=Ns.ReportTemplateTypes'EndOfDayPricing')
    ///                                             → [{Code, Name, Description, FormatType, FieldGroup}]
    ///   ReportTemplates, ReportTemplates('id')    → templates of every type, each with its "@odata.type"
    ///   {Kind}ReportTemplates, …('id')            → the templates of one type, e.g. EndOfDayPricingReportTemplates
    ///   POST {Kind}ReportTemplates (or ReportTemplates with "@odata.type") → 201, ReportTemplateId given
    ///   PUT / PATCH / DELETE {Kind}ReportTemplates('id') and ReportTemplates('id') → 204
    ///   ReportTemplateGetByName(Name='T1')        → the template, or 204 when no template has that name
    ///   POST ReportTemplates('id')/ValvaTo.Select.Api.Extractions.ReportTemplateAddContentField
    ///        (…RemoveContentField, …UpdateContentField) {ContentField:{FieldName, …}} → 204
    ///   POST ReportTemplates('id')/…ReportTemplateCopy {NameOfCopy} → the new template (a checked copy)
    ///   GET  ReportTemplates('id')/…ReportTemplateGetContentFields, ReportTemplateGetContentFieldsByReportTemplateId(ReportTemplateId='id'),
    ///        ReportTemplates('id')/ContentFields (with $count=true: @odata.count)
    ///        → its ContentFields; …ReportTemplateGetValidFields → the content field types of its kind
    ///   GET  ReportTemplates('id')/…ReportTemplateGetValidReportTemplateTypes → [its ReportTemplateType];
    ///        …ReportTemplateGetMax{Entities,Instruments,InstrumentsPostExpansion}Limit → that member of the type's Limit
    ///        (ReportTemplateType rows: data.json tables.extractions.referenceSets.ReportTemplateTypes)
    ///   GET  ReportTemplates('id')/…ReportTemplateExport(IncludeHeader=true) → Edm.Binary: lines "Name,ReportTemplateType,FieldName"
    ///   POST ReportTemplateImport {FileBytes, Settings:{Replace}} → {ErrorMessages, WarningMessages}: creates a template per
    ///        Name of those lines (or, with Replace, sets the content fields of the template of that name);
    ///        POST ReportTemplates/ValvaTo.Select.Extractions.Import (multipart: "file", "settings" {Replace}) does the same
    ///   GET  BondScheduleReportTemplateGetBondScheduleTypes, CorporateActionsIpoReportTemplateGetExchangeTypes,
    ///        TimeSeriesReportTemplateGetLookBackPeriods, RatingsReportTemplateGetRatingsSourceTypes → tables.extractions
    ///        referenceSets.BondScheduleTypes, .ExchangeTypes, .RatingSourceTypes, and lookBackPeriods
    /// All typed sets and ReportTemplates share one store set, Extractions/ReportTemplates (key
    /// ReportTemplateId); the type of a template is its "@odata.type"
    /// (#ValvaTo.Select.Api.Extractions.ReportTemplates.{Kind}ReportTemplate) and its report template
    /// type name is {Kind}. A template's content field names must be Names of data.json
    /// tables.extractions.contentFieldTypes[{Kind}] (otherwise 400); its name must be given and
    /// unique (otherwise 400). The server sets TemplateTypeCode (tables.extractions.templateTypeCodes),
    /// ReportFieldCount, CreateDate and LastChangedDate.
    /// </summary>
    public static class ReportTemplatesApi
    {
        public const string SetName = "Extractions/ReportTemplates";

        private const string Context = "Extractions";
        private const string TypePrefix = "#ValvaTo.Select.Api.Extractions.ReportTemplates.";
        private const string ActionPrefix = "ValvaTo.Select.Api.Extractions.";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var data = store.TableNode("extractions") as JsonObject ?? new JsonObject();
            var templates = store.Set(SetName, "ReportTemplateId");

            api.MapGet(Context + "/GetValidContentFieldTypes({args})", (HttpContext ctx) =>
            {
                var type = OData.Arg(OData.Args(ctx), "ReportTemplateType");
                return OData.Collection(ctx, FieldTypes(data, type), "Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType)");
            });

            api.MapGet(Context + "/ReportTemplateGetByName({args})", (HttpContext ctx) =>
            {
                var name = OData.Arg(OData.Args(ctx), "Name");
                var found = templates.Where(t => string.Equals(OData.AsString(t["Name"]), name, StringComparison.Ordinal)).FirstOrDefault();
                return found == null ? OData.NoContent() : OData.Entity(ctx, found, "ReportTemplates/$entity");
            });

            // The base set: every template.
            api.MapGet(Context + "/ReportTemplates", (HttpContext ctx) =>
                OData.Collection(ctx, templates.All(), "ReportTemplates"));
            api.MapGet(Context + "/ReportTemplates({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, templates.GetOrThrow(OData.ParseKey(key)), "ReportTemplates/$entity"));
            api.MapPost(Context + "/ReportTemplates", async (HttpContext ctx) =>
                Create(ctx, templates, data, null, await OData.ReadBody(ctx)));
            api.MapPut(Context + "/ReportTemplates({key})", async (HttpContext ctx, string key) =>
                Update(templates, data, null, OData.ParseKey(key), await OData.ReadBody(ctx), false));
            api.MapPatch(Context + "/ReportTemplates({key})", async (HttpContext ctx, string key) =>
                Update(templates, data, null, OData.ParseKey(key), await OData.ReadBody(ctx), true));
            api.MapDelete(Context + "/ReportTemplates({key})", (HttpContext ctx, string key) =>
                Delete(templates, null, OData.ParseKey(key)));

            // The typed sets, e.g. EndOfDayPricingReportTemplates: the templates of one type.
            api.MapGet(Context + "/{kind}ReportTemplates", (HttpContext ctx, string kind) =>
                OData.Collection(ctx, templates.Where(t => IsOfKind(t, kind)), kind + "ReportTemplates"));
            api.MapGet(Context + "/{kind}ReportTemplates({key})", (HttpContext ctx, string kind, string key) =>
                OData.Entity(ctx, GetOfKind(templates, kind, OData.ParseKey(key)), kind + "ReportTemplates/$entity"));
            api.MapPost(Context + "/{kind}ReportTemplates", async (HttpContext ctx, string kind) =>
                Create(ctx, templates, data, kind, await OData.ReadBody(ctx)));
            api.MapPut(Context + "/{kind}ReportTemplates({key})", async (HttpContext ctx, string kind, string key) =>
                Update(templates, data, kind, OData.ParseKey(key), await OData.ReadBody(ctx), false));
            api.MapPatch(Context + "/{kind}ReportTemplates({key})", async (HttpContext ctx, string kind, string key) =>
                Update(templates, data, kind, OData.ParseKey(key), await OData.ReadBody(ctx), true));
            api.MapDelete(Context + "/{kind}ReportTemplates({key})", (HttpContext ctx, string kind, string key) =>
                Delete(templates, kind, OData.ParseKey(key)));

            // Content fields of one template.
            api.MapPost(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateAddContentField", async (HttpContext ctx, string key) =>
                ChangeField(templates, data, OData.ParseKey(key), await OData.ReadBody(ctx), "add"));
            api.MapPost(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateRemoveContentField", async (HttpContext ctx, string key) =>
                ChangeField(templates, data, OData.ParseKey(key), await OData.ReadBody(ctx), "remove"));
            api.MapPost(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateUpdateContentField", async (HttpContext ctx, string key) =>
                ChangeField(templates, data, OData.ParseKey(key), await OData.ReadBody(ctx), "update"));

            // Functions and actions of one template.
            api.MapPost(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateCopy", async (HttpContext ctx, string key) =>
            {
                var copy = templates.GetOrThrow(OData.ParseKey(key));
                copy.Remove("ReportTemplateId");
                copy["Name"] = OData.Text(await OData.ReadBody(ctx), "NameOfCopy");
                var template = Check(templates, data, KindOf(copy), null, copy);
                var now = OData.Date(DateTimeOffset.UtcNow);
                template["CreateDate"] = now;
                template["LastChangedDate"] = now;
                return OData.Entity(ctx, templates.Create(template), "ReportTemplates/$entity");
            });
            api.MapGet(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateGetContentFields", (HttpContext ctx, string key) =>
                ContentFields(ctx, templates.GetOrThrow(OData.ParseKey(key))));
            api.MapGet(Context + "/ReportTemplates({key})/ContentFields", (HttpContext ctx, string key) =>
                ContentFields(ctx, templates.GetOrThrow(OData.ParseKey(key))));
            api.MapGet(Context + "/ReportTemplateGetContentFieldsByReportTemplateId({args})", (HttpContext ctx) =>
                ContentFields(ctx, templates.GetOrThrow(OData.Arg(OData.Args(ctx), "ReportTemplateId"))));
            api.MapGet(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateGetValidFields", (HttpContext ctx, string key) =>
                OData.Collection(ctx, FieldTypes(data, KindOf(templates.GetOrThrow(OData.ParseKey(key)))), "Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType)"));
            api.MapGet(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateGetValidReportTemplateTypes", (HttpContext ctx, string key) =>
                OData.Collection(ctx, new List<JsonNode> { TemplateType(data, KindOf(templates.GetOrThrow(OData.ParseKey(key)))) }, "ReportTemplateTypes"));
            foreach (var limit in new[] { "MaxEntities", "MaxInstruments", "MaxInstrumentsPostExpansion" })
            {
                var name = limit;
                api.MapGet(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateGet" + name + "Limit", (HttpContext ctx, string key) =>
                    OData.Value(ctx, OData.Resolve(TemplateType(data, KindOf(templates.GetOrThrow(OData.ParseKey(key)))), "Limit/" + name), "Edm.Int32"));
            }
            api.MapGet(Context + "/ReportTemplates({key})/" + ActionPrefix + "ReportTemplateExport({args})", (HttpContext ctx, string key) =>
            {
                var template = templates.GetOrThrow(OData.ParseKey(key));
                var lines = new List<string>();
                if (OData.Arg(OData.Args(ctx), "IncludeHeader") == "true")
                {
                    lines.Add(ExportHeader);
                }
                lines.AddRange(FieldNames(template).Select(f => string.Join(",", OData.AsString(template["Name"]), KindOf(template), f)));
                return OData.Value(ctx, Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", lines) + "\n")), "Edm.Binary");
            });

            // ReportTemplateOperations.Import: the lines of Export (Name,Type,FieldName), one template per Name;
            // ImportAsync posts the same file as the multipart form fields "file" and "settings" (JSON).
            Func<HttpContext, byte[], bool, IResult> import = (ctx, file, replace) =>
            {
                var errors = new JsonArray();
                var rows = Encoding.UTF8.GetString(file)
                    .Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && l != ExportHeader).Select(l => l.Split(','));
                foreach (var group in rows.GroupBy(r => r[0]))
                {
                    try
                    {
                        var kind = group.First().Length > 1 ? group.First()[1] : null;
                        var fields = new JsonArray(group.Where(r => r.Length > 2).Select(r => (JsonNode)new JsonObject { ["FieldName"] = r[2] }).ToArray());
                        var existing = templates.FindBy("Name", group.Key);
                        if (existing != null && replace)
                        {
                            existing["ContentFields"] = fields;
                            Update(templates, data, null, templates.KeyOf(existing), existing, false);
                        }
                        else
                        {
                            Create(ctx, templates, data, kind, new JsonObject { ["@odata.type"] = TypePrefix + kind + "ReportTemplate", ["Name"] = group.Key, ["ContentFields"] = fields });
                        }
                    }
                    catch (ODataException e)
                    {
                        errors.Add((JsonNode)(group.Key + ": " + e.Message));
                    }
                }
                return OData.Entity(ctx, new JsonObject { ["ErrorMessages"] = errors, ["WarningMessages"] = new JsonArray() }, "ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplatesImportResult");
            };
            api.MapPost(Context + "/ReportTemplateImport", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                return import(ctx, Convert.FromBase64String(OData.Text(body, "FileBytes") ?? ""), OData.Flag(body, "Settings/Replace"));
            });
            api.MapPost(Context + "/ReportTemplates/ValvaTo.Select.Extractions.Import", async (HttpContext ctx) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                var file = form.Files.GetFile("file");
                using (var bytes = new MemoryStream())
                {
                    if (file != null)
                    {
                        await file.CopyToAsync(bytes);
                    }
                    var settings = JsonNode.Parse(form["settings"].ToString()) as JsonObject;
                    return import(ctx, bytes.ToArray(), OData.Flag(settings, "Replace"));
                }
            });

            // Lookups of some template kinds (data.json tables.extractions).
            foreach (var lookup in new[]
            {
                Tuple.Create("BondScheduleReportTemplateGetBondScheduleTypes", "referenceSets/BondScheduleTypes", "BondScheduleTypes"),
                Tuple.Create("CorporateActionsIpoReportTemplateGetExchangeTypes", "referenceSets/ExchangeTypes", "ExchangeTypes"),
                Tuple.Create("TimeSeriesReportTemplateGetLookBackPeriods", "lookBackPeriods", "ExtractionConditionSelectionItems"),
                Tuple.Create("RatingsReportTemplateGetRatingsSourceTypes", "referenceSets/RatingSourceTypes", "RatingSourceTypes"),
            })
            {
                var table = lookup.Item2;
                var fragment = lookup.Item3;
                api.MapGet(Context + "/" + lookup.Item1, (HttpContext ctx) =>
                    OData.Collection(ctx, (OData.Resolve(data, table) as JsonArray ?? new JsonArray()).Select(r => r.DeepClone()), fragment));
            }
        }

        private const string ExportHeader = "Name,ReportTemplateType,FieldName";

        /// <summary>The content fields of a template.</summary>
        private static IResult ContentFields(HttpContext ctx, JsonObject template)
        {
            var fields = template["ContentFields"] as JsonArray ?? new JsonArray();
            return OData.Collection(ctx, fields.Select(f => f.DeepClone()), "Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField)");
        }

        /// <summary>The ReportTemplateType of a kind: the row of data.json tables.extractions.referenceSets.ReportTemplateTypes whose Code is the kind's templateTypeCodes entry, or its bare Code and Name.</summary>
        private static JsonObject TemplateType(JsonObject data, string kind)
        {
            var types = OData.Resolve(data, "referenceSets/ReportTemplateTypes") as JsonArray ?? new JsonArray();
            var code = OData.Text(data, "templateTypeCodes/" + kind);
            var type = types.OfType<JsonObject>().FirstOrDefault(t => string.Equals(OData.AsString(t["Code"]), code, StringComparison.OrdinalIgnoreCase));
            return type == null ? new JsonObject { ["Code"] = kind, ["Name"] = kind } : (JsonObject)type.DeepClone();
        }

        /// <summary>The content field names of a template (its FieldName values, in order).</summary>
        public static List<string> FieldNames(JsonObject template)
        {
            var fields = template == null ? null : template["ContentFields"] as JsonArray;
            return fields == null
                ? new List<string>()
                : fields.OfType<JsonObject>().Select(f => OData.AsString(f["FieldName"])).Where(n => !string.IsNullOrEmpty(n)).ToList();
        }

        /// <summary>
        /// The content field types of a template kind, or of a ReportTemplateTypes name
        /// (tables.extractions.reportTemplateTypeKinds gives its kind where the names differ).
        /// </summary>
        public static List<JsonNode> FieldTypes(JsonObject data, string templateType)
        {
            templateType = OData.Text(data, "reportTemplateTypeKinds/" + templateType) ?? templateType;
            var all = data["contentFieldTypes"] as JsonObject;
            var types = all == null || templateType == null
                ? null
                : all.FirstOrDefault(p => string.Equals(p.Key, templateType, StringComparison.OrdinalIgnoreCase)).Value as JsonArray;
            return types == null ? new List<JsonNode>() : types.Select(t => t.DeepClone()).ToList();
        }

        /// <summary>"EndOfDayPricing" of "#ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplate".</summary>
        private static string KindOf(JsonObject template)
        {
            var type = OData.AsString(template["@odata.type"]) ?? "";
            var name = type.Substring(type.LastIndexOf('.') + 1);
            return name.EndsWith("ReportTemplate", StringComparison.Ordinal) ? name.Substring(0, name.Length - "ReportTemplate".Length) : null;
        }

        private static bool IsOfKind(JsonObject template, string kind)
        {
            return string.Equals(KindOf(template), kind, StringComparison.OrdinalIgnoreCase);
        }

        private static JsonObject GetOfKind(EntitySet templates, string kind, string id)
        {
            var template = templates.GetOrThrow(id);
            if (!IsOfKind(template, kind))
            {
                throw OData.NotFound(string.Format("No {0}ReportTemplates entity with key {1} exists.", kind, OData.FormatKey(id)));
            }
            return template;
        }

        private static IResult Create(HttpContext ctx, EntitySet templates, JsonObject data, string kind, JsonObject body)
        {
            body.Remove("ReportTemplateId");
            var template = Check(templates, data, kind, null, body);
            var now = OData.Date(DateTimeOffset.UtcNow);
            template["CreateDate"] = now;
            template["LastChangedDate"] = now;
            var created = templates.Create(template);

            // The reply of a create leaves out "@odata.type" (the SDK then copies the new key back).
            var reply = (JsonObject)created.DeepClone();
            reply.Remove("@odata.type");
            return OData.Created(ctx, reply, (KindOf(created) ?? "") + "ReportTemplates", templates.KeyOf(created));
        }

        private static IResult Update(EntitySet templates, JsonObject data, string kind, string id, JsonObject body, bool patch)
        {
            var old = kind == null ? templates.GetOrThrow(id) : GetOfKind(templates, kind, id);
            var changed = patch ? (JsonObject)old.DeepClone() : new JsonObject { ["@odata.type"] = old["@odata.type"].DeepClone() };
            foreach (var property in OData.StripAnnotations(body).Where(p => p.Key != "@odata.type"))
            {
                changed[property.Key] = property.Value == null ? null : property.Value.DeepClone();
            }
            if (body["@odata.type"] != null && OData.AsString(body["@odata.type"]) != OData.AsString(old["@odata.type"]))
            {
                throw OData.BadRequest("The type of a report template cannot be changed (it is " + OData.AsString(old["@odata.type"]) + ").");
            }
            var template = Check(templates, data, KindOf(old), id, changed);
            template["CreateDate"] = old["CreateDate"] == null ? null : old["CreateDate"].DeepClone();
            template["LastChangedDate"] = OData.Date(DateTimeOffset.UtcNow);
            templates.Replace(id, template);
            return OData.NoContent();
        }

        private static IResult Delete(EntitySet templates, string kind, string id)
        {
            if (kind != null)
            {
                GetOfKind(templates, kind, id);
            }
            if (!templates.Delete(id))
            {
                throw templates.NotFound(id);
            }
            return OData.NoContent();
        }

        private static IResult ChangeField(EntitySet templates, JsonObject data, string id, JsonObject body, string change)
        {
            var template = templates.GetOrThrow(id);
            var field = body["ContentField"] as JsonObject;
            var name = field == null ? null : OData.AsString(field["FieldName"]);
            if (string.IsNullOrEmpty(name))
            {
                throw OData.BadRequest("A ContentField with a FieldName is required.");
            }
            var fields = template["ContentFields"] as JsonArray ?? new JsonArray();
            var existing = fields.OfType<JsonObject>().FirstOrDefault(f => string.Equals(OData.AsString(f["FieldName"]), name, StringComparison.OrdinalIgnoreCase));
            var copy = OData.StripAnnotations(field);
            copy.Remove("@odata.type");
            if (change == "add")
            {
                if (existing != null)
                {
                    throw OData.BadRequest("The report template already has the content field '" + name + "'.");
                }
                fields.Add(copy);
            }
            else if (existing == null)
            {
                throw OData.BadRequest("The report template has no content field '" + name + "'.");
            }
            else if (change == "remove")
            {
                fields.Remove(existing);
            }
            else
            {
                fields[fields.IndexOf(existing)] = copy;
            }
            template["ContentFields"] = fields.DeepClone();
            var checkedTemplate = Check(templates, data, KindOf(template), id, template);
            checkedTemplate["LastChangedDate"] = OData.Date(DateTimeOffset.UtcNow);
            templates.Replace(id, checkedTemplate);
            return OData.NoContent();
        }

        /// <summary>
        /// Checks a template about to be stored (type, name, content field names) and completes
        /// what the server sets; throws the OData 400 otherwise.
        /// </summary>
        private static JsonObject Check(EntitySet templates, JsonObject data, string kind, string id, JsonObject body)
        {
            var template = OData.StripAnnotations(body);
            template.Remove("Type");
            template.Remove("Schedules");
            var bodyKind = KindOf(template);
            if (kind == null && bodyKind == null)
            {
                throw OData.BadRequest("The report template's type is missing: post it to its typed set (e.g. EndOfDayPricingReportTemplates) or give its \"@odata.type\".");
            }
            if (kind != null && bodyKind != null && !string.Equals(kind, bodyKind, StringComparison.OrdinalIgnoreCase))
            {
                throw OData.BadRequest("A " + bodyKind + "ReportTemplate cannot be stored in " + kind + "ReportTemplates.");
            }
            kind = bodyKind ?? kind;
            template["@odata.type"] = TypePrefix + kind + "ReportTemplate";

            var name = OData.AsString(template["Name"]);
            if (string.IsNullOrWhiteSpace(name))
            {
                throw OData.BadRequest("The report template's Name is required.");
            }
            if (templates.Where(t => templates.KeyOf(t) != id && string.Equals(OData.AsString(t["Name"]), name, StringComparison.OrdinalIgnoreCase)).Any())
            {
                throw OData.BadRequest("A report template with the name '" + name + "' already exists.");
            }

            var validNames = FieldTypes(data, kind).Select(t => OData.AsString(t["Name"])).ToList();
            if (validNames.Count == 0)
            {
                throw OData.BadRequest("The report template type '" + kind + "' has no content field types on this server.");
            }
            var fieldNames = FieldNames(template);
            foreach (var fieldName in fieldNames)
            {
                if (!validNames.Contains(fieldName, StringComparer.OrdinalIgnoreCase))
                {
                    throw OData.BadRequest(string.Format("Invalid content field name '{0}' for a report template of type {1}.", fieldName, kind),
                        OData.ValidationMessage("'" + fieldName + "' is not a valid content field for " + kind + ".", 4, "ContentField", null, "FieldName"));
                }
            }
            if (fieldNames.Count != fieldNames.Distinct(StringComparer.OrdinalIgnoreCase).Count())
            {
                throw OData.BadRequest("A content field is named twice in the report template.");
            }

            var codes = data["templateTypeCodes"] as JsonObject;
            template["TemplateTypeCode"] = codes == null || codes[kind] == null ? kind : OData.AsString(codes[kind]);
            template["ReportFieldCount"] = fieldNames.Count;
            if (template["ContentFields"] == null)
            {
                template["ContentFields"] = new JsonArray();
            }
            return template;
        }
    }
}
