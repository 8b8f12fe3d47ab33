// SelectServer, part of the stand-in for the Select REST API server: the generic CRUD routes of one entity set.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Linq;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>What EntitySetApi.Map maps for one entity set.</summary>
    public sealed class EntitySetOptions
    {
        public EntitySetOptions(string context, string name, string keyProperty, bool intKey = false)
        {
            Context = context;
            Name = name;
            KeyProperty = keyProperty;
            IntKey = intKey;
            AllowCreate = true;
            AllowUpdate = true;
            AllowDelete = true;
        }

        /// <summary>The context segment, e.g. "Extractions".</summary>
        public string Context { get; private set; }

        /// <summary>The entity set, e.g. "InstrumentLists".</summary>
        public string Name { get; private set; }

        /// <summary>The key property, e.g. "ListId".</summary>
        public string KeyProperty { get; private set; }

        /// <summary>True for number keys (Set(42)), false for text keys (Set('0x12')).</summary>
        public bool IntKey { get; private set; }

        public bool AllowCreate { get; set; }

        public bool AllowUpdate { get; set; }

        public bool AllowDelete { get; set; }

        /// <summary>Only GET (list and by key).</summary>
        public EntitySetOptions ReadOnly()
        {
            AllowCreate = false;
            AllowUpdate = false;
            AllowDelete = false;
            return this;
        }

        /// <summary>Server-driven page size of the list (null: all, unless Prefer: odata.maxpagesize).</summary>
        public int? PageSize { get; set; }

        /// <summary>
        /// Before a POST is stored: check (throw ODataException, e.g. OData.BadRequest) and/or
        /// complete the body; returns what is stored.
        /// </summary>
        public Func<HttpContext, EntitySet, JsonObject, JsonObject> OnCreate { get; set; }

        /// <summary>
        /// Before a PUT/PATCH is stored: (ctx, set, key, the entity as it would be after the
        /// change) → what is stored; throw to refuse.
        /// </summary>
        public Func<HttpContext, EntitySet, string, JsonObject, JsonObject> OnUpdate { get; set; }

        /// <summary>Before a DELETE: throw to refuse (e.g. still in use).</summary>
        public Action<HttpContext, EntitySet, string> OnDelete { get; set; }

        /// <summary>Shapes each entity on the way out (e.g. drop internal fields); null keeps it.</summary>
        public Func<HttpContext, JsonObject, JsonObject> OnRead { get; set; }

        /// <summary>The store's set name, "Context/Name".</summary>
        public string SetName
        {
            get { return Context + "/" + Name; }
        }
    }

    /// <summary>
    /// Generic routes for one entity set over the store: GET Set (with query options and paging),
    /// GET Set(key), POST Set (201 + Location, generated key), PUT Set(key) and PATCH Set(key)
    /// (204), DELETE Set(key) (204); an unknown key is the OData 404.
    /// </summary>
    public static class EntitySetApi
    {
        /// <summary>Maps the routes and returns the store's set (seeded from data.json).</summary>
        public static EntitySet Map(IEndpointRouteBuilder api, Store store, EntitySetOptions options)
        {
            var set = store.Set(options.SetName, options.KeyProperty, options.IntKey);
            var collection = options.Context + "/" + options.Name;
            var single = collection + "({key})";
            Func<HttpContext, JsonObject, JsonObject> read = (ctx, e) => options.OnRead == null ? e : options.OnRead(ctx, e);

            api.MapGet(collection, (HttpContext ctx) =>
                OData.Collection(ctx, set.All().Select(e => (JsonNode)read(ctx, e)), options.Name, options.PageSize));

            api.MapGet(single, (HttpContext ctx, string key) =>
                OData.Entity(ctx, read(ctx, set.GetOrThrow(OData.ParseKey(key))), options.Name + "/$entity"));

            if (options.AllowCreate)
            {
                api.MapPost(collection, async (HttpContext ctx) =>
                {
                    var body = await OData.ReadBody(ctx);
                    if (options.OnCreate != null)
                    {
                        body = options.OnCreate(ctx, set, body);
                    }
                    var created = set.Create(body);
                    return OData.Created(ctx, read(ctx, created), options.Name, set.KeyOf(created), options.IntKey);
                });
            }

            if (options.AllowUpdate)
            {
                api.MapPut(single, async (HttpContext ctx, string key) =>
                {
                    var id = OData.ParseKey(key);
                    var body = await OData.ReadBody(ctx);
                    set.GetOrThrow(id);
                    if (options.OnUpdate != null)
                    {
                        long number;
                        body[options.KeyProperty] = options.IntKey && long.TryParse(id, out number) ? JsonValue.Create(number) : JsonValue.Create(id);
                        body = options.OnUpdate(ctx, set, id, body);
                    }
                    if (set.Replace(id, body) == null)
                    {
                        throw set.NotFound(id);
                    }
                    return OData.NoContent();
                });

                api.MapPatch(single, async (HttpContext ctx, string key) =>
                {
                    var id = OData.ParseKey(key);
                    var body = await OData.ReadBody(ctx);
                    if (options.OnUpdate != null)
                    {
                        var merged = set.GetOrThrow(id);
                        foreach (var property in OData.StripAnnotations(body).Where(p => p.Key != "@odata.type").ToList())
                        {
                            merged[property.Key] = property.Value == null ? null : property.Value.DeepClone();
                        }
                        if (set.Replace(id, options.OnUpdate(ctx, set, id, merged)) == null)
                        {
                            throw set.NotFound(id);
                        }
                    }
                    else if (set.Patch(id, body) == null)
                    {
                        throw set.NotFound(id);
                    }
                    return OData.NoContent();
                });
            }

            if (options.AllowDelete)
            {
                api.MapDelete(single, (HttpContext ctx, string key) =>
                {
                    var id = OData.ParseKey(key);
                    set.GetOrThrow(id);
                    if (options.OnDelete != null)
                    {
                        options.OnDelete(ctx, set, id);
                    }
                    if (!set.Delete(id))
                    {
                        throw set.NotFound(id);
                    }
                    return OData.NoContent();
                });
            }

            return set;
        }
    }
}
