// SelectServer, part of the stand-in for the Select REST API server: J14 users (Users/...).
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
    /// J14 Users (UsersContext):
    ///   GET Users/Users                 → {"value":[{UserId, UserName, Email, Phone}]} (the sign-in users of data.json "users", no passwords)
    ///   GET Users/Users(9000001)        → {UserId, UserName, Email, Phone}; with $expand=Claims,Preferences
    ///                                     (sent as ".../Users(9000001)/?$expand=Claims") also Claims:[…] / Preferences:{…};
    ///                                     an unknown id → 404
    ///   GET Users/UserPreferences(9000001) → {UserPreferenceId, ContentSettings:{…}, UiSettings:{…}} (one per user, key = UserId)
    ///   PUT Users/UserPreferences(9000001) with the whole preference → stored, 204 (ContentSettings and UiSettings are required)
    ///   GET Users/UserPreferences       → {"value":[…]}
    ///   GET Users/UserClaims            → {"value":[{UserClaimId, UserId, Type, Subject, Value}]} of the signed-in user
    ///   GET Users/UserClaims('9000001-1') → one claim
    ///   GET Users/UserGetUsersWithClaim(ClaimType='Role',ClaimSubject='CanView',ClaimValue='true')
    ///                                   → the users with such a claim (a null argument matches any), as Users/Users
    ///   GET Users/UserGetAllQadUsers    → the users with the claim of data.json tables.users "qadUserClaim"
    /// Preferences and claims start from data.json tables.users ("preferences", "claims").
    /// </summary>
    public static class UsersApi
    {
        private static readonly string[] UserProperties = { "UserId", "UserName", "Email", "Phone" };

        public static void Map(RouteGroupBuilder api, Store store)
        {
            var tables = store.TableNode("users") as JsonObject ?? new JsonObject();

            var preferences = Seed(store, "Users/UserPreferences", "UserPreferenceId", true, tables["preferences"] as JsonArray);
            EntitySetApi.Map(api, store, new EntitySetOptions("Users", "UserPreferences", "UserPreferenceId", true)
            {
                AllowCreate = false,
                AllowDelete = false,
                OnUpdate = (ctx, set, key, entity) =>
                {
                    foreach (var name in new[] { "ContentSettings", "UiSettings" })
                    {
                        if (!(entity[name] is JsonObject))
                        {
                            throw OData.BadRequest("The user preference must have its " + name + ".",
                                OData.ValidationMessage(name + " is required.", itemType: "UserPreference", itemId: key, propertyName: name));
                        }
                    }
                    return entity;
                },
            });

            var claims = Seed(store, "Users/UserClaims", "UserClaimId", false, tables["claims"] as JsonArray);
            api.MapGet("Users/UserClaims", (HttpContext ctx) =>
                OData.Collection(ctx, ClaimsOf(claims, OData.User(ctx)["UserId"]), "UserClaims"));
            api.MapGet("Users/UserClaims({key})", (HttpContext ctx, string key) =>
                OData.Entity(ctx, claims.GetOrThrow(OData.ParseKey(key)), "UserClaims/$entity"));

            api.MapGet("Users/Users", (HttpContext ctx) =>
                OData.Collection(ctx, store.Users().Select(u => (JsonNode)Shape(ctx, u, preferences, claims)), "Users"));
            api.MapGet("Users/Users({key})", (HttpContext ctx, string key) =>
            {
                var id = OData.ParseKey(key);
                var user = store.Users().FirstOrDefault(u => OData.AsString(u["UserId"]) == id);
                if (user == null)
                {
                    throw OData.NotFound("User with UserId = " + id + " not found.");
                }
                return OData.Entity(ctx, Shape(ctx, user, preferences, claims), "Users/$entity");
            });

            api.MapGet("Users/UserGetUsersWithClaim({args})", (HttpContext ctx) =>
            {
                var args = OData.Args(ctx);
                return OData.Collection(ctx, UsersWithClaim(ctx, store, preferences, claims, OData.Arg(args, "ClaimType"), OData.Arg(args, "ClaimSubject"), OData.Arg(args, "ClaimValue")), "Users");
            });
            api.MapGet("Users/UserGetAllQadUsers", (HttpContext ctx) =>
            {
                var qad = tables["qadUserClaim"] ?? new JsonObject();
                return OData.Collection(ctx, UsersWithClaim(ctx, store, preferences, claims, OData.Text(qad, "Type"), OData.Text(qad, "Subject"), OData.Text(qad, "Value")), "Users");
            });
        }

        /// <summary>The store's set, filled from data.json on first use.</summary>
        private static EntitySet Seed(Store store, string name, string key, bool intKey, JsonArray rows)
        {
            var set = store.Set(name, key, intKey);
            if (set.Count == 0 && rows != null)
            {
                foreach (var row in rows.OfType<JsonObject>())
                {
                    set.Create(row);
                }
            }
            return set;
        }

        /// <summary>The users with a claim of this type, subject and value (a null one matches any).</summary>
        private static IEnumerable<JsonNode> UsersWithClaim(HttpContext ctx, Store store, EntitySet preferences, EntitySet claims, string type, string subject, string value)
        {
            Func<JsonObject, string, string, bool> matches = (c, name, wanted) => wanted == null || string.Equals(OData.AsString(c[name]), wanted, StringComparison.OrdinalIgnoreCase);
            var userIds = claims.Where(c => matches(c, "Type", type) && matches(c, "Subject", subject) && matches(c, "Value", value))
                .Select(c => OData.AsString(c["UserId"]))
                .ToList();
            return store.Users().Where(u => userIds.Contains(OData.AsString(u["UserId"]))).Select(u => (JsonNode)Shape(ctx, u, preferences, claims));
        }

        private static IEnumerable<JsonNode> ClaimsOf(EntitySet claims, JsonNode userId)
        {
            var id = OData.AsString(userId);
            return claims.Where(c => OData.AsString(c["UserId"]) == id).Select(c => (JsonNode)c);
        }

        /// <summary>A sign-in user as the SDK's User (no password), with what $expand asks for.</summary>
        private static JsonObject Shape(HttpContext ctx, JsonObject user, EntitySet preferences, EntitySet claims)
        {
            var result = new JsonObject();
            foreach (var name in UserProperties)
            {
                result[name] = user[name] == null ? null : user[name].DeepClone();
            }

            var expand = ctx.Request.Query["$expand"].ToString()
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(e => e.Trim())
                .ToList();
            if (expand.Contains("Claims", StringComparer.OrdinalIgnoreCase))
            {
                result["Claims"] = new JsonArray(ClaimsOf(claims, user["UserId"]).ToArray());
            }
            if (expand.Contains("Preferences", StringComparer.OrdinalIgnoreCase))
            {
                result["Preferences"] = preferences.Get(OData.AsString(user["UserId"]));
            }
            return result;
        }
    }
}
