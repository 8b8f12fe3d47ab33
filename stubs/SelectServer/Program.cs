// SelectServer: a stand-in for the Select REST API server, for the SDK's example and tests.
// The real server can't be had here. This one answers the requests that the SDK's jobs send, in the
// URL forms, headers and JSON shapes that the SDK's own code sends and reads. Every answer is
// computed from the request and an in-memory store that starts from data.json (beside this file).
//
// Start it:      dotnet run --project stubs/SelectServer -- --urls http://127.0.0.1:5080
// Service root:  http://127.0.0.1:5080/RestApi/v1/      (optional: --data <path of another data.json>)
// In-process:    using (var server = SelectServer.Start()) { var root = server.ServiceRoot; ... }
//
// Layout: Program.cs (start, pipeline, part list), Store.cs (data.json, users, tokens, entity sets),
// OData.cs (keys, arguments, $filter, replies, errors), EntitySetApi.cs (generic CRUD routes),
// AsyncJobs.cs (202 + Location monitor), Control.cs (test-only control requests), and one file
// per part of the API (AuthenticationApi.cs, ...), each with `static void Map(RouteGroupBuilder api, Store store)`.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting.Server;
    using Microsoft.AspNetCore.Hosting.Server.Features;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Hosting;
    using Microsoft.Extensions.Logging;

    public static class Program
    {
        public static void Main(string[] args)
        {
            var app = SelectServer.Build(args);
            app.Lifetime.ApplicationStarted.Register(() =>
            {
                foreach (var url in app.Urls)
                {
                    Console.WriteLine("Select stand-in server: service root " + url.TrimEnd('/') + SelectServer.RootPath + "/");
                }
            });
            app.Run();
        }
    }

    /// <summary>
    /// A running stand-in server (for tests: start it in-process on a free loopback port, stop it
    /// at the end).
    /// </summary>
    public sealed class SelectServer : IDisposable, IAsyncDisposable
    {
        /// <summary>Path of the service root; the SDK is given BaseAddress + "RestApi/v1/".</summary>
        public const string RootPath = "/RestApi/v1";

        private int _stopped;

        private SelectServer(WebApplication app, Uri baseAddress)
        {
            App = app;
            BaseAddress = baseAddress;
            ServiceRoot = new Uri(baseAddress, RootPath.TrimStart('/') + "/");
        }

        public WebApplication App { get; private set; }

        /// <summary>E.g. http://127.0.0.1:40123/</summary>
        public Uri BaseAddress { get; private set; }

        /// <summary>E.g. http://127.0.0.1:40123/RestApi/v1/ (what the SDK's contexts are given).</summary>
        public Uri ServiceRoot { get; private set; }

        /// <summary>The in-memory store (users, tokens, entity sets, control rules).</summary>
        public Store Store
        {
            get { return App.Services.GetRequiredService<Store>(); }
        }

        /// <summary>
        /// Builds the server (not started). Arguments as for `dotnet run`: --urls URL, --data PATH.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args ?? new string[0],
                ContentRootPath = AppContext.BaseDirectory,
            });
            builder.Logging.ClearProviders();
            builder.Logging.AddConsole();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            var dataFile = builder.Configuration["data"];
            if (string.IsNullOrEmpty(dataFile))
            {
                dataFile = Path.Combine(AppContext.BaseDirectory, "data.json");
            }
            var store = Store.Load(dataFile);
            builder.Services.AddSingleton(store);

            var app = builder.Build();
            Configure(app, store);
            return app;
        }

        /// <summary>
        /// Starts the server in-process. The default URL takes a free loopback port; the bound
        /// address is in BaseAddress / ServiceRoot.
        /// </summary>
        public static SelectServer Start(string url = "http://127.0.0.1:0", string dataFile = null)
        {
            return StartAsync(url, dataFile).GetAwaiter().GetResult();
        }

        public static async Task<SelectServer> StartAsync(string url = "http://127.0.0.1:0", string dataFile = null)
        {
            var args = new List<string> { "--urls", url };
            if (dataFile != null)
            {
                args.Add("--data");
                args.Add(dataFile);
            }

            var app = Build(args.ToArray());
            await app.StartAsync().ConfigureAwait(false);

            var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>();
            var address = addresses == null ? url : addresses.Addresses.First();
            return new SelectServer(app, new Uri(address.TrimEnd('/') + "/"));
        }

        public void Stop()
        {
            DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            Stop();
        }

        public async ValueTask DisposeAsync()
        {
            if (System.Threading.Interlocked.Exchange(ref _stopped, 1) == 1)
            {
                return;
            }
            await App.StopAsync().ConfigureAwait(false);
            await App.DisposeAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// The pipeline: request log and injected failures (Control), then OData errors and the
        /// token check, then the routes of each part.
        /// </summary>
        private static void Configure(WebApplication app, Store store)
        {
            app.Use((HttpContext ctx, RequestDelegate next) => Control.Middleware(ctx, next, store));
            app.Use((HttpContext ctx, RequestDelegate next) => Gate(ctx, next, store));

            Control.Map(app, store);

            RouteGroupBuilder api = app.MapGroup(RootPath);
            AuthenticationApi.Map(api, store);
            AsyncJobs.Map(api, store);
            // One line per part file, e.g. ContentApi.Map(api, store);
            ReportTemplatesApi.Map(api, store);
            SchedulesApi.Map(api, store);
            ListsApi.Map(api, store);
            ExtractApi.Map(api, store);
            JobsApi.Map(api, store);
            ContentApi.Map(api, store);
            ExtractionsReferenceApi.Map(api, store);
            SearchApi.Map(api, store);
            StandardExtractionsApi.Map(api, store);
            EvaluationConnectApi.Map(api, store);
            UsersApi.Map(api, store);
            QuotaApi.Map(api, store);
            UsageApi.Map(api, store);
        }

        /// <summary>
        /// Turns ODataException (and any other failure) into an OData error reply, asks every
        /// request under the service root except Authentication/* for a live session token, and
        /// answers an unknown URL with an OData 404.
        /// </summary>
        private static async Task Gate(HttpContext ctx, RequestDelegate next, Store store)
        {
            try
            {
                if (OData.IsUnderRoot(ctx) && !OData.IsAuthenticationPath(ctx))
                {
                    var user = store.Authenticate(ctx.Request.Headers["Authorization"].ToString());
                    ctx.Items[OData.UserItemKey] = user;
                }

                await next(ctx);

                if (ctx.Response.StatusCode == StatusCodes.Status404NotFound && !ctx.Response.HasStarted && ctx.GetEndpoint() == null)
                {
                    await OData.Error(404, "No HTTP resource was found that matches the request URI '" + OData.RequestUrl(ctx) + "'.").ExecuteAsync(ctx);
                }
            }
            catch (ODataException e)
            {
                if (ctx.Response.HasStarted)
                {
                    throw;
                }
                ctx.Response.Clear();
                await e.ToReply().ExecuteAsync(ctx);
            }
            catch (Exception e) when (!ctx.Response.HasStarted && !ctx.RequestAborted.IsCancellationRequested)
            {
                ctx.Response.Clear();
                await OData.Error(500, "The stand-in server failed: " + e.Message, "InternalServerError").ExecuteAsync(ctx);
            }
        }
    }
}
