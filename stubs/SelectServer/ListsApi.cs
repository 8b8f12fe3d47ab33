namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.Json.Nodes;
    using System.Text.RegularExpressions;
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
    ///   POST EntityListValidateIdentifiers {InputsForValidation,KeepDuplicates,IncludeParentAndUltimateParent}
    ///        → {ValidatedEntities,ValidationResult:{ValidEntityCount,ValidationDuplicates,Messages}}
    ///   POST InstrumentSearch {IdentifierType,Identifier ('*' wildcards),InstrumentTypeGroups,PreferredIdentifierType,MaxSearchResult}
    ///        → {"value":[ValidatedInstrument]}
    ///   InstrumentLists / EntityLists: GET, GET('id'), POST (Name required and unique → else 400), PUT, DELETE;
    ///        the items are the store sets Extractions/InstrumentListItems / Extractions/EntityListItems (ListId, Order).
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
    /// </summary>
    public static class ListsApi
    {
        private const string Bound = "/ValvaTo.Select.Api.Extractions.";

        private const string SubjectLists = "ValvaTo.Select.Api.Extractions.SubjectLists.";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            MapValidation(api, store);
            MapList(api, store, new ListKind("Instrument", "InstrumentLists", "InstrumentListItems", "InstrumentListItemKey", "InstrumentKey", "GetAllInstruments", false));
            MapList(api, store, new ListKind("Entity", "EntityLists", "EntityListItems", "EntityListItemKey", "EntityKey", "GetAllEntities", true));
            MapCriteriaLists(api, store);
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
                var validation = Validate(store, Array(body, "InputsForValidation"), false, OData.Flag(body, "Options/AllowDuplicateInstruments"));
                return OData.Entity(ctx, ValidateReply(validation, false), SubjectLists + "InstrumentsValidateIdentifiersResult");
            });

            api.MapPost("Extractions/EntityListValidateIdentifiers", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var validation = Validate(store, Array(body, "InputsForValidation"), true, OData.Flag(body, "KeepDuplicates"));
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
            public JsonArray Duplicates = new JsonArray();
            public JsonArray Messages = new JsonArray();
            public bool Entities;
        }

        /// <summary>
        /// Looks each input up; unknown ones give an Error message, repeats (unless kept) a
        /// validation duplicate {Index, Duplicate}.
        /// </summary>
        private static Validation Validate(Store store, JsonArray inputs, bool entities, bool keepDuplicates)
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
                if (row == null)
                {
                    result.Messages.Add(new JsonObject
                    {
                        ["Severity"] = "Error",
                        ["Message"] = (type ?? "Identifier") + ", " + identifier + (string.IsNullOrEmpty(source) ? "" : " (" + source + ")") + " (not found)",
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
                result["OpenAccessSegments"] = new JsonArray();
                result["StandardSegments"] = new JsonArray(validation.Valid
                    .GroupBy(v => OData.Text(v, "InstrumentType"))
                    .Select(g => (JsonNode)new JsonObject { ["Code"] = g.Key, ["Description"] = g.Key, ["Count"] = g.Count() })
                    .ToArray());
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
            var items = store.Set("Extractions/" + kind.ItemSet, kind.ItemKey);
            EntitySet lists = null;
            Func<JsonObject, JsonObject> shape = list =>
            {
                list.Remove("@odata.type");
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
                    return body;
                },
                OnUpdate = (ctx, set, key, body) =>
                {
                    CheckName(set, OData.Text(body, "Name"), key, kind.Prefix);
                    var stored = set.GetOrThrow(key);
                    body.Remove("Items");
                    body["Created"] = stored["Created"] == null ? null : stored["Created"].DeepClone();
                    body["Modified"] = OData.Date(DateTimeOffset.UtcNow);
                    return body;
                },
                OnDelete = (ctx, set, key) =>
                {
                    foreach (var item in items.Where(i => OData.Text(i, "ListId") == key))
                    {
                        items.Delete(items.KeyOf(item));
                    }
                },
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
            var keep = OData.Flag(body, "KeepDuplicates");
            var validation = Validate(store, Array(body, "Identifiers"), kind.Entities, keep);
            if (replace)
            {
                foreach (var item in items.Where(i => OData.Text(i, "ListId") == listId))
                {
                    items.Delete(items.KeyOf(item));
                }
            }
            var appended = AppendValidated(items, kind, listId, validation.Valid, keep);
            lists.Patch(listId, new JsonObject { ["Modified"] = OData.Date(DateTimeOffset.UtcNow) });
            return new JsonObject
            {
                ["ValidationResult"] = ValidationResult(validation),
                ["AppendResult"] = new JsonObject
                {
                    [kind.Entities ? "AppendedEntityCount" : "AppendedInstrumentCount"] = appended.Item1,
                    ["AppendDuplicates"] = appended.Item2,
                },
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
                    var of = (JsonObject)v.DeepClone();
                    of["Identifier"] = OData.Text(already, "Identifier");
                    of["IdentifierType"] = OData.Text(already, "IdentifierType");
                    duplicates.Add(new JsonObject { ["Duplicate"] = v.DeepClone(), ["DuplicateOf"] = of });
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
            var lists = EntitySetApi.Map(api, store, new EntitySetOptions("Extractions", "CriteriaLists", "ListId") { AllowCreate = false, AllowUpdate = false });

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
                });
                return OData.Entity(ctx, created, "CriteriaLists/$entity");
            });

            api.MapGet("Extractions/CriteriaListGetByName({args})", (HttpContext ctx) =>
            {
                var name = OData.Arg(OData.Args(ctx), "ListName");
                var list = lists.FindBy("Name", name);
                if (list == null)
                {
                    throw OData.NotFound("No criteria list named '" + name + "' exists.");
                }
                return OData.Entity(ctx, list, "CriteriaLists/$entity");
            });

            api.MapPost("Extractions/CriteriaLists({key})" + Bound + "CriteriaListAddToInstrumentList", async (HttpContext ctx, string key) =>
            {
                var list = lists.GetOrThrow(OData.ParseKey(key));
                var body = await OData.ReadBody(ctx);
                var type = CriteriaType(store, OData.Text(list, "Type"));
                var filters = Array(list, "Filters").OfType<JsonObject>().ToList();
                var universe = OData.Text(type, "UniverseGroup");
                var matching = Rows(store, false)
                    .Where(i => universe == null || string.Equals(OData.Text(i, "Group"), universe, StringComparison.OrdinalIgnoreCase))
                    .Where(i => filters.All(f => Matches(i, FilterField(type, f), f)))
                    .Select(i => Validated(i, null, OData.Text(list, "PreferredIdentifierType"), false))
                    .ToList();

                var instrumentLists = store.Set("Extractions/InstrumentLists", "ListId");
                var items = store.Set("Extractions/InstrumentListItems", "InstrumentListItemKey");
                var kind = new ListKind("Instrument", "InstrumentLists", "InstrumentListItems", "InstrumentListItemKey", "InstrumentKey", "GetAllInstruments", false);
                var results = new List<JsonNode>();
                foreach (var listName in Array(body, "InstrumentListNames").Select(OData.AsString))
                {
                    var target = instrumentLists.FindBy("Name", listName);
                    var made = target == null;
                    if (made)
                    {
                        var now = OData.Date(DateTimeOffset.UtcNow);
                        target = instrumentLists.Create(new JsonObject { ["Name"] = listName, ["Count"] = 0, ["Created"] = now, ["Modified"] = now });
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
