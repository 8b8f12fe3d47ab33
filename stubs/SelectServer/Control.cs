// SelectServer, part of the stand-in for the Select REST API server: the test-only control requests (/_control/...) and the request log.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.Json.Nodes;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;

    /// <summary>
    /// Control requests for tests only (nothing in the SDK sends them; no token needed):
    ///   POST /_control/fail-next?status=503&amp;count=1&amp;path=&lt;substring&gt;&amp;method=GET
    ///        the next `count` requests whose path+query contains `path` (any if none; case-insensitive)
    ///        and whose method is `method` (any if none) fail with `status` (an OData error).
    ///   POST /_control/break-stream?after=N&amp;count=1&amp;path=&lt;substring&gt;
    ///        the next `count` …/$value streams (matching `path`) break the connection after N bytes.
    ///   POST /_control/async?polls=N     monitor polls answering 202 before an async job's result.
    ///   POST /_control/reset             drops the rules above and the request log.
    ///   GET  /_control/requests?path=&lt;substring&gt;   the request log [{method, path, status}], oldest first.
    /// </summary>
    public static class Control
    {
        private const string Prefix = "/_control";

        public static void Map(WebApplication app, Store store)
        {
            app.MapPost(Prefix + "/fail-next", (HttpContext ctx) =>
            {
                var rule = new FailRule
                {
                    Status = QueryInt(ctx, "status", 503),
                    Count = QueryInt(ctx, "count", 1),
                    Path = Query(ctx, "path"),
                    Method = Query(ctx, "method"),
                };
                if (rule.Status < 400 || rule.Status > 599)
                {
                    throw OData.BadRequest("status must be an error status (400-599).");
                }
                store.Control.AddFail(rule);
                return OData.Json(200, rule.ToJson());
            });

            app.MapPost(Prefix + "/break-stream", (HttpContext ctx) =>
            {
                var rule = new BreakRule
                {
                    After = QueryInt(ctx, "after", 0),
                    Count = QueryInt(ctx, "count", 1),
                    Path = Query(ctx, "path"),
                };
                store.Control.AddBreak(rule);
                return OData.Json(200, rule.ToJson());
            });

            app.MapPost(Prefix + "/async", (HttpContext ctx) =>
            {
                store.AsyncPollsBeforeDone = Math.Max(0, QueryInt(ctx, "polls", 1));
                return OData.Json(200, new JsonObject { ["polls"] = store.AsyncPollsBeforeDone });
            });

            app.MapPost(Prefix + "/reset", () =>
            {
                store.Control.Reset();
                store.AsyncPollsBeforeDone = 1;
                return OData.NoContent();
            });

            app.MapGet(Prefix + "/requests", (HttpContext ctx) =>
            {
                var path = Query(ctx, "path");
                var entries = store.Control.Log()
                    .Where(e => path == null || e.Path.IndexOf(path, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(e => (JsonNode)new JsonObject { ["method"] = e.Method, ["path"] = e.Path, ["status"] = e.Status })
                    .ToArray();
                return OData.Json(200, new JsonArray(entries));
            });
        }

        /// <summary>Logs each request and fails it when a fail-next rule matches.</summary>
        internal static async Task Middleware(HttpContext ctx, RequestDelegate next, Store store)
        {
            var path = (ctx.Request.Path.Value ?? "") + ctx.Request.QueryString;
            if (path.StartsWith(Prefix + "/", StringComparison.OrdinalIgnoreCase))
            {
                await next(ctx);
                return;
            }

            ctx.Response.OnStarting(() =>
            {
                if (!ctx.Response.Headers.ContainsKey("X-App-Version"))
                {
                    ctx.Response.Headers["X-App-Version"] = "stand-in";
                }
                if (!ctx.Response.Headers.ContainsKey("X-Request-Execution-Correlation-Id"))
                {
                    ctx.Response.Headers["X-Request-Execution-Correlation-Id"] = ctx.TraceIdentifier;
                }
                return Task.CompletedTask;
            });

            var entry = store.Control.Record(ctx.Request.Method, Uri.UnescapeDataString(path));
            try
            {
                var fail = store.Control.TakeFail(ctx.Request.Method, Uri.UnescapeDataString(path));
                if (fail != null)
                {
                    await OData.Error(fail.Status, "Failure injected by the stand-in's control request (" + OData.StatusName(fail.Status) + ").").ExecuteAsync(ctx);
                    return;
                }
                await next(ctx);
            }
            finally
            {
                entry.Status = ctx.Response.StatusCode;
            }
        }

        private static string Query(HttpContext ctx, string name)
        {
            var value = ctx.Request.Query[name].ToString();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static int QueryInt(HttpContext ctx, string name, int defaultValue)
        {
            var text = Query(ctx, name);
            int value;
            if (text == null)
            {
                return defaultValue;
            }
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < 0)
            {
                throw OData.BadRequest(name + " must be a whole number.");
            }
            return value;
        }
    }

    /// <summary>The rules and log of the control requests.</summary>
    public sealed class ControlState
    {
        private const int MaxLog = 2000;
        private readonly object _lock = new object();
        private readonly List<FailRule> _fails = new List<FailRule>();
        private readonly List<BreakRule> _breaks = new List<BreakRule>();
        private readonly List<RequestLogEntry> _log = new List<RequestLogEntry>();

        public void AddFail(FailRule rule)
        {
            lock (_lock)
            {
                _fails.Add(rule);
            }
        }

        public void AddBreak(BreakRule rule)
        {
            lock (_lock)
            {
                _breaks.Add(rule);
            }
        }

        public void Reset()
        {
            lock (_lock)
            {
                _fails.Clear();
                _breaks.Clear();
                _log.Clear();
            }
        }

        /// <summary>Takes one use of the first fail rule that matches, or null.</summary>
        public FailRule TakeFail(string method, string path)
        {
            lock (_lock)
            {
                var rule = _fails.FirstOrDefault(r => r.Count > 0
                    && (r.Method == null || string.Equals(r.Method, method, StringComparison.OrdinalIgnoreCase))
                    && (r.Path == null || path.IndexOf(r.Path, StringComparison.OrdinalIgnoreCase) >= 0));
                if (rule == null)
                {
                    return null;
                }
                rule.Count--;
                if (rule.Count == 0)
                {
                    _fails.Remove(rule);
                }
                return rule;
            }
        }

        /// <summary>Takes one use of the first break rule that matches this request: the bytes to send before breaking, or null.</summary>
        public long? TakeBreak(HttpContext ctx)
        {
            var path = Uri.UnescapeDataString((ctx.Request.Path.Value ?? "") + ctx.Request.QueryString);
            lock (_lock)
            {
                var rule = _breaks.FirstOrDefault(r => r.Count > 0
                    && (r.Path == null || path.IndexOf(r.Path, StringComparison.OrdinalIgnoreCase) >= 0));
                if (rule == null)
                {
                    return null;
                }
                rule.Count--;
                if (rule.Count == 0)
                {
                    _breaks.Remove(rule);
                }
                return rule.After;
            }
        }

        internal RequestLogEntry Record(string method, string path)
        {
            var entry = new RequestLogEntry { Method = method, Path = path };
            lock (_lock)
            {
                _log.Add(entry);
                if (_log.Count > MaxLog)
                {
                    _log.RemoveAt(0);
                }
            }
            return entry;
        }

        /// <summary>A copy of the request log, oldest first.</summary>
        public List<RequestLogEntry> Log()
        {
            lock (_lock)
            {
                return _log.Select(e => new RequestLogEntry { Method = e.Method, Path = e.Path, Status = e.Status }).ToList();
            }
        }
    }

    public sealed class FailRule
    {
        public int Status { get; set; }

        public int Count { get; set; }

        public string Path { get; set; }

        public string Method { get; set; }

        public JsonObject ToJson()
        {
            return new JsonObject { ["status"] = Status, ["count"] = Count, ["path"] = Path, ["method"] = Method };
        }
    }

    public sealed class BreakRule
    {
        public long After { get; set; }

        public int Count { get; set; }

        public string Path { get; set; }

        public JsonObject ToJson()
        {
            return new JsonObject { ["after"] = After, ["count"] = Count, ["path"] = Path };
        }
    }

    public sealed class RequestLogEntry
    {
        public string Method { get; set; }

        public string Path { get; set; }

        public int Status { get; set; }
    }
}
