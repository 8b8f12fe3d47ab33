// SelectServer, part of the stand-in for the Select REST API server: J1 sign in (Authentication/RequestToken).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Text.Json.Nodes;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;

    /// <summary>
    /// J1 Sign in (AuthenticationContext; needs no token):
    ///   POST Authentication/RequestToken  body {"Credentials":{"Username":"…","Password":"…"}}
    ///        → {"@odata.context":"…/Authentication/$metadata#Edm.String","value":"&lt;token&gt;"} for a
    ///          user of data.json, else 401 {"error":{"code":"Unauthorized","message":…}}.
    ///   GET  Authentication/ValidateToken(Token='…')  (or ValidateToken?Token='…')
    ///        → {"@odata.context":"…#ValvaTo.Select.Api.Authentication.ValidateTokenResult","IsValid":…,"Expires":…}
    /// Every other request under the service root needs "Authorization: Token &lt;token&gt;" of a live
    /// token (checked in SelectServer's pipeline).
    /// </summary>
    public static class AuthenticationApi
    {
        public static void Map(RouteGroupBuilder api, Store store)
        {
            api.MapPost("Authentication/RequestToken", async (HttpContext ctx) =>
            {
                var body = await OData.ReadBody(ctx);
                var credentials = OData.Resolve(body, "Credentials") as JsonObject;
                if (credentials == null)
                {
                    throw OData.BadRequest("The request body must hold the parameter 'Credentials' with a Username and a Password.");
                }
                var userName = OData.AsString(OData.Resolve(credentials, "Username"));
                var password = OData.AsString(OData.Resolve(credentials, "Password"));
                if (string.IsNullOrEmpty(userName))
                {
                    throw OData.BadRequest("The Username of the Credentials is missing.",
                        OData.ValidationMessage("Username is required.", propertyName: "Username"));
                }

                var user = store.FindUser(userName, password);
                if (user == null)
                {
                    throw OData.Unauthorized("Invalid username or password.");
                }
                return OData.Value(ctx, store.IssueToken(user), "Edm.String");
            });

            api.MapGet("Authentication/ValidateToken({args})", (HttpContext ctx) => ValidateToken(ctx, store));
            api.MapGet("Authentication/ValidateToken()", (HttpContext ctx) => ValidateToken(ctx, store));
            api.MapGet("Authentication/ValidateToken", (HttpContext ctx) => ValidateToken(ctx, store));
        }

        private static IResult ValidateToken(HttpContext ctx, Store store)
        {
            var token = OData.Arg(OData.Args(ctx), "Token");
            if (string.IsNullOrEmpty(token))
            {
                throw OData.BadRequest("The parameter 'Token' is missing.");
            }
            var session = store.FindSession(token);
            var result = new JsonObject
            {
                ["IsValid"] = session != null,
                ["Expires"] = session == null ? null : OData.Date(session.Expires),
            };
            return OData.Entity(ctx, result, "ValvaTo.Select.Api.Authentication.ValidateTokenResult");
        }
    }
}
