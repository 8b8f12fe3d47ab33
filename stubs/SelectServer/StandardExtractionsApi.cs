// SelectServer, part of the stand-in for the Select REST API server: J12 standard extractions (StandardExtractions/...).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J12 Standard extractions (StandardExtractionsContext), all GET under StandardExtractions/:
    ///   Subscriptions, Subscriptions('id')             → Subscription {SubscriptionId, Name, Description, RetentionDays}
    ///   Packages, Packages('id')                       → Package {PackageId, SubscriptionId, Name, Description}
    ///   PackageGetPackagesBySubscriptionId(Id='S')     → the packages of that subscription
    ///   UserPackages, UserPackages('id')               → the signed-in user's UserPackage {UserPackageId, PackageId,
    ///                                                    PackageName, SubscriptionId, SubscriptionName}
    ///   UserPackageDeliveries, UserPackageDeliveries('id')
    ///                                                  → UserPackageDelivery {PackageDeliveryId, UserPackageId, SubscriptionId,
    ///                                                    Name, CreateDateTime, ReleaseDateTime, FileSizeBytes, Frequency, ContentMd5}
    ///   UserPackageDeliveryGetUserPackageDeliveriesByPackageId(PackageId='P')
    ///                                                  → the user's deliveries of that package, newest first (an unknown
    ///                                                    package id gives an empty list: the function is a filter)
    ///   UserPackageDeliveryGetUserPackageDeliveriesByDateRange(SubscriptionId='S',FromDate=2024-01-01T00:00:00.000Z,ToDate=null)
    ///                                                  → the user's deliveries of that subscription released in the range
    ///                                                    (bounds inclusive, unquoted dates, null = open)
    ///   UserPackageDeliveries('id')/$value             → the file (data.json "Content"), with Range support
    ///   PackageDeliveries, PackageDeliveries('id')     → PackageDelivery; POST / PUT / PATCH / DELETE change the store (the
    ///                                                    PackageId must name a package, whose SubscriptionId it takes)
    ///   PackageDeliveries('id')/$value                 → the file, with Range support
    ///   PackageDeliveryGetPackageDeliveriesByPackageId(PackageId='P') → the deliveries of that package (unknown: empty)
    ///   PackageGetByVenueId(VenueId='XLON')            → the package of the deliveries of that venue (none: 404)
    /// Data: data.json tables.standardExtractions {subscriptions, packages, userPackages [{UserPackageId, PackageId,
    /// UserId}], deliveries [{PackageDeliveryId, PackageId, SubscriptionId, VenueId, Name, CreateDateTime, ReleaseDateTime,
    /// Frequency, Content}]} (they seed the set PackageDeliveries; a user's deliveries are those of the packages of the
    /// user's user packages); FileSizeBytes and ContentMd5 are computed from Content.
    /// </summary>
    public static class StandardExtractionsApi
    {
        private const string Context = "StandardExtractions";

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var data = store.TableNode("standardExtractions") as JsonObject ?? new JsonObject();
            var subscriptions = Rows(data, "subscriptions");
            var packages = Rows(data, "packages");

            var subscriptionSet = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "Subscriptions", "SubscriptionId").ReadOnly());
            Seed(subscriptionSet, subscriptions);
            var packageSet = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "Packages", "PackageId").ReadOnly());
            Seed(packageSet, packages);
            var deliverySet = EntitySetApi.Map(api, store, new EntitySetOptions(Context, "PackageDeliveries", "PackageDeliveryId")
            {
                OnCreate = (ctx, set, body) => OfPackage(packageSet, body),
                OnUpdate = (ctx, set, key, body) =>
                {
                    var stored = set.GetOrThrow(key);
                    foreach (var member in new[] { "Content", "ContentBytes" })
                    {
                        body[member] = stored[member] == null ? null : stored[member].DeepClone();
                    }
                    return OfPackage(packageSet, body);
                },
                OnRead = (ctx, e) => WithFileFacts(e),
            });
            Seed(deliverySet, Rows(data, "deliveries"));

            api.MapGet(Context + "/PackageDeliveries({key})/$value", (HttpContext ctx, string key) =>
            {
                var row = deliverySet.GetOrThrow(OData.ParseKey(key));
                return OData.Stream(FileOf(row), "application/octet-stream", OData.AsString(row["Name"]));
            });

            api.MapGet(Context + "/PackageDeliveryGetPackageDeliveriesByPackageId({args})", (HttpContext ctx) =>
            {
                var packageId = OData.Arg(OData.Args(ctx), "PackageId");
                var found = deliverySet.Where(d => string.Equals(OData.AsString(d["PackageId"]), packageId, StringComparison.OrdinalIgnoreCase));
                return OData.Collection(ctx, found.Select(d => (JsonNode)WithFileFacts(d)), "PackageDeliveries");
            });

            api.MapGet(Context + "/PackageGetByVenueId({args})", (HttpContext ctx) =>
            {
                var venueId = OData.Arg(OData.Args(ctx), "VenueId");
                var delivery = deliverySet.FindBy("VenueId", venueId);
                if (delivery == null)
                {
                    throw OData.NotFound("No Package with VenueId " + OData.FormatKey(venueId) + " exists.");
                }
                return OData.Entity(ctx, packageSet.GetOrThrow(OData.AsString(delivery["PackageId"])), "Packages/$entity");
            });

            api.MapGet(Context + "/PackageGetPackagesBySubscriptionId({args})", (HttpContext ctx) =>
            {
                var id = OData.Arg(OData.Args(ctx), "Id");
                var found = packageSet.Where(p => string.Equals(OData.AsString(p["SubscriptionId"]), id, StringComparison.OrdinalIgnoreCase));
                return OData.Collection(ctx, found, "Packages");
            });

            api.MapGet(Context + "/UserPackages", (HttpContext ctx) =>
                OData.Collection(ctx, UserPackages(ctx, data), "UserPackages"));

            api.MapGet(Context + "/UserPackages({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, Find(UserPackages(ctx, data), "UserPackageId", OData.ParseKey(key), "UserPackage"), "UserPackages/$entity"));

            api.MapGet(Context + "/UserPackageDeliveries", (HttpContext ctx) =>
                OData.Collection(ctx, Deliveries(ctx, data, deliverySet), "UserPackageDeliveries"));

            api.MapGet(Context + "/UserPackageDeliveries({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, Find(Deliveries(ctx, data, deliverySet), "PackageDeliveryId", OData.ParseKey(key), "UserPackageDelivery"), "UserPackageDeliveries/$entity"));

            api.MapGet(Context + "/UserPackageDeliveries({key})/$value", (HttpContext ctx, string key) =>
            {
                var delivery = Find(Deliveries(ctx, data, deliverySet), "PackageDeliveryId", OData.ParseKey(key), "UserPackageDelivery");
                var row = deliverySet.Get(OData.AsString(delivery["PackageDeliveryId"]));
                return OData.Stream(FileOf(row), "application/octet-stream", OData.AsString(row["Name"]));
            });

            // PackageDeliveryOperations.SetSaveStream: the body becomes the delivery's file, kept as
            // ContentBytes (base64) in place of its text (Content).
            api.MapPut(Context + "/PackageDeliveries({key})/$value", async (HttpContext ctx, string key) =>
            {
                var id = OData.ParseKey(key);
                deliverySet.GetOrThrow(id);
                var bytes = await SchedulesApi.ReadBytes(ctx);
                deliverySet.Update(id, row =>
                {
                    row.Remove("Content");
                    row["ContentBytes"] = Convert.ToBase64String(bytes);
                });
                return OData.NoContent();
            });

            api.MapGet(Context + "/UserPackageDeliveryGetUserPackageDeliveriesByPackageId({args})", (HttpContext ctx) =>
            {
                var packageId = OData.Arg(OData.Args(ctx), "PackageId");
                var userPackageIds = UserPackages(ctx, data)
                    .Where(u => string.Equals(OData.AsString(u["PackageId"]), packageId, StringComparison.OrdinalIgnoreCase))
                    .Select(u => OData.AsString(u["UserPackageId"]))
                    .ToList();
                var found = Deliveries(ctx, data, deliverySet).Where(d => userPackageIds.Contains(OData.AsString(d["UserPackageId"])));
                return OData.Collection(ctx, found, "UserPackageDeliveries");
            });

            api.MapGet(Context + "/UserPackageDeliveryGetUserPackageDeliveriesByDateRange({args})", (HttpContext ctx) =>
            {
                var args = OData.Args(ctx);
                var subscriptionId = OData.Arg(args, "SubscriptionId");
                var from = DateArg(args, "FromDate");
                var to = DateArg(args, "ToDate");
                if (from.HasValue && to.HasValue && to.Value < from.Value)
                {
                    throw OData.BadRequest("ToDate must not be before FromDate.");
                }
                var found = Deliveries(ctx, data, deliverySet).Where(d =>
                {
                    var released = DateTimeOffset.Parse(OData.AsString(d["ReleaseDateTime"]), CultureInfo.InvariantCulture);
                    return (subscriptionId == null || string.Equals(OData.AsString(d["SubscriptionId"]), subscriptionId, StringComparison.OrdinalIgnoreCase))
                        && (!from.HasValue || released >= from.Value)
                        && (!to.HasValue || released <= to.Value);
                });
                return OData.Collection(ctx, found, "UserPackageDeliveries");
            });
        }

        private static List<JsonObject> Rows(JsonObject data, string name)
        {
            var rows = data[name] as JsonArray;
            return rows == null ? new List<JsonObject>() : rows.OfType<JsonObject>().Select(r => (JsonObject)r.DeepClone()).ToList();
        }

        private static void Seed(EntitySet set, List<JsonObject> rows)
        {
            if (set.Count == 0)
            {
                foreach (var row in rows)
                {
                    set.Create(row);
                }
            }
        }

        private static JsonObject Find(IEnumerable<JsonNode> rows, string keyProperty, string key, string typeName)
        {
            var row = rows.OfType<JsonObject>().FirstOrDefault(r => string.Equals(OData.AsString(r[keyProperty]), key, StringComparison.OrdinalIgnoreCase));
            if (row == null)
            {
                throw OData.NotFound(string.Format("No {0} entity with key {1} exists.", typeName, OData.FormatKey(key)));
            }
            return row;
        }

        private static DateTimeOffset? DateArg(Dictionary<string, object> args, string name)
        {
            var text = OData.Arg(args, name);
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            DateTimeOffset value;
            if (!DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out value))
            {
                throw OData.BadRequest("The parameter '" + name + "' is not a valid date: '" + text + "'.");
            }
            return value;
        }

        /// <summary>The signed-in user's user packages, with the names of their package and subscription.</summary>
        private static List<JsonNode> UserPackages(HttpContext ctx, JsonObject data)
        {
            var userId = OData.AsString(OData.User(ctx)["UserId"]);
            var packages = Rows(data, "packages");
            var subscriptions = Rows(data, "subscriptions");
            var result = new List<JsonNode>();
            foreach (var row in Rows(data, "userPackages").Where(u => OData.AsString(u["UserId"]) == userId))
            {
                var package = packages.FirstOrDefault(p => OData.AsString(p["PackageId"]) == OData.AsString(row["PackageId"])) ?? new JsonObject();
                var subscription = subscriptions.FirstOrDefault(s => OData.AsString(s["SubscriptionId"]) == OData.AsString(package["SubscriptionId"])) ?? new JsonObject();
                result.Add(new JsonObject
                {
                    ["UserPackageId"] = OData.AsString(row["UserPackageId"]),
                    ["PackageId"] = OData.AsString(row["PackageId"]),
                    ["PackageName"] = OData.AsString(package["Name"]),
                    ["SubscriptionId"] = OData.AsString(package["SubscriptionId"]),
                    ["SubscriptionName"] = OData.AsString(subscription["Name"]),
                });
            }
            return result;
        }

        /// <summary>A delivery to store: its PackageId must name a package, whose SubscriptionId it takes.</summary>
        private static JsonObject OfPackage(EntitySet packages, JsonObject delivery)
        {
            var package = packages.Get(OData.AsString(delivery["PackageId"]) ?? "");
            if (package == null)
            {
                throw OData.BadRequest("The package delivery's PackageId names no package.",
                    OData.ValidationMessage("PackageId is not a package.", itemType: "PackageDelivery", propertyName: "PackageId"));
            }
            delivery["SubscriptionId"] = OData.AsString(package["SubscriptionId"]);
            return delivery;
        }

        /// <summary>A delivery's file: the bytes saved by PUT …/$value, else its text (Content).</summary>
        private static byte[] FileOf(JsonObject delivery)
        {
            return SchedulesApi.ContentsOf(delivery, "Content");
        }

        /// <summary>A stored delivery as the SDK reads it: FileSizeBytes and ContentMd5 of its file, not the file.</summary>
        private static JsonObject WithFileFacts(JsonObject delivery)
        {
            if (delivery["Content"] != null || delivery["ContentBytes"] != null)
            {
                var content = FileOf(delivery);
                delivery["FileSizeBytes"] = content.Length;
                delivery["ContentMd5"] = Convert.ToBase64String(MD5.HashData(content));
            }
            delivery.Remove("Content");
            delivery.Remove("ContentBytes");
            return delivery;
        }

        /// <summary>The deliveries of the packages of the signed-in user's user packages, newest release first.</summary>
        private static List<JsonNode> Deliveries(HttpContext ctx, JsonObject data, EntitySet deliveries)
        {
            var userPackages = UserPackages(ctx, data).OfType<JsonObject>().ToList();
            var result = new List<JsonObject>();
            foreach (var row in deliveries.All())
            {
                var userPackage = userPackages.FirstOrDefault(u => OData.AsString(u["PackageId"]) == OData.AsString(row["PackageId"]));
                if (userPackage == null)
                {
                    continue;
                }
                var file = WithFileFacts((JsonObject)row.DeepClone());
                result.Add(new JsonObject
                {
                    ["PackageDeliveryId"] = OData.AsString(row["PackageDeliveryId"]),
                    ["UserPackageId"] = OData.AsString(userPackage["UserPackageId"]),
                    ["SubscriptionId"] = OData.AsString(userPackage["SubscriptionId"]),
                    ["Name"] = OData.AsString(row["Name"]),
                    ["CreateDateTime"] = OData.AsString(row["CreateDateTime"]),
                    ["ReleaseDateTime"] = OData.AsString(row["ReleaseDateTime"]),
                    ["FileSizeBytes"] = OData.Number(file["FileSizeBytes"]) ?? 0,
                    ["Frequency"] = OData.AsString(row["Frequency"]),
                    ["ContentMd5"] = OData.AsString(file["ContentMd5"]),
                });
            }
            return result
                .OrderByDescending(d => DateTimeOffset.Parse(OData.AsString(d["ReleaseDateTime"]), CultureInfo.InvariantCulture))
                .Cast<JsonNode>()
                .ToList();
        }
    }
}
