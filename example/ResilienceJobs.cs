/*
 * Shows how retry policies react to failures that the server is told to produce through its
 * control endpoints. A plain HttpClient posts a control request to arm a one-off 503 or a broken
 * download just before each request under test. A reset before and after the jobs clears armed
 * failures. Each job builds its own context, so its retry settings and call logs stay separate.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.StandardExtractions;
using ValvaTo.Select.Core.RestApi.Resilliency;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J18 retries and resilience: a request that fails once with 503 is retried by the context's
    /// RetryPolicy; with NoRetry the failure surfaces; a download whose connection breaks is resumed
    /// (Range) by the StreamingRetryPolicy. The failures are set up with the stand-in's control
    /// requests (POST /_control/fail-next, /_control/break-stream), which only the stand-in knows.
    /// </summary>
    public static partial class Program
    {
        private static void Resilience(Uri serviceRoot, string userName, string password)
        {
            // The leading slash makes the control address relative to the host root, so any path
            // in serviceRoot is dropped.
            var control = new HttpClient { BaseAddress = new Uri(serviceRoot, "/_control/") };
            // Blocks on each control post and returns the response body as text.
            Func<string, string> post = query => control.PostAsync(query, null).Result.Content.ReadAsStringAsync().Result;
            post("reset");

            Run("J18 a request failing once with 503 is retried", () =>
            {
                var context = new StandardExtractionsContext(serviceRoot, userName, password);
                context.RetryPolicy = new IntervalRetry(TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(200));
                // The failure is armed after the context is built and just before the listing, so
                // the next GET to that path is the one that gets the single 503. The loop below
                // prints every logged attempt on that path, failed or not.
                post("fail-next?status=503&count=1&method=GET&path=StandardExtractions/UserPackages");
                var userPackages = context.UserPackageOperations.GetAll().ToList();
                Console.WriteLine("  user packages: " + string.Join(", ", userPackages.Select(p => p.PackageName)));
                foreach (var call in context.Diagnostics.CallLogs.Where(c => c.Url.AbsolutePath.Contains("UserPackages")))
                {
                    Console.WriteLine("  attempt: " + call.HttpMethod + " " + call.Url.AbsolutePath + " -> " + (int)call.StatusCode + " " + call.StatusCode);
                }
            });

            Run("J18 a download whose connection breaks is resumed", () =>
            {
                var context = new StandardExtractionsContext(serviceRoot, userName, password);
                // Plain requests get no retries, so only the streaming policy can recover the
                // broken download.
                context.RetryPolicy = RetryPolicy.None;
                context.StreamingRetryPolicy = RetryPolicy.ThreeTimesNoDelay;
                var delivery = context.UserPackageDeliveryOperations.GetAll().First();
                // The break is armed only after the delivery listing is fetched, so that listing
                // request is not the one affected.
                post("break-stream?after=10&count=1&path=UserPackageDeliveries");
                byte[] bytes;
                using (var response = context.UserPackageDeliveryOperations.GetReadStream(delivery))
                using (var copy = new MemoryStream())
                {
                    response.Stream.CopyTo(copy);
                    bytes = copy.ToArray();
                }
                // The byte count and the Base64 MD5 are compared with the delivery's own
                // FileSizeBytes and ContentMd5. A match shows the resumed parts joined into the
                // whole file.
                Console.WriteLine("  " + delivery.Name + ": read " + bytes.Length + " bytes (file " + delivery.FileSizeBytes + "), MD5 "
                    + Convert.ToBase64String(MD5.HashData(bytes)) + " (file " + delivery.ContentMd5 + ")");
                // The request path holds quotes, parentheses and a dollar sign, so it is escaped
                // before going into the query. The reply is read as a JSON array of entries with
                // method, path and status.
                var log = JsonDocument.Parse(control.GetStringAsync("requests?path=" + Uri.EscapeDataString("UserPackageDeliveries('" + delivery.PackageDeliveryId + "')/$value")).Result);
                foreach (var entry in log.RootElement.EnumerateArray())
                {
                    Console.WriteLine("  stand-in log: " + entry.GetProperty("method").GetString() + " " + entry.GetProperty("path").GetString() + " -> " + entry.GetProperty("status").GetInt32());
                }
            });

            Run("J18 NoRetry: the first 503 surfaces", () =>
            {
                var context = new StandardExtractionsContext(serviceRoot, userName, password);
                context.RetryPolicy = new NoRetry();
                post("fail-next?status=503&count=1&method=GET&path=StandardExtractions/UserPackages");
                // ToList forces the request. With NoRetry, the armed 503 surfaces as an exception
                // that Run prints.
                context.UserPackageOperations.GetAll().ToList();
            });
            // Clears any failure still armed, so jobs run after this one see no injected errors.
            post("reset");
        }
    }
}
