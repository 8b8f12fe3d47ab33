// SelectServer, part of the stand-in for the Select REST API server: J4-J7 subject lists (validation, instrument, entity and criteria lists).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Nodes;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Linq;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J4–J7 Subject lists of the Extractions context (paths relative to …/Extractions/). Identifiers
    /// are looked up in data.json tables.instruments (rows with InstrumentType "Entity" are the legal
    /// entities, the others the instruments); an identifier that matches no row comes back as an
    /// Error validation message.
    ///   POST InstrumentListValidateIdentifiers {InputsForValidation:[{Identifier,IdentifierType,Source}],KeepDuplicates}
    ///   POST InstrumentListValidateIdentifiersWithOptions {InputsForValidation,Options:{AllowDuplicateInstruments,…}}
    ///        → {ValidatedInstruments:[ValidatedInstrument],ValidationResult:{ValidInstrumentCount,OpenAccessSegments,
    ///           StandardSegments:[{Code,Description,Count}],ValidationDuplicates:[{Index,Duplicate}],Messages:[{Severity,Message}]}}
    ///        (the valid instruments by InstrumentType: those of Search/AssetStatus OpenAccess in OpenAccessSegments, the others
    ///        in StandardSegments)
    ///   POST EntityListValidateIdentifiers {InputsForValidation,KeepDuplicates,IncludeParentAndUltimateParent}
    ///        → {ValidatedEntities,ValidationResult:{ValidEntityCount,ValidationDuplicates,Messages}}; with
    ///        IncludeParentAndUltimateParent (or Options/IncludeParentAndUltimateParent) each valid entity brings the entities
    ///        of its Fields "Immediate Parent Org ID" and "Ultimate Parent Org ID" (other than itself), once each, also to a list
    ///        (EntityListAppendIdentifiers…, …ReplaceAllWithIdentifiers…); one already there comes again only with KeepDuplicates.
    ///   POST InstrumentSearch {IdentifierType,Identifier ('*' wildcards),InstrumentTypeGroups,PreferredIdentifierType,MaxSearchResult}
    ///        → {"value":[ValidatedInstrument]}
    ///   InstrumentLists / EntityLists: GET, GET('id'), POST (Name required and unique → else 400), PUT, DELETE;
    ///        the items are the store sets Extractions/InstrumentListItems / Extractions/EntityListItems (ListId, Order).
    ///        A list (criteria lists too) belongs to the user who made, imported or copied it: the store keeps its UserId
    ///        (lists seeded in data.json name theirs), which is not sent.
    ///   GET  InstrumentListGetByName(ListName='n') / EntityListGetByName(ListName='n') → the list, or 404
    ///   POST InstrumentLists('id')/ValvaTo.Select.Api.Extractions.InstrumentListAppendIdentifiers {Identifiers,KeepDuplicates}
    ///        (…InstrumentListReplaceAllWithIdentifiers, …EntityListAppendIdentifiers, …EntityListReplaceAllWithIdentifiers)
    ///        → {ValidationResult,AppendResult:{AppendedInstrumentCount|AppendedEntityCount,AppendDuplicates:[{Duplicate,DuplicateOf}]}}
    ///   GET  InstrumentLists('id')/…InstrumentListGetAllInstruments, EntityLists('id')/…EntityListGetAllEntities → the items
    ///   POST InstrumentLists('id')/…InstrumentListDeleteItemsById {InstrumentListItemKeys} (…EntityListDeleteItemsById {EntityListItemKeys})
    ///   GET  CriteriaListGetAvailableFilters(CriteriaListType=…'Commodities') → the filters of tables.extractions.criteriaFilters
    ///   POST CriteriaListCreate {ListName,Type,Filters:[Single|MultiValue|Range|DateRange|BooleanFilter],PreferredIdentifierType}
    ///        → the CriteriaList (a filter name the type does not offer → 400); GET CriteriaListGetByName(ListName='n'),
    ///        GET/DELETE CriteriaLists('id')
    ///   POST CriteriaLists('id')/…CriteriaListAddToInstrumentList {InstrumentListNames} → {"value":[{AppendedInstrumentCount,
    ///        DuplicateInstrumentCount,Message}]}: the instruments of the type's universe that pass every filter are
    ///        appended to each named instrument list (made if missing).
    ///   With Options (…ValidateIdentifiersWithOptions, EntityListValidateIdentifiersWitOptions, the entity list
    ///        actions …WithOptions): Options/AllowDuplicateInstruments keeps duplicates; an instrument whose
    ///        Search/AssetStatus is Inactive, Historical, OpenAccess or Unsupported is an Error message unless
    ///        the option AllowInactiveInstruments, AllowHistoricalInstruments, AllowOpenAccessInstruments or
    ///        AllowUnsupportedInstruments is true; an entity whose Search/Verified is false likewise needs
    ///        AllowUnmanagedOrUnverifiedEntities.
    ///   InstrumentLists('id')/… (EntityLists('id')/… alike): InstrumentListCopy {NameOfCopy} → the new list with the
    ///        same items; …AppendValidated / …ReplaceAllWithValidated {ValidatedInstruments|ValidatedEntities,KeepDuplicates}
    ///        → {AppendedInstrumentCount|AppendedEntityCount,AppendDuplicates}; …Revalidate {KeepDuplicates} (…RevalidateWithOptions
    ///        {Options}) → the items validated again, as ReplaceAllWithIdentifiers; EntityListAppendIdentifiersWithOptions /
    ///        …ReplaceAllWithIdentifiersWithOptions {Identifiers,Options}; EntityListDeleteAllItems;
    ///        GET …InstrumentListExport(Format=…,IncludeSource=…) / …EntityListExport(Format=…) → Edm.Binary: Csv lines
    ///        "IdentifierType,Identifier[,Source]" or Xml; GET …GetMaxInstrumentsAllowed / …GetMaxEntitiesAllowed → Edm.Int32
    ///        of tables.subjectLists.MaxItems.
    ///   POST InstrumentListDeleteAllForUser (the caller's), InstrumentListDeleteMultiple {ListIds} (EntityList…: {EntityListIds}): each list
    ///        and its items (an unknown id → 404, nothing deleted); POST InstrumentListImportFromBytes {FileName,FileBytes,
    ///        Settings:{PredefinedName,PredefinedAction,AllowDuplicateInstruments}} → the bytes (as Export writes them) appended
    ///        to the list named PredefinedName (or the file name), made if missing or for Add, emptied first for Replace;
    ///        GET InstrumentListExists(ListId='id') / EntityListExists(EntityListId='id') → Edm.Boolean.
    ///   GET/PUT/PATCH/DELETE InstrumentListItems('key') / EntityListItems('key'): one item (ListId, the instrument key and
    ///        Order stay).
    ///   CriteriaLists('id')/…CriteriaListCopy {NameOfCopy} → the copy; …CriteriaListRename {NewListName};
    ///        POST CriteriaListUpdateFilters {ListId,Filters,PreferredIdentifierType}; CriteriaListDeleteAllForUser (the caller's),
    ///        CriteriaListDeleteMultiple {ListIds}; GET CriteriaListExists(ListId='id') → Edm.Boolean.
    ///   ResolveIdentifierList gives ExtractApi the identifiers of a stored list named by an extraction's IdentifierList.
    /// </summary>
    public static class ListsApi
    {
        private const string Bound = "/ValvaTo.Select.Api.Extractions.";

        private const string SubjectLists = "ValvaTo.Select.Api.Extractions.SubjectLists.";

        private static readonly ListKind Instruments = new ListKind("Instrument", "InstrumentLists", "InstrumentListItems", "InstrumentListItemKey", "InstrumentKey", "GetAllInstruments", false);

        private static readonly ListKind Entities = new ListKind("Entity", "EntityLists", "EntityListItems", "EntityListItemKey", "EntityKey", "GetAllEntities", true);

        /// <summary>The validation option that lets in an instrument of each Search/AssetStatus, or an Unverified entity (other statuses need none).</summary>
        private static readonly Dictionary<string, string> StatusOptions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Inactive", "AllowInactiveInstruments" },
            { "Historical", "AllowHistoricalInstruments" },
            { "OpenAccess", "AllowOpenAccessInstruments" },
            { "Unsupported", "AllowUnsupportedInstruments" },
            { "Unverified", "AllowUnmanagedOrUnverifiedEntities" },
        };

        public static void Map(RouteGroupBuilder api, Store store)
        {
            MapValidation(api, store);
            MapList(api, store, Instruments);
            MapList(api, store, Entities);
            MapCriteriaLists(api, store);
        }

        /// <summary>
        /// The identifiers [{Identifier, IdentifierType, …}] of an extraction request's IdentifierList: those it
        /// holds (InstrumentIdentifiers, EntityIdentifiers), else the items of the stored list it names
        /// (InstrumentListId, EntityListId; CriteriaListId: the instruments its filters match); null if it
        /// names none. An unknown list id is the 404 that the list's Get gives.
        /// </summary>
        public static JsonArray ResolveIdentifierList(Store store, JsonObject identifierList)
        {
            var held = identifierList == null ? null : (identifierList["InstrumentIdentifiers"] ?? identifierList["EntityIdentifiers"]) as JsonArray;
            if (held != null || identifierList == null)
            {
                return held;
            }
            foreach (var kind in new[] { Instruments, Entities })
            {
                var listId = OData.Text(identifierList, kind.Prefix + "ListId");
                if (listId != null)
                {
                    var lists = store.Set("Extractions/" + kind.Set, "ListId");
                    return Inputs(store.Set("Extractions/" + kind.ItemSet, kind.ItemKey), lists.KeyOf(lists.GetOrThrow(listId)));
                }
            }
            var criteriaListId = OData.Text(identifierList, "CriteriaListId");
            return criteriaListId == null
                ? null
                : new JsonArray(CriteriaInstruments(store, store.Set("Extractions/CriteriaLists", "ListId").GetOrThrow(criteriaListId)).Select(v => (JsonNode)v).ToArray());
        }

        #region J4 validation and search

        private static void MapValidation(RouteGroupBuilder api, Store store)
        {
            api.MapPost("Extractions/InstrumentListValidateIdentifiers", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var validation = Validate(store, Array(body, "InputsForValidation"), false, OData.Flag(body, "KeepDuplicates"));
                return OData.Entity(ctx, ValidateReply(validation, false), SubjectLists + "InstrumentsValidateIdentifiersResult");
            });

            api.MapPost("Extractions/InstrumentListValidateIdentifiersWithOptions", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var validation = Validate(store, Array(body, "InputsForValidation"), false, OData.Flag(body, "Options/AllowDuplicateInstruments"), body["Options"] as JsonObject);
                return OData.Entity(ctx, ValidateReply(validation, false), SubjectLists + "InstrumentsValidateIdentifiersResult");
            });

            api.MapPost("Extractions/EntityListValidateIdentifiers", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var validation = Validate(store, Array(body, "InputsForValidation"), true, OData.Flag(body, "KeepDuplicates"), null, OData.Flag(body, "IncludeParentAndUltimateParent"));
                return OData.Entity(ctx, ValidateReply(validation, true), SubjectLists + "EntitiesValidateIdentifiersResult");
            });

            api.MapPost("Extractions/EntityListValidateIdentifiersWitOptions", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var validation = Validate(store, Array(body, "InputsForValidation"), true, OData.Flag(body, "Options/AllowDuplicateInstruments"), body["Options"] as JsonObject, OData.Flag(body, "Options/IncludeParentAndUltimateParent"));
                return OData.Entity(ctx, ValidateReply(validation, true), SubjectLists + "EntitiesValidateIdentifiersResult");
            });

            api.MapPost("Extractions/InstrumentSearch", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var identifier = OData.Text(body, "Identifier");
                if (string.IsNullOrEmpty(identifier))
                {
                    throw OData.BadRequest("Identifier is required.");
                }
                var type = OData.IdentifierType(body, "IdentifierType");
                var preferred = OData.IdentifierType(body, "PreferredIdentifierType");
                var groups = Array(body, "InstrumentTypeGroups").Select(OData.AsString).ToList();
                var regex = "^" + string.Join(".*", identifier.Split('*').Select(Regex.Escape)) + "$";
                var found = Rows(store, false)
                    .Where(i => groups.Count == 0 || groups.Contains(OData.Text(i, "Group"), StringComparer.OrdinalIgnoreCase))
                    .Where(i => Identifiers(i).Any(p => (type == null || string.Equals(p.Key, type, StringComparison.OrdinalIgnoreCase))
                        && Regex.IsMatch(OData.AsString(p.Value) ?? "", regex, RegexOptions.IgnoreCase)))
                    .Select(i => Validated(i, null, preferred ?? type, false));
                var max = (int)(OData.Number(body["MaxSearchResult"]) ?? 0);
                return OData.Collection(ctx, max > 0 ? found.Take(max) : found, "Collection(ValvaTo.Select.Api.Content.ValidatedInstrument)");
            });
        }

        /// <summary>The outcome of validating a set of identifiers.</summary>
        private sealed class Validation
        {
            public List<JsonObject> Valid = new List<JsonObject>();
            public HashSet<string> OpenAccess = new HashSet<string>();
            public JsonArray Duplicates = new JsonArray();
            public JsonArray Messages = new JsonArray();
            public bool Entities;
        }

        /// <summary>
        /// Looks each input up; unknown ones give an Error message, repeats (unless kept) a
        /// validation duplicate {Index, Duplicate}. With <paramref name="options"/>, an instrument
        /// whose status needs an option (StatusOptions) that is not true gives an Error message. With
        /// <paramref name="parents"/>, each valid entity brings its parent and ultimate parent.
        /// </summary>
        private static Validation Validate(Store store, JsonArray inputs, bool entities, bool keepDuplicates, JsonObject options = null, bool parents = false)
        {
            var rows = Rows(store, entities);
            var result = new Validation { Entities = entities };
            var index = 0;
            foreach (var input in inputs.OfType<JsonObject>())
            {
                var identifier = OData.Text(input, "Identifier");
                var type = OData.IdentifierType(input, "IdentifierType");
                var source = OData.Text(input, "Source");
                var row = rows.FirstOrDefault(i => Identifiers(i).Any(p =>
                        (type == null || string.Equals(p.Key, type, StringComparison.OrdinalIgnoreCase))
                        && string.Equals(OData.AsString(p.Value), identifier, StringComparison.OrdinalIgnoreCase))
                    && (string.IsNullOrEmpty(source) || string.Equals(OData.Text(i, "Source"), source, StringComparison.OrdinalIgnoreCase)));
                var status = row == null ? null : OData.Text(row, "Search/AssetStatus") ?? (OData.Text(row, "Search/Verified") == "false" ? "Unverified" : null);
                string option;
                if (row == null)
                {
                    result.Messages.Add(new JsonObject
                    {
                        ["Severity"] = "Error",
                        ["Message"] = (type ?? "Identifier") + ", " + identifier + (string.IsNullOrEmpty(source) ? "" : " (" + source + ")") + " (not found)",
                    });
                }
                else if (options != null && StatusOptions.TryGetValue(status ?? "", out option) && !OData.Flag(options, option))
                {
                    result.Messages.Add(new JsonObject
                    {
                        ["Severity"] = "Error",
                        ["Message"] = (type ?? "Identifier") + ", " + identifier + " (" + status + (entities ? " entity" : " instrument") + " not allowed: " + option + " is false)",
                    });
                }
                else if (!keepDuplicates && result.Valid.Any(v => OData.Text(v, "Key") == OData.Text(row, "Key")))
                {
                    result.Duplicates.Add(new JsonObject { ["Index"] = index, ["Duplicate"] = input.DeepClone() });
                    result.Messages.Add(new JsonObject { ["Severity"] = "Warning", ["Message"] = (type ?? "Identifier") + ", " + identifier + " (duplicate)" });
                }
                else
                {
                    result.Valid.Add(Validated(row, input, type, entities));
                    if (status == "OpenAccess")
                    {
                        result.OpenAccess.Add(OData.Text(row, "Key"));
                    }
                    var orgIds = parents ? new[] { "Immediate Parent Org ID", "Ultimate Parent Org ID" }.Select(f => OData.Text(row, "Fields/" + f)) : Enumerable.Empty<string>();
                    foreach (var parent in orgIds.Where(id => id != null && id != OData.Text(row, "Identifiers/OrgId")).Distinct()
                        .Select(id => rows.FirstOrDefault(i => OData.Text(i, "Identifiers/OrgId") == id)).Where(p => p != null))
                    {
                        if (keepDuplicates || !result.Valid.Any(v => OData.Text(v, "Key") == OData.Text(parent, "Key")))
                        {
                            result.Valid.Add(Validated(parent, null, type, entities));
                        }
                    }
                }
                index++;
            }
            return result;
        }

        private static JsonObject ValidationResult(Validation validation)
        {
            var result = new JsonObject();
            if (validation.Entities)
            {
                result["ValidEntityCount"] = validation.Valid.Count;
            }
            else
            {
                result["ValidInstrumentCount"] = validation.Valid.Count;
                Func<bool, JsonArray> segments = openAccess => new JsonArray(validation.Valid
                    .Where(v => validation.OpenAccess.Contains(OData.Text(v, "Key")) == openAccess)
                    .GroupBy(v => OData.Text(v, "InstrumentType"))
                    .Select(g => (JsonNode)new JsonObject { ["Code"] = g.Key, ["Description"] = g.Key, ["Count"] = g.Count() })
                    .ToArray());
                result["OpenAccessSegments"] = segments(true);
                result["StandardSegments"] = segments(false);
            }
            result["ValidationDuplicates"] = validation.Duplicates.DeepClone();
            result["Messages"] = validation.Messages.DeepClone();
            return result;
        }

        private static JsonObject ValidateReply(Validation validation, bool entities)
        {
            return new JsonObject
            {
                [entities ? "ValidatedEntities" : "ValidatedInstruments"] = new JsonArray(validation.Valid.Select(v => (JsonNode)v.DeepClone()).ToArray()),
                ["ValidationResult"] = ValidationResult(validation),
            };
        }

        /// <summary>A ValidatedInstrument / ValidatedEntity of a row, under the identifier type asked for (else the RIC / OrgId).</summary>
        private static JsonObject Validated(JsonObject row, JsonObject input, string type, bool entity)
        {
            var identifiers = Identifiers(row);
            var name = new[] { type, entity ? "OrgId" : "Ric" }.FirstOrDefault(t => t != null && identifiers.Any(p => string.Equals(p.Key, t, StringComparison.OrdinalIgnoreCase)))
                ?? identifiers.Select(p => p.Key).FirstOrDefault();
            var result = new JsonObject
            {
                ["Identifier"] = name == null ? null : OData.AsString(identifiers.First(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value),
                ["IdentifierType"] = name == null ? null : identifiers.First(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Key,
                ["Key"] = OData.Text(row, "Key"),
                ["Description"] = OData.Text(row, "Description"),
                ["InstrumentType"] = OData.Text(row, "InstrumentType"),
            };
            if (!entity)
            {
                result["Source"] = OData.Text(row, "Source");
                result["Status"] = OData.Text(row, "Status");
            }
            if (input != null)
            {
                foreach (var property in input.Where(p => p.Key.StartsWith("UserDefinedIdentifier", StringComparison.Ordinal)))
                {
                    result[property.Key] = property.Value == null ? null : property.Value.DeepClone();
                }
            }
            return result;
        }

        #endregion

        #region J5, J6 instrument and entity lists

        /// <summary>What differs between instrument lists and entity lists.</summary>
        private sealed class ListKind
        {
            public ListKind(string prefix, string set, string itemSet, string itemKey, string targetKey, string getAll, bool entities)
            {
                Prefix = prefix;
                Set = set;
                ItemSet = itemSet;
                ItemKey = itemKey;
                TargetKey = targetKey;
                GetAll = getAll;
                Entities = entities;
            }

            public string Prefix, Set, ItemSet, ItemKey, TargetKey, GetAll;
            public bool Entities;
        }

        private static void MapList(RouteGroupBuilder api, Store store, ListKind kind)
        {
            var items = EntitySetApi.Map(api, store, new EntitySetOptions("Extractions", kind.ItemSet, kind.ItemKey)
            {
                AllowCreate = false,
                OnUpdate = (ctx, set, key, body) =>
                {
                    var stored = set.GetOrThrow(key);
                    body.Remove("@odata.type");
                    foreach (var name in new[] { "ListId", kind.TargetKey, "Order" }.Where(n => body[n] == null))
                    {
                        body[name] = stored[name] == null ? null : stored[name].DeepClone();
                    }
                    return body;
                },
            });
            EntitySet lists = null;
            Func<JsonObject, JsonObject> shape = list =>
            {
                list.Remove("@odata.type");
                WithoutOwner(list);
                list["Count"] = items.Where(i => OData.Text(i, "ListId") == OData.Text(list, "ListId")).Count;
                return list;
            };

            var options = new EntitySetOptions("Extractions", kind.Set, "ListId")
            {
                OnCreate = (ctx, set, body) =>
                {
                    CheckName(set, OData.Text(body, "Name"), null, kind.Prefix);
                    var now = OData.Date(DateTimeOffset.UtcNow);
                    body.Remove("@odata.type");
                    body.Remove("Items");
                    body["Count"] = 0;
                    body["Created"] = now;
                    body["Modified"] = now;
                    body["UserId"] = Owner(ctx);
                    return body;
                },
                OnUpdate = (ctx, set, key, body) =>
                {
                    CheckName(set, OData.Text(body, "Name"), key, kind.Prefix);
                    var stored = set.GetOrThrow(key);
                    body.Remove("Items");
                    body["Created"] = stored["Created"] == null ? null : stored["Created"].DeepClone();
                    body["Modified"] = OData.Date(DateTimeOffset.UtcNow);
                    body["UserId"] = stored["UserId"] == null ? null : stored["UserId"].DeepClone();
                    return body;
                },
                OnDelete = (ctx, set, key) => ClearItems(items, key),
                OnRead = (ctx, list) => shape(list),
            };
            lists = EntitySetApi.Map(api, store, options);

            var action = "Extractions/" + kind.Set + "({key})" + Bound + kind.Prefix + "List";

            api.MapGet("Extractions/" + kind.Prefix + "ListGetByName({args})", (HttpContext ctx) =>
            {
                var name = OData.Arg(OData.Args(ctx), "ListName");
                var list = lists.FindBy("Name", name);
                if (list == null)
                {
                    throw OData.NotFound("No " + kind.Prefix.ToLowerInvariant() + " list named '" + name + "' exists.");
                }
                return OData.Entity(ctx, shape(list), kind.Set + "/$entity");
            });

            api.MapPost(action + "AppendIdentifiers", async (HttpContext ctx, string key) =>
                OData.Entity(ctx, Append(store, lists, items, kind, OData.ParseKey(key), await OData.ReadBody(ctx), false), AppendResultType(kind)));

            api.MapPost(action + "ReplaceAllWithIdentifiers", async (HttpContext ctx, string key) =>
                OData.Entity(ctx, Append(store, lists, items, kind, OData.ParseKey(key), await OData.ReadBody(ctx), true), AppendResultType(kind)));

            api.MapGet(action + kind.GetAll, (HttpContext ctx, string key) =>
            {
                var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                var listItems = items.Where(i => OData.Text(i, "ListId") == id).OrderBy(i => OData.Number(i["Order"]) ?? 0).Select(i => (JsonNode)i);
                return OData.Collection(ctx, listItems, "Collection(" + SubjectLists + kind.Prefix + "ListItem)");
            });

            api.MapPost(action + "DeleteItemsById", async (HttpContext ctx, string key) =>
            {
                var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                var body = await OData.ReadBody(ctx);
                var keys = Array(body, kind.ItemKey + "s").Select(OData.AsString).ToList();
                var unknown = keys.Where(k => { var item = items.Get(k); return item == null || OData.Text(item, "ListId") != id; }).ToList();
                if (unknown.Count > 0)
                {
                    throw OData.BadRequest("The list " + id + " has no items " + string.Join(", ", unknown) + ".",
                        unknown.Select(k => OData.ValidationMessage("No item " + k + " in the list.", 4, kind.Prefix + "ListItem", k)).ToArray());
                }
                foreach (var k in keys)
                {
                    items.Delete(k);
                }
                lists.Patch(id, new JsonObject { ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
                return OData.NoContent();
            });

            api.MapPost(action + "Copy", async (HttpContext ctx, string key) =>
            {
                var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                var name = OData.Text(await OData.ReadBody(ctx), "NameOfCopy");
                CheckName(lists, name, null, kind.Prefix);
                var copy = NewList(ctx, lists, name);
                foreach (var item in Items(items, id))
                {
                    item.Remove(kind.ItemKey);
                    item["ListId"] = lists.KeyOf(copy);
                    items.Create(item);
                }
                return OData.Entity(ctx, shape(lists.GetOrThrow(lists.KeyOf(copy))), kind.Set + "/$entity");
            });

            foreach (var replace in new[] { false, true })
            {
                var replaceAll = replace;
                api.MapPost(action + (replaceAll ? "ReplaceAllWithValidated" : "AppendValidated"), async (HttpContext ctx, string key) =>
                {
                    var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                    var body = await OData.ReadBody(ctx);
                    if (replaceAll)
                    {
                        ClearItems(items, id);
                    }
                    var validated = Array(body, kind.Entities ? "ValidatedEntities" : "ValidatedInstruments").OfType<JsonObject>();
                    var appended = AppendValidated(items, kind, id, validated, OData.Flag(body, "KeepDuplicates"));
                    lists.Patch(id, new JsonObject { ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
                    return OData.Entity(ctx, AppendResult(kind, appended), SubjectLists + (kind.Entities ? "EntitiesAppendResult" : "InstrumentsAppendResult"));
                });
            }

            foreach (var name in kind.Entities ? new[] { "Revalidate", "RevalidateWithOptions" } : new[] { "Revalidate" })
            {
                api.MapPost(action + name, async (HttpContext ctx, string key) =>
                {
                    var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                    var body = await OData.ReadBody(ctx);
                    body["Identifiers"] = Inputs(items, id);
                    return OData.Entity(ctx, Append(store, lists, items, kind, id, body, true), AppendResultType(kind));
                });
            }

            api.MapGet(action + "Export({args})", (HttpContext ctx, string key) =>
            {
                var list = lists.GetOrThrow(OData.ParseKey(key));
                var args = OData.Args(ctx);
                var columns = OData.Arg(args, "IncludeSource") == "true" ? new[] { "IdentifierType", "Identifier", "Source" } : new[] { "IdentifierType", "Identifier" };
                var listItems = Items(items, OData.Text(list, "ListId"));
                var text = OData.Arg(args, "Format") == "Xml"
                    ? new XElement(kind.Prefix + "List", new XAttribute("Name", OData.Text(list, "Name") ?? ""),
                        listItems.Select(i => new XElement(kind.Prefix, columns.Where(c => i[c] != null).Select(c => new XAttribute(c, OData.Text(i, c)))))).ToString()
                    : string.Concat(listItems.Select(i => string.Join(",", columns.Select(c => OData.Text(i, c))) + "\n"));
                return OData.Value(ctx, Convert.ToBase64String(Encoding.UTF8.GetBytes(text)), "Edm.Binary");
            });

            api.MapGet(action + kind.GetAll.Replace("GetAll", "GetMax") + "Allowed", (HttpContext ctx, string key) =>
            {
                lists.GetOrThrow(OData.ParseKey(key));
                return OData.Value(ctx, OData.Resolve(store.TableNode("subjectLists"), "MaxItems/" + kind.Prefix), "Edm.Int32");
            });

            if (kind.Entities)
            {
                api.MapPost(action + "AppendIdentifiersWithOptions", async (HttpContext ctx, string key) =>
                    OData.Entity(ctx, Append(store, lists, items, kind, OData.ParseKey(key), await OData.ReadBody(ctx), false), AppendResultType(kind)));

                api.MapPost(action + "ReplaceAllWithIdentifiersWithOptions", async (HttpContext ctx, string key) =>
                    OData.Entity(ctx, Append(store, lists, items, kind, OData.ParseKey(key), await OData.ReadBody(ctx), true), AppendResultType(kind)));

                api.MapPost(action + "DeleteAllItems", (HttpContext ctx, string key) =>
                {
                    var id = lists.GetOrThrow(OData.ParseKey(key))["ListId"].ToString();
                    ClearItems(items, id);
                    lists.Patch(id, new JsonObject { ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
                    return OData.NoContent();
                });
            }

            var unbound = "Extractions/" + kind.Prefix + "List";

            api.MapPost(unbound + "DeleteAllForUser", (HttpContext ctx) =>
            {
                DeleteLists(lists, items, lists.Where(l => OData.AsString(l["UserId"]) == OData.AsString(Owner(ctx))).Select(lists.KeyOf));
                return OData.NoContent();
            });

            api.MapPost(unbound + "DeleteMultiple", async (HttpContext ctx) =>
            {
                DeleteLists(lists, items, Array(await OData.ReadBody(ctx), kind.Entities ? "EntityListIds" : "ListIds").Select(OData.AsString));
                return OData.NoContent();
            });

            api.MapGet(unbound + "Exists({args})", (HttpContext ctx) =>
                OData.Value(ctx, lists.Contains(OData.Arg(OData.Args(ctx), kind.Entities ? "EntityListId" : "ListId")), "Edm.Boolean"));

            api.MapPost(unbound + "ImportFromBytes", async (HttpContext ctx) =>
            {
                var started = DateTimeOffset.UtcNow;
                var body = await OData.ReadBody(ctx);
                var fileName = OData.Text(body, "FileName");
                var name = OData.Text(body, "Settings/PredefinedName") ?? Path.GetFileNameWithoutExtension(fileName ?? "");
                var importAction = OData.Text(body, "Settings/PredefinedAction");
                var list = lists.FindBy("Name", name);
                if (list == null || importAction == "Add")
                {
                    CheckName(lists, name, null, kind.Prefix);
                    list = NewList(ctx, lists, name);
                }
                var request = new JsonObject
                {
                    ["Identifiers"] = ReadFile(Convert.FromBase64String(OData.Text(body, "FileBytes") ?? "")),
                    ["KeepDuplicates"] = OData.Flag(body, "Settings/AllowDuplicateInstruments"),
                };
                var appended = Append(store, lists, items, kind, lists.KeyOf(list), request, importAction == "Replace");
                if (kind.Entities)
                {
                    return OData.Entity(ctx, new JsonObject(), SubjectLists + "EntityListImportResult");
                }
                var ended = DateTimeOffset.UtcNow;
                return OData.Entity(ctx, new JsonObject
                {
                    ["ImportFileName"] = fileName,
                    ["CorrelationId"] = Guid.NewGuid().ToString(),
                    ["ImportStart"] = OData.Date(started),
                    ["ImportEnd"] = OData.Date(ended),
                    ["ImportDuration"] = XmlConvert.ToString(ended - started),
                    ["AppendResult"] = appended,
                }, SubjectLists + "InstrumentListImportResult");
            });
        }

        /// <summary>A new empty list of this name (the name checked by the caller), the caller's.</summary>
        private static JsonObject NewList(HttpContext ctx, EntitySet lists, string name)
        {
            var now = OData.Date(DateTimeOffset.UtcNow);
            return lists.Create(new JsonObject { ["Name"] = name, ["Count"] = 0, ["Created"] = now, ["Modified"] = now, ["UserId"] = Owner(ctx) });
        }

        /// <summary>The UserId of the signed-in caller, who owns the lists it makes.</summary>
        private static JsonNode Owner(HttpContext ctx)
        {
            var user = OData.User(ctx);
            return user == null || user["UserId"] == null ? 0 : user["UserId"].DeepClone();
        }

        /// <summary>A list as sent: without the UserId that the store keeps.</summary>
        private static JsonObject WithoutOwner(JsonObject list)
        {
            list.Remove("UserId");
            return list;
        }

        /// <summary>The items of a list, in order.</summary>
        private static List<JsonObject> Items(EntitySet items, string listId)
        {
            return items.Where(i => OData.Text(i, "ListId") == listId).OrderBy(i => OData.Number(i["Order"]) ?? 0).ToList();
        }

        /// <summary>The items of a list as identifiers to validate or extract.</summary>
        private static JsonArray Inputs(EntitySet items, string listId)
        {
            return new JsonArray(Items(items, listId).Select(i => (JsonNode)new JsonObject(i.Where(p => p.Key == "Identifier" || p.Key == "IdentifierType" || p.Key == "Source"
                || p.Key.StartsWith("UserDefinedIdentifier", StringComparison.Ordinal)).Select(p => KeyValuePair.Create(p.Key, p.Value == null ? null : p.Value.DeepClone())))).ToArray());
        }

        private static void ClearItems(EntitySet items, string listId)
        {
            foreach (var item in items.Where(i => OData.Text(i, "ListId") == listId))
            {
                items.Delete(items.KeyOf(item));
            }
        }

        /// <summary>Deletes the lists (and their items, if any); an unknown id is the 404 and deletes nothing.</summary>
        private static void DeleteLists(EntitySet lists, EntitySet items, IEnumerable<string> listIds)
        {
            var ids = listIds.Select(id => lists.KeyOf(lists.GetOrThrow(id))).ToList();
            foreach (var id in ids)
            {
                if (items != null)
                {
                    ClearItems(items, id);
                }
                lists.Delete(id);
            }
        }

        /// <summary>The identifiers of an imported file: Xml (as Export writes it) or Csv lines "IdentifierType,Identifier[,Source]".</summary>
        private static JsonArray ReadFile(byte[] bytes)
        {
            var text = Encoding.UTF8.GetString(bytes).Trim('\uFEFF', ' ', '\r', '\n');
            var columns = new[] { "IdentifierType", "Identifier", "Source" };
            var rows = text.StartsWith("<", StringComparison.Ordinal)
                ? XElement.Parse(text).Elements().Select(e => e.Attributes().Select(a => KeyValuePair.Create(a.Name.LocalName, (JsonNode)a.Value)))
                : text.Split('\n').Where(l => l.Trim().Length > 0).Select(l => l.Split(',').Take(columns.Length).Select((v, i) => KeyValuePair.Create(columns[i], (JsonNode)v.Trim())));
            return new JsonArray(rows.Select(r => (JsonNode)new JsonObject(r)).ToArray());
        }

        private static string AppendResultType(ListKind kind)
        {
            return SubjectLists + (kind.Entities ? "EntitiesAppendIdentifiersResult" : "InstrumentsAppendIdentifiersResult");
        }

        /// <summary>A list name must be given and not be used by another list of the kind.</summary>
        private static void CheckName(EntitySet set, string name, string key, string kind)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw OData.BadRequest("The " + kind.ToLowerInvariant() + " list name must not be empty.",
                    OData.ValidationMessage("Name is required.", 4, kind + "List", key, "Name"));
            }
            var other = set.FindBy("Name", name);
            if (other != null && set.KeyOf(other) != key)
            {
                throw OData.BadRequest("The name '" + name + "' is already used by another " + kind.ToLowerInvariant() + " list.",
                    OData.ValidationMessage("Duplicate list name '" + name + "'.", 4, kind + "List", key, "Name"));
            }
        }

        /// <summary>
        /// Validates the identifiers and appends the valid ones to the list (after removing all
        /// items when <paramref name="replace"/>); an instrument already in the list is an append
        /// duplicate unless KeepDuplicates.
        /// </summary>
        private static JsonObject Append(Store store, EntitySet lists, EntitySet items, ListKind kind, string listId, JsonObject body, bool replace)
        {
            listId = lists.GetOrThrow(listId)["ListId"].ToString();
            var keep = OData.Flag(body, "KeepDuplicates") || OData.Flag(body, "Options/AllowDuplicateInstruments");
            var parents = OData.Flag(body, "IncludeParentAndUltimateParent") || OData.Flag(body, "Options/IncludeParentAndUltimateParent");
            var validation = Validate(store, Array(body, "Identifiers"), kind.Entities, keep, body["Options"] as JsonObject, parents);
            if (replace)
            {
                ClearItems(items, listId);
            }
            var appended = AppendValidated(items, kind, listId, validation.Valid, keep);
            lists.Patch(listId, new JsonObject { ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
            return new JsonObject
            {
                ["ValidationResult"] = ValidationResult(validation),
                ["AppendResult"] = AppendResult(kind, appended),
            };
        }

        /// <summary>An InstrumentsAppendResult / EntitiesAppendResult.</summary>
        private static JsonObject AppendResult(ListKind kind, Tuple<int, JsonArray> appended)
        {
            return new JsonObject
            {
                [kind.Entities ? "AppendedEntityCount" : "AppendedInstrumentCount"] = appended.Item1,
                ["AppendDuplicates"] = appended.Item2,
            };
        }

        /// <summary>Adds items for validated instruments/entities; gives the count added and the append duplicates.</summary>
        private static Tuple<int, JsonArray> AppendValidated(EntitySet items, ListKind kind, string listId, IEnumerable<JsonObject> validated, bool keepDuplicates)
        {
            var existing = items.Where(i => OData.Text(i, "ListId") == listId);
            var order = existing.Select(i => OData.Number(i["Order"]) ?? 0).DefaultIfEmpty(0).Max();
            var duplicates = new JsonArray();
            var count = 0;
            foreach (var v in validated)
            {
                var already = existing.FirstOrDefault(i => OData.Text(i, kind.TargetKey) == OData.Text(v, "Key"));
                if (already != null && !keepDuplicates)
                {
                    var duplicateOf = (JsonObject)v.DeepClone();
                    duplicateOf["Identifier"] = OData.Text(already, "Identifier");
                    duplicateOf["IdentifierType"] = OData.Text(already, "IdentifierType");
                    duplicates.Add(new JsonObject { ["Duplicate"] = v.DeepClone(), ["DuplicateOf"] = duplicateOf });
                    continue;
                }
                var item = new JsonObject
                {
                    ["ListId"] = listId,
                    ["Identifier"] = OData.Text(v, "Identifier"),
                    ["IdentifierType"] = OData.Text(v, "IdentifierType"),
                    ["Description"] = OData.Text(v, "Description"),
                    ["Order"] = (int)++order,
                    [kind.TargetKey] = OData.Text(v, "Key"),
                };
                if (!kind.Entities)
                {
                    item["Source"] = OData.Text(v, "Source");
                }
                foreach (var property in v.Where(p => p.Key.StartsWith("UserDefinedIdentifier", StringComparison.Ordinal)))
                {
                    item[property.Key] = property.Value == null ? null : property.Value.DeepClone();
                }
                existing.Add(items.Create(item));
                count++;
            }
            return Tuple.Create(count, duplicates);
        }

        #endregion

        #region J7 criteria lists

        private static void MapCriteriaLists(RouteGroupBuilder api, Store store)
        {
            var lists = EntitySetApi.Map(api, store, new EntitySetOptions("Extractions", "CriteriaLists", "ListId") { AllowCreate = false, AllowUpdate = false, OnRead = (ctx, list) => WithoutOwner(list) });

            api.MapGet("Extractions/CriteriaListGetAvailableFilters({args})", (HttpContext ctx) =>
            {
                var type = CriteriaType(store, OData.Arg(OData.Args(ctx), "CriteriaListType"));
                var filters = Array(type, "Filters").OfType<JsonObject>().Select(f =>
                {
                    var info = (JsonObject)f.DeepClone();
                    info.Remove("Field");
                    return (JsonNode)info;
                });
                return OData.Collection(ctx, filters, "Collection(" + SubjectLists + "FilterInfo)");
            });

            api.MapPost("Extractions/CriteriaListCreate", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var name = OData.Text(body, "ListName");
                CheckName(lists, name, null, "Criteria");
                var typeName = OData.Text(body, "Type");
                var type = CriteriaType(store, typeName);
                foreach (var filter in Array(body, "Filters").OfType<JsonObject>())
                {
                    FilterField(type, filter);
                }
                var now = OData.Date(DateTimeOffset.UtcNow);
                var created = lists.Create(new JsonObject
                {
                    ["Name"] = name,
                    ["Type"] = typeName,
                    ["PreferredIdentifierType"] = OData.Text(body, "PreferredIdentifierType"),
                    ["Created"] = now,
                    ["Modified"] = now,
                    ["Filters"] = Array(body, "Filters").DeepClone(),
                    ["UserId"] = Owner(ctx),
                });
                return OData.Entity(ctx, WithoutOwner(created), "CriteriaLists/$entity");
            });

            api.MapGet("Extractions/CriteriaListGetByName({args})", (HttpContext ctx) =>
            {
                var name = OData.Arg(OData.Args(ctx), "ListName");
                var list = lists.FindBy("Name", name);
                if (list == null)
                {
                    throw OData.NotFound("No criteria list named '" + name + "' exists.");
                }
                return OData.Entity(ctx, WithoutOwner(list), "CriteriaLists/$entity");
            });

            api.MapPost("Extractions/CriteriaLists({key})" + Bound + "CriteriaListAddToInstrumentList", async (HttpContext ctx, string key) =>
            {
                var list = lists.GetOrThrow(OData.ParseKey(key));
                var body = await OData.ReadBody(ctx);
                var matching = CriteriaInstruments(store, list);

                var instrumentLists = store.Set("Extractions/InstrumentLists", "ListId");
                var items = store.Set("Extractions/InstrumentListItems", "InstrumentListItemKey");
                var kind = Instruments;
                var results = new List<JsonNode>();
                foreach (var listName in Array(body, "InstrumentListNames").Select(OData.AsString))
                {
                    var target = instrumentLists.FindBy("Name", listName);
                    var made = target == null;
                    if (made)
                    {
                        var now = OData.Date(DateTimeOffset.UtcNow);
                        target = instrumentLists.Create(new JsonObject { ["Name"] = listName, ["Count"] = 0, ["Created"] = now, ["Modified"] = now, ["UserId"] = Owner(ctx) });
                    }
                    var appended = AppendValidated(items, kind, OData.Text(target, "ListId"), matching, false);
                    results.Add(new JsonObject
                    {
                        ["AppendedInstrumentCount"] = appended.Item1,
                        ["DuplicateInstrumentCount"] = appended.Item2.Count,
                        ["Message"] = string.Format(CultureInfo.InvariantCulture, "{0} of {1} matching instruments added to {2}instrument list '{3}'.",
                            appended.Item1, matching.Count, made ? "the new " : "", listName),
                    });
                }
                return OData.Collection(ctx, results, "Collection(" + SubjectLists + "AddToInstrumentListResult)");
            });

            api.MapPost("Extractions/CriteriaLists({key})" + Bound + "CriteriaListCopy", async (HttpContext ctx, string key) =>
            {
                var list = lists.GetOrThrow(OData.ParseKey(key));
                var name = OData.Text(await OData.ReadBody(ctx), "NameOfCopy");
                CheckName(lists, name, null, "Criteria");
                var now = OData.Date(DateTimeOffset.UtcNow);
                list.Remove("ListId");
                list["Name"] = name;
                list["Created"] = now;
                list["Modified"] = now;
                list["UserId"] = Owner(ctx);
                return OData.Entity(ctx, WithoutOwner(lists.Create(list)), "CriteriaLists/$entity");
            });

            api.MapPost("Extractions/CriteriaLists({key})" + Bound + "CriteriaListRename", async (HttpContext ctx, string key) =>
            {
                var id = lists.KeyOf(lists.GetOrThrow(OData.ParseKey(key)));
                var name = OData.Text(await OData.ReadBody(ctx), "NewListName");
                CheckName(lists, name, id, "Criteria");
                lists.Patch(id, new JsonObject { ["Name"] = name, ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
                return OData.NoContent();
            });

            api.MapPost("Extractions/CriteriaListUpdateFilters", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var list = lists.GetOrThrow(OData.Text(body, "ListId"));
                var type = CriteriaType(store, OData.Text(list, "Type"));
                foreach (var filter in Array(body, "Filters").OfType<JsonObject>())
                {
                    FilterField(type, filter);
                }
                lists.Patch(lists.KeyOf(list), new JsonObject
                {
                    ["Filters"] = Array(body, "Filters").DeepClone(),
                    ["PreferredIdentifierType"] = OData.Text(body, "PreferredIdentifierType"),
                    ["Modified"] = OData.Date(DateTimeOffset.UtcNow),
                });
                return OData.NoContent();
            });

            api.MapPost("Extractions/CriteriaListDeleteAllForUser", (HttpContext ctx) =>
            {
                DeleteLists(lists, null, lists.Where(l => OData.AsString(l["UserId"]) == OData.AsString(Owner(ctx))).Select(lists.KeyOf));
                return OData.NoContent();
            });

            api.MapPost("Extractions/CriteriaListDeleteMultiple", async (HttpContext ctx) =>
            {
                DeleteLists(lists, null, Array(await OData.ReadBody(ctx), "ListIds").Select(OData.AsString));
                return OData.NoContent();
            });

            api.MapGet("Extractions/CriteriaListExists({args})", (HttpContext ctx) =>
                OData.Value(ctx, lists.Contains(OData.Arg(OData.Args(ctx), "ListId")), "Edm.Boolean"));
        }

        /// <summary>The instruments of the criteria list type's universe that pass every filter of the list, as ValidatedInstruments.</summary>
        private static List<JsonObject> CriteriaInstruments(Store store, JsonObject list)
        {
            var type = CriteriaType(store, OData.Text(list, "Type"));
            var filters = Array(list, "Filters").OfType<JsonObject>().ToList();
            var universe = OData.Text(type, "UniverseGroup");
            return Rows(store, false)
                .Where(i => universe == null || string.Equals(OData.Text(i, "Group"), universe, StringComparison.OrdinalIgnoreCase))
                .Where(i => filters.All(f => Matches(i, FilterField(type, f), f)))
                .Select(i => Validated(i, null, OData.Text(list, "PreferredIdentifierType"), false))
                .ToList();
        }

        /// <summary>The criteria list type of tables.extractions.criteriaFilters; 400 if there is none.</summary>
        private static JsonObject CriteriaType(Store store, string type)
        {
            var node = OData.Resolve(store.TableNode("extractions"), "criteriaFilters/" + (type ?? "")) as JsonObject;
            if (node == null || string.IsNullOrEmpty(type))
            {
                throw OData.BadRequest("The criteria list type '" + type + "' is not supported.");
            }
            return node;
        }

        /// <summary>The instrument field a filter reads; 400 when the type offers no filter of that name.</summary>
        private static string FilterField(JsonObject type, JsonObject filter)
        {
            var name = OData.Text(filter, "Name");
            var info = Array(type, "Filters").OfType<JsonObject>().FirstOrDefault(f => string.Equals(OData.Text(f, "FilterName"), name, StringComparison.OrdinalIgnoreCase));
            if (info == null)
            {
                throw OData.BadRequest("The filter '" + name + "' is not available for this criteria list type.",
                    OData.ValidationMessage("Unknown filter '" + name + "'.", 4, "CriteriaListFilter", null, "Name"));
            }
            return OData.Text(info, "Field");
        }

        /// <summary>Whether an instrument passes one filter (by its @odata.type).</summary>
        private static bool Matches(JsonObject instrument, string field, JsonObject filter)
        {
            var value = OData.Resolve(instrument, field);
            var text = OData.AsString(value);
            var filterType = OData.Text(filter, "@odata.type") ?? "";
            if (filterType.EndsWith("MultiValueFilter", StringComparison.Ordinal))
            {
                var found = Array(filter, "Values").Any(v => string.Equals(OData.AsString(v), text, StringComparison.OrdinalIgnoreCase));
                return OData.Text(filter, "Op") == "NotIn" ? !found : found;
            }
            if (filterType.EndsWith("BooleanFilter", StringComparison.Ordinal))
            {
                var wanted = OData.Text(filter, "Value");
                return wanted == "All" || (wanted == "Yes") == string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (filterType.EndsWith("RangeFilter", StringComparison.Ordinal))
            {
                Func<JsonNode, double?> read = filterType.EndsWith("DateRangeFilter", StringComparison.Ordinal) ? (Func<JsonNode, double?>)OData.DateNumber : OData.Number;
                var v = read(value);
                var operand = read(filter["Value"]);
                var min = read(filter["Min"]);
                var max = read(filter["Max"]);
                if (v == null)
                {
                    return false;
                }
                switch (OData.Text(filter, "Op"))
                {
                    case "NotEqual": return v != operand;
                    case "GreaterThan": return v > operand;
                    case "GreaterThanOrEqual": return v >= operand;
                    case "LessThan": return v < operand;
                    case "LessThanOrEqual": return v <= operand;
                    case "Between": return (min == null || v >= min) && (max == null || v <= max);
                    default: return v == operand;
                }
            }
            return string.Equals(text, OData.Text(filter, "Value"), StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region data

        /// <summary>The instruments (or, for <paramref name="entities"/>, the legal entities) of data.json.</summary>
        private static List<JsonObject> Rows(Store store, bool entities)
        {
            return store.Table("instruments").OfType<JsonObject>().Where(i => (OData.Text(i, "InstrumentType") == "Entity") == entities).ToList();
        }

        private static List<KeyValuePair<string, JsonNode>> Identifiers(JsonObject row)
        {
            var identifiers = row["Identifiers"] as JsonObject;
            return identifiers == null ? new List<KeyValuePair<string, JsonNode>>() : identifiers.ToList();
        }

        private static JsonArray Array(JsonNode node, string path)
        {
            return OData.Resolve(node, path) as JsonArray ?? new JsonArray();
        }

        #endregion
    }
}
