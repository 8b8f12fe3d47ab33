// SelectServer, part of the stand-in for the Select REST API server: the OData helpers (keys, arguments, query options, replies, errors).
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// OData helpers for the part files: URLs and keys, function arguments, the request body,
    /// query options ($filter, $orderby, $skip, $top, $count, paging), replies and errors.
    /// </summary>
    public static class OData
    {
        /// <summary>The service root path with its trailing slash.</summary>
        public const string Root = SelectServer.RootPath + "/";

        public const string JsonContentType = "application/json; odata.metadata=minimal; odata.streaming=true; IEEE754Compatible=false; charset=utf-8";

        internal const string UserItemKey = "SelectServer.User";

        internal static readonly JsonSerializerOptions WriteOptions = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        #region URLs, context

        /// <summary>E.g. http://127.0.0.1:5080/RestApi/v1/</summary>
        public static string ServiceRoot(HttpContext ctx)
        {
            return ctx.Request.Scheme + "://" + ctx.Request.Host + ctx.Request.PathBase + Root;
        }

        /// <summary>The full URL of the request, query included.</summary>
        public static string RequestUrl(HttpContext ctx)
        {
            return ctx.Request.Scheme + "://" + ctx.Request.Host + ctx.Request.PathBase + ctx.Request.Path + ctx.Request.QueryString;
        }

        /// <summary>The first segment after the service root, e.g. "Extractions".</summary>
        public static string ContextName(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            var i = path.IndexOf(Root, StringComparison.OrdinalIgnoreCase);
            if (i < 0)
            {
                return "";
            }
            var rest = path.Substring(i + Root.Length);
            var slash = rest.IndexOf('/');
            return slash < 0 ? rest : rest.Substring(0, slash);
        }

        /// <summary>E.g. http://host/RestApi/v1/Extractions/$metadata#InstrumentLists/$entity</summary>
        public static string ContextUrl(HttpContext ctx, string fragment)
        {
            return ServiceRoot(ctx) + ContextName(ctx) + "/$metadata#" + fragment;
        }

        /// <summary>E.g. http://host/RestApi/v1/Extractions/InstrumentLists('0x12')</summary>
        public static string EntityUrl(HttpContext ctx, string setName, string key, bool intKey = false)
        {
            return ServiceRoot(ctx) + ContextName(ctx) + "/" + setName + "(" + FormatKey(key, intKey) + ")";
        }

        /// <summary>'abc' (quotes doubled) for text keys, 42 for number keys.</summary>
        public static string FormatKey(string key, bool intKey = false)
        {
            return intKey ? key : "'" + (key ?? "").Replace("'", "''") + "'";
        }

        internal static bool IsUnderRoot(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            return path.StartsWith(Root, StringComparison.OrdinalIgnoreCase);
        }

        internal static bool IsAuthenticationPath(HttpContext ctx)
        {
            var path = ctx.Request.Path.Value ?? "";
            return path.StartsWith(Root + "Authentication/", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A copy of the signed-in user of this request (UserId, UserName, ...); null under Authentication/.</summary>
        public static JsonObject User(HttpContext ctx)
        {
            object user;
            return ctx.Items.TryGetValue(UserItemKey, out user) && user is JsonObject
                ? (JsonObject)((JsonObject)user).DeepClone()
                : null;
        }

        /// <summary>The store of the running server.</summary>
        public static Store Store(HttpContext ctx)
        {
            return ctx.RequestServices.GetRequiredService<Store>();
        }

        #endregion

        #region Prefer header

        /// <summary>
        /// All preferences of the Prefer header(s), e.g. respond-async, wait=0, odata.maxpagesize=10:
        /// ',' separates preferences; of each, the part before the first ';' (name or name=value)
        /// is taken and its parameters are ignored.
        /// </summary>
        public static Dictionary<string, string> Preferences(HttpContext ctx)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var header in ctx.Request.Headers["Prefer"])
            {
                if (header == null)
                {
                    continue;
                }
                foreach (var part in header.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var semicolon = part.IndexOf(';');
                    var text = (semicolon < 0 ? part : part.Substring(0, semicolon)).Trim();
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    var eq = text.IndexOf('=');
                    var name = eq < 0 ? text : text.Substring(0, eq).Trim();
                    var value = eq < 0 ? "" : text.Substring(eq + 1).Trim().Trim('"');
                    result[name] = value;
                }
            }
            return result;
        }

        /// <summary>True when the request asks for an async reply (Prefer: respond-async).</summary>
        public static bool PrefersRespondAsync(HttpContext ctx)
        {
            return Preferences(ctx).ContainsKey("respond-async");
        }

        /// <summary>The Start forms of the SDK send Prefer: respond-async, wait=0.</summary>
        public static bool PrefersStart(HttpContext ctx)
        {
            string wait;
            return PrefersRespondAsync(ctx) && Preferences(ctx).TryGetValue("wait", out wait) && wait == "0";
        }

        /// <summary>Prefer: odata.maxpagesize=N, or null.</summary>
        public static int? PreferredMaxPageSize(HttpContext ctx)
        {
            string value;
            int size;
            if (Preferences(ctx).TryGetValue("odata.maxpagesize", out value)
                && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out size) && size > 0)
            {
                return size;
            }
            return null;
        }

        #endregion

        #region keys, literals, arguments

        /// <summary>
        /// The key text in Set('0x12'), Set(42), Set(ListId='0x12'), Set(guid'…'): 0x12, 42, …
        /// (quotes removed, doubled quotes made single, %-escapes decoded).
        /// </summary>
        public static string ParseKey(string raw)
        {
            if (raw == null)
            {
                return null;
            }
            var text = Uri.UnescapeDataString(raw.Trim());
            if (text.StartsWith("(") && text.EndsWith(")"))
            {
                text = text.Substring(1, text.Length - 2).Trim();
            }
            var quote = text.IndexOf('\'');
            var eq = text.IndexOf('=');
            if (eq > 0 && (quote < 0 || eq < quote))
            {
                text = text.Substring(eq + 1).Trim();
            }
            return AsString(ParseLiteral(text));
        }

        /// <summary>
        /// An OData literal as a CLR value: 'text' → string, 42 → long, 1.5 → double, true/false →
        /// bool, null → null, Ns.Type'Value' / guid'…' / datetime'…' → the quoted text; anything
        /// else (e.g. a bare date) → its text. Inside quotes a quote is written doubled (''); a
        /// single one ends the literal early, which is a 400.
        /// </summary>
        public static object ParseLiteral(string text)
        {
            if (text == null)
            {
                return null;
            }
            text = text.Trim();
            if (text.Length == 0 || text == "null")
            {
                return null;
            }
            if (text == "true")
            {
                return true;
            }
            if (text == "false")
            {
                return false;
            }
            var quote = text.IndexOf('\'');
            if (quote >= 0 && text.EndsWith("'") && text.Length - quote >= 2)
            {
                var inner = text.Substring(quote + 1, text.Length - quote - 2);
                if (inner.Replace("''", "").IndexOf('\'') >= 0)
                {
                    throw BadRequest("Syntax error: the literal " + text + " ends before its last quote (a quote inside it must be doubled).");
                }
                return inner.Replace("''", "'");
            }
            long integer;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
            {
                return integer;
            }
            double number;
            if (double.TryParse(text.TrimEnd('M', 'm', 'D', 'd', 'F', 'f', 'L', 'l'), NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && text.IndexOf('-', 1) < 0 && text.IndexOf(':') < 0)
            {
                return number;
            }
            return text;
        }

        /// <summary>
        /// Function arguments "A='x',B=2,C=Ns.Enum'V'" (the text between the parentheses of
        /// Function(...)) as name → value (see ParseLiteral). Names compare case-insensitively.
        /// </summary>
        public static Dictionary<string, object> ParseArgs(string text)
        {
            var result = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrWhiteSpace(text))
            {
                return result;
            }
            text = text.Trim();
            if (text.StartsWith("(") && text.EndsWith(")"))
            {
                text = text.Substring(1, text.Length - 2);
            }
            foreach (var part in SplitOutsideQuotes(text, ','))
            {
                var eq = part.IndexOf('=');
                if (eq <= 0)
                {
                    continue;
                }
                var name = part.Substring(0, eq).Trim();
                var value = Uri.UnescapeDataString(part.Substring(eq + 1).Trim());
                result[name] = ParseLiteral(value);
            }
            return result;
        }

        /// <summary>
        /// The arguments of a function call: those in the route value <paramref name="routeValue"/>
        /// (Function({args})) plus query parameters that do not start with '$' (Function?A='x').
        /// </summary>
        public static Dictionary<string, object> Args(HttpContext ctx, string routeValue = "args")
        {
            var raw = ctx.Request.RouteValues.ContainsKey(routeValue) ? Convert.ToString(ctx.Request.RouteValues[routeValue], CultureInfo.InvariantCulture) : null;
            var result = ParseArgs(raw);
            foreach (var pair in ctx.Request.Query)
            {
                if (!pair.Key.StartsWith("$") && !result.ContainsKey(pair.Key))
                {
                    result[pair.Key] = ParseLiteral(pair.Value.ToString());
                }
            }
            return result;
        }

        /// <summary>An argument as text (null if missing).</summary>
        public static string Arg(Dictionary<string, object> args, string name)
        {
            object value;
            return args != null && args.TryGetValue(name, out value) ? AsString(value) : null;
        }

        internal static List<string> SplitOutsideQuotes(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            var inQuotes = false;
            var depth = 0;
            foreach (var c in text)
            {
                if (c == '\'')
                {
                    inQuotes = !inQuotes;
                }
                else if (!inQuotes && c == '(')
                {
                    depth++;
                }
                else if (!inQuotes && c == ')')
                {
                    depth--;
                }
                if (c == separator && !inQuotes && depth == 0)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.Length > 0)
            {
                parts.Add(current.ToString());
            }
            return parts;
        }

        #endregion

        #region JSON values

        /// <summary>A JSON value (or CLR value) as text: strings as they are, numbers and booleans invariant; null → null.</summary>
        public static string AsString(object value)
        {
            if (value == null)
            {
                return null;
            }
            var node = value as JsonNode;
            if (node != null)
            {
                var jsonValue = node as JsonValue;
                if (jsonValue == null)
                {
                    return node.ToJsonString(WriteOptions);
                }
                string s;
                if (jsonValue.TryGetValue(out s))
                {
                    return s;
                }
                bool b;
                if (jsonValue.TryGetValue(out b))
                {
                    return b ? "true" : "false";
                }
                return jsonValue.ToJsonString(WriteOptions);
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value at a path "A/B" of an object (null if absent).</summary>
        public static JsonNode Resolve(JsonNode node, string path)
        {
            foreach (var name in path.Split('/'))
            {
                var obj = node as JsonObject;
                if (obj == null)
                {
                    return null;
                }
                JsonNode next;
                if (!obj.TryGetPropertyValue(name, out next))
                {
                    next = obj.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
                }
                node = next;
            }
            return node;
        }

        /// <summary>The text at a path of a JSON node, or null.</summary>
        public static string Text(JsonNode node, string path)
        {
            return AsString(Resolve(node, path));
        }

        /// <summary>An identifier type of a request; null when unset ("", "NONE", missing).</summary>
        public static string IdentifierType(JsonNode node, string name)
        {
            var type = Text(node, name);
            return string.IsNullOrEmpty(type) || type == "NONE" ? null : type;
        }

        public static bool Flag(JsonNode node, string path)
        {
            return string.Equals(Text(node, path), "true", StringComparison.OrdinalIgnoreCase);
        }

        public static double? Number(JsonNode node)
        {
            double value;
            var text = AsString(node);
            return text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }

        /// <summary>A date ("2024-06-21" or ISO date-time) as its UTC ticks, to compare.</summary>
        public static double? DateNumber(JsonNode node)
        {
            DateTimeOffset value;
            var text = AsString(node);
            return text != null && DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out value)
                ? value.UtcTicks
                : (double?)null;
        }

        /// <summary>An ISO date as the SDK reads it: 2024-05-01T12:00:00.000Z.</summary>
        public static string Date(DateTimeOffset value)
        {
            return value.UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>A copy of the object without OData annotations (@odata.type is kept).</summary>
        public static JsonObject StripAnnotations(JsonObject entity)
        {
            var copy = entity == null ? new JsonObject() : (JsonObject)entity.DeepClone();
            foreach (var name in copy.Select(p => p.Key).ToList())
            {
                if ((name.StartsWith("@odata.", StringComparison.Ordinal) && name != "@odata.type")
                    || name.EndsWith("@odata.type", StringComparison.Ordinal) && name != "@odata.type")
                {
                    copy.Remove(name);
                }
            }
            return copy;
        }

        #endregion

        #region request body

        /// <summary>The request body as a JSON object; the OData 400 if it is missing or not a JSON object.</summary>
        public static async Task<JsonObject> ReadBody(HttpContext ctx)
        {
            string text;
            using (var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8))
            {
                text = await reader.ReadToEndAsync();
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                throw BadRequest("The request body is empty; a JSON object was expected.");
            }
            JsonNode node;
            try
            {
                node = JsonNode.Parse(text);
            }
            catch (JsonException e)
            {
                throw BadRequest("The request body is not valid JSON: " + e.Message);
            }
            var obj = node as JsonObject;
            if (obj == null)
            {
                throw BadRequest("The request body must be a JSON object.");
            }
            return obj;
        }

        #endregion

        #region replies

        /// <summary>
        /// A JSON reply with the OData headers. Properties whose value is null are written as null,
        /// as an OData service writes a property that has no value.
        /// </summary>
        public static Reply Json(int status, JsonNode body)
        {
            var reply = new Reply(status, JsonContentType, body == null ? null : Encoding.UTF8.GetBytes(body.ToJsonString(WriteOptions)));
            reply.Headers["OData-Version"] = "4.0";
            return reply;
        }

        /// <summary>
        /// One entity or complex value: {"@odata.context": "…#fragment", …properties}. Fragment
        /// e.g. "InstrumentLists/$entity" or "ValvaTo.Select.Api.Authentication.ValidateTokenResult".
        /// </summary>
        public static Reply Entity(HttpContext ctx, JsonObject entity, string contextFragment, int status = 200)
        {
            var body = new JsonObject();
            body["@odata.context"] = ContextUrl(ctx, contextFragment);
            foreach (var property in entity)
            {
                if (property.Key == "@odata.context")
                {
                    continue;
                }
                body[property.Key] = property.Value == null ? null : property.Value.DeepClone();
            }
            return Json(status, body);
        }

        /// <summary>
        /// A single value or collection result of a function/action: {"@odata.context": "…#fragment", "value": …}.
        /// Fragment e.g. "Edm.String" or "Collection(ValvaTo.Select.Api.Content.Country)".
        /// </summary>
        public static Reply Value(HttpContext ctx, JsonNode value, string contextFragment)
        {
            var body = new JsonObject();
            body["@odata.context"] = ContextUrl(ctx, contextFragment);
            body["value"] = value == null ? null : value.DeepClone();
            return Json(200, body);
        }

        /// <summary>
        /// A collection: applies $filter, $orderby, $skip, $top and $count to the items, then pages
        /// by Prefer: odata.maxpagesize=N (or <paramref name="pageSize"/>) with $skiptoken and a
        /// next link ("@odata.nextLink"). Fragment e.g. "InstrumentLists".
        /// </summary>
        public static Reply Collection(HttpContext ctx, IEnumerable<JsonNode> items, string contextFragment, int? pageSize = null)
        {
            var list = ApplyQuery(ctx, items);
            var total = list.Count;

            var preferred = PreferredMaxPageSize(ctx);
            var size = preferred.HasValue && pageSize.HasValue ? Math.Min(preferred.Value, pageSize.Value) : (preferred ?? pageSize);
            var offset = 0;
            var skipToken = ctx.Request.Query["$skiptoken"].ToString();
            if (!string.IsNullOrEmpty(skipToken) && !int.TryParse(skipToken, NumberStyles.Integer, CultureInfo.InvariantCulture, out offset))
            {
                throw BadRequest("The $skiptoken '" + skipToken + "' is not valid.");
            }
            offset = Math.Max(0, offset);

            string nextLink = null;
            var page = list.Skip(offset);
            if (size.HasValue)
            {
                page = page.Take(size.Value);
                if (offset + size.Value < list.Count)
                {
                    nextLink = LinkWithSkipToken(ctx, offset + size.Value);
                }
            }

            var body = new JsonObject();
            body["@odata.context"] = ContextUrl(ctx, contextFragment);
            if (string.Equals(ctx.Request.Query["$count"].ToString(), "true", StringComparison.OrdinalIgnoreCase))
            {
                body["@odata.count"] = total;
            }
            body["value"] = new JsonArray(page.Select(n => n == null ? null : n.DeepClone()).ToArray());
            if (nextLink != null)
            {
                body["@odata.nextLink"] = nextLink;
            }

            var reply = Json(200, body);
            if (preferred.HasValue)
            {
                reply.Headers["Preference-Applied"] = "odata.maxpagesize=" + preferred.Value.ToString(CultureInfo.InvariantCulture);
            }
            return reply;
        }

        /// <summary>204 No Content.</summary>
        public static Reply NoContent()
        {
            var reply = new Reply(204, null, null);
            reply.Headers["OData-Version"] = "4.0";
            return reply;
        }

        /// <summary>201 Created with the entity and a Location header.</summary>
        public static Reply Created(HttpContext ctx, JsonObject entity, string setName, string key, bool intKey = false)
        {
            var reply = Entity(ctx, entity, setName + "/$entity", 201);
            reply.Headers["Location"] = EntityUrl(ctx, setName, key, intKey);
            return reply;
        }

        /// <summary>Binary content (…/$value), honouring Range: bytes=N- (206 + Content-Range).</summary>
        public static StreamReply Stream(byte[] content, string contentType = "application/octet-stream", string fileName = null)
        {
            return new StreamReply(content, contentType, fileName);
        }

        /// <summary>Text content (…/$value), UTF-8, honouring Range like Stream.</summary>
        public static StreamReply Stream(string content, string contentType = "text/plain; charset=utf-8", string fileName = null)
        {
            return new StreamReply(Encoding.UTF8.GetBytes(content ?? ""), contentType, fileName);
        }

        private static string LinkWithSkipToken(HttpContext ctx, int offset)
        {
            var query = new StringBuilder();
            foreach (var pair in ctx.Request.Query)
            {
                if (pair.Key == "$skiptoken")
                {
                    continue;
                }
                foreach (var value in pair.Value)
                {
                    query.Append(query.Length == 0 ? "?" : "&").Append(EscapeQueryName(pair.Key)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
                }
            }
            query.Append(query.Length == 0 ? "?" : "&").Append("$skiptoken=").Append(offset.ToString(CultureInfo.InvariantCulture));
            return ctx.Request.Scheme + "://" + ctx.Request.Host + ctx.Request.PathBase + ctx.Request.Path + query;
        }

        private static string EscapeQueryName(string name)
        {
            return name.All(c => char.IsLetterOrDigit(c) || c == '$' || c == '_' || c == '.' || c == '-') ? name : Uri.EscapeDataString(name);
        }

        #endregion

        #region query options

        /// <summary>Applies $filter, $orderby, $skip and $top of the request to the items.</summary>
        public static List<JsonNode> ApplyQuery(HttpContext ctx, IEnumerable<JsonNode> items)
        {
            IEnumerable<JsonNode> result = items ?? Enumerable.Empty<JsonNode>();

            var filter = ctx.Request.Query["$filter"].ToString();
            if (!string.IsNullOrWhiteSpace(filter))
            {
                var predicate = Filter.Parse(filter);
                result = result.Where(n => predicate(n));
            }

            var orderBy = ctx.Request.Query["$orderby"].ToString();
            if (!string.IsNullOrWhiteSpace(orderBy))
            {
                IOrderedEnumerable<JsonNode> ordered = null;
                foreach (var clause in SplitOutsideQuotes(orderBy, ','))
                {
                    var words = clause.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                    {
                        continue;
                    }
                    var path = words[0];
                    var descending = words.Length > 1 && string.Equals(words[1], "desc", StringComparison.OrdinalIgnoreCase);
                    Func<JsonNode, JsonNode> key = n => Resolve(n, path);
                    var comparer = Comparer<JsonNode>.Create((a, b) => Filter.Compare(a, b));
                    ordered = ordered == null
                        ? (descending ? result.OrderByDescending(key, comparer) : result.OrderBy(key, comparer))
                        : (descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
                }
                if (ordered != null)
                {
                    result = ordered;
                }
            }

            var skip = QueryInt(ctx, "$skip");
            if (skip.HasValue)
            {
                result = result.Skip(skip.Value);
            }
            var top = QueryInt(ctx, "$top");
            if (top.HasValue)
            {
                result = result.Take(top.Value);
            }
            return result.ToList();
        }

        private static int? QueryInt(HttpContext ctx, string name)
        {
            var text = ctx.Request.Query[name].ToString();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            int value;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < 0)
            {
                throw BadRequest("The query option " + name + "='" + text + "' is not valid.");
            }
            return value;
        }

        #endregion

        #region errors

        /// <summary>
        /// An OData error reply: {"error":{"code":…,"message":…}}; validation messages go in the
        /// X-Validation-Messages header (JSON array of {Id, Severity, Message, ItemType, ItemId,
        /// PropertyName}), which is where the SDK reads them.
        /// </summary>
        public static Reply Error(int status, string message, string code = null, IEnumerable<JsonObject> validationMessages = null)
        {
            var error = new JsonObject();
            error["code"] = code ?? StatusName(status);
            error["message"] = message;
            var reply = Json(status, new JsonObject { ["error"] = error });
            return reply.WithValidationMessages(validationMessages);
        }

        /// <summary>E.g. 404 → "NotFound".</summary>
        public static string StatusName(int status)
        {
            var name = ((HttpStatusCode)status).ToString();
            return name == status.ToString(CultureInfo.InvariantCulture) ? "Error" + name : name;
        }

        /// <summary>
        /// One validation message as the SDK reads it (ValidationMessage: Severity 1 = Info,
        /// 2 = Warning, 4 = Error).
        /// </summary>
        public static JsonObject ValidationMessage(string message, int severity = 4, string itemType = null, string itemId = null, string propertyName = null, string id = null)
        {
            return new JsonObject
            {
                ["Id"] = id,
                ["Severity"] = severity,
                ["Message"] = message,
                ["ItemType"] = itemType,
                ["ItemId"] = itemId,
                ["PropertyName"] = propertyName,
            };
        }

        /// <summary>400, the SDK's ValidationException (with the validation messages, if any).</summary>
        public static ODataException BadRequest(string message, params JsonObject[] validationMessages)
        {
            return new ODataException(400, "BadRequest", message, validationMessages);
        }

        /// <summary>404, the SDK's NotFoundException.</summary>
        public static ODataException NotFound(string message)
        {
            return new ODataException(404, "NotFound", message);
        }

        /// <summary>401, the SDK's UnauthorizedException.</summary>
        public static ODataException Unauthorized(string message)
        {
            return new ODataException(401, "Unauthorized", message);
        }

        /// <summary>409, the SDK's ConflictException.</summary>
        public static ODataException Conflict(string message)
        {
            return new ODataException(409, "Conflict", message);
        }

        #endregion
    }

    /// <summary>Throw from a handler to answer with an OData error (the server turns it into the reply).</summary>
    public sealed class ODataException : Exception
    {
        public ODataException(int status, string code, string message, IEnumerable<JsonObject> validationMessages = null)
            : base(message)
        {
            Status = status;
            Code = code;
            ValidationMessages = validationMessages == null ? new List<JsonObject>() : validationMessages.Where(m => m != null).ToList();
        }

        public int Status { get; private set; }

        public string Code { get; private set; }

        public List<JsonObject> ValidationMessages { get; private set; }

        public Reply ToReply()
        {
            return OData.Error(Status, Message, Code, ValidationMessages);
        }
    }

    /// <summary>
    /// A finished reply (status, headers, bytes). It can be executed more than once, so an async
    /// job can keep it and give it again from its monitor URL.
    /// </summary>
    public sealed class Reply : IResult
    {
        public Reply(int status, string contentType, byte[] body)
        {
            Status = status;
            ContentType = contentType;
            Body = body;
            Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public int Status { get; private set; }

        public string ContentType { get; private set; }

        public byte[] Body { get; private set; }

        public Dictionary<string, string> Headers { get; private set; }

        /// <summary>The body as JSON (null when there is none).</summary>
        public JsonNode BodyJson
        {
            get { return Body == null || Body.Length == 0 ? null : JsonNode.Parse(Body); }
        }

        public Reply WithHeader(string name, string value)
        {
            Headers[name] = value;
            return this;
        }

        /// <summary>Adds the X-Validation-Messages header (also usable on a 200 reply).</summary>
        public Reply WithValidationMessages(IEnumerable<JsonObject> messages)
        {
            var list = messages == null ? new List<JsonObject>() : messages.Where(m => m != null).ToList();
            if (list.Count > 0)
            {
                // The default encoder escapes every non-ASCII character, as a header value needs.
                Headers["X-Validation-Messages"] = new JsonArray(list.Select(m => (JsonNode)m.DeepClone()).ToArray()).ToJsonString();
            }
            return this;
        }

        public async Task ExecuteAsync(HttpContext httpContext)
        {
            var response = httpContext.Response;
            response.StatusCode = Status;
            foreach (var header in Headers)
            {
                response.Headers[header.Key] = header.Value;
            }
            if (Body != null && Status != 204)
            {
                response.ContentType = ContentType;
                response.ContentLength = Body.Length;
                await response.Body.WriteAsync(Body, 0, Body.Length, httpContext.RequestAborted);
            }
            else
            {
                response.ContentLength = 0;
            }
        }
    }

    /// <summary>
    /// Binary content of a …/$value request. Honours "Range: bytes=N-" (and bytes=N-M) with 206 and
    /// Content-Range, answers 416 past the end, and breaks the connection after N bytes when a
    /// control rule (POST /_control/break-stream) says so.
    /// </summary>
    public sealed class StreamReply : IResult
    {
        public StreamReply(byte[] content, string contentType, string fileName = null)
        {
            Content = content ?? new byte[0];
            ContentType = contentType ?? "application/octet-stream";
            FileName = fileName;
        }

        public byte[] Content { get; private set; }

        public string ContentType { get; private set; }

        public string FileName { get; private set; }

        public async Task ExecuteAsync(HttpContext ctx)
        {
            var response = ctx.Response;
            long length = Content.Length;
            long start = 0;
            long end = length - 1;
            var partial = false;

            var range = ctx.Request.Headers["Range"].ToString();
            if (!string.IsNullOrEmpty(range) && range.StartsWith("bytes=", StringComparison.OrdinalIgnoreCase))
            {
                var spec = range.Substring(6).Split(',')[0].Trim();
                var dash = spec.IndexOf('-');
                long from, to;
                if (dash > 0 && long.TryParse(spec.Substring(0, dash), NumberStyles.Integer, CultureInfo.InvariantCulture, out from))
                {
                    if (from >= length)
                    {
                        response.StatusCode = 416;
                        response.Headers["Content-Range"] = "bytes */" + length.ToString(CultureInfo.InvariantCulture);
                        response.ContentLength = 0;
                        return;
                    }
                    start = from;
                    var toText = spec.Substring(dash + 1).Trim();
                    if (toText.Length > 0 && long.TryParse(toText, NumberStyles.Integer, CultureInfo.InvariantCulture, out to) && to >= from)
                    {
                        end = Math.Min(to, length - 1);
                    }
                    partial = true;
                }
            }

            var count = length == 0 ? 0 : end - start + 1;
            response.StatusCode = partial ? 206 : 200;
            response.Headers["Accept-Ranges"] = "bytes";
            response.Headers["OData-Version"] = "4.0";
            if (partial)
            {
                response.Headers["Content-Range"] = string.Format(CultureInfo.InvariantCulture, "bytes {0}-{1}/{2}", start, end, length);
            }
            if (FileName != null)
            {
                response.Headers["Content-Disposition"] = "attachment; filename=\"" + FileName.Replace("\"", "") + "\"";
            }
            response.ContentType = ContentType;
            response.ContentLength = count;

            var store = ctx.RequestServices.GetService(typeof(Store)) as Store;
            var breakAfter = store == null ? null : store.Control.TakeBreak(ctx);
            var toWrite = breakAfter.HasValue ? Math.Min(breakAfter.Value, count) : count;

            const int chunk = 64 * 1024;
            long written = 0;
            while (written < toWrite)
            {
                var n = (int)Math.Min(chunk, toWrite - written);
                await response.Body.WriteAsync(Content, (int)(start + written), n, ctx.RequestAborted);
                written += n;
            }

            if (breakAfter.HasValue)
            {
                // Flush, give the transport a moment to put the bytes on the wire, then break the
                // connection: the client reads the bytes sent and then fails, as on a real break.
                await response.Body.FlushAsync(ctx.RequestAborted);
                await Task.Delay(200);
                ctx.Abort();
            }
        }
    }
}
