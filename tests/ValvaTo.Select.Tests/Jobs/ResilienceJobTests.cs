/*
 * Checks retry behaviour against fault rules injected into the test server through its store's
 * Control. A GET that fails once is retried, NoRetry lets the failure through, and a broken
 * download is resumed. Control is reset before, between and after the scenarios, so fault rules
 * and the server's request log don't carry over between them or into other tests sharing the
 * server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.StandardExtractions;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Stubs;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class ResilienceJobTests
    {
        /// <summary>
        /// This path suffix both targets the fail rules and filters the call logs.
        /// </summary>
        private const string UserPackages = "StandardExtractions/UserPackages";

        private readonly ServerFixture _server;

        public ResilienceJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J18_RetryNoRetryAndResumedDownload()
        {
            var control = _server.Server.Store.Control;
            control.Reset();
            try
            {
                // A GET failing once with 503 succeeds on the retry; both attempts are in the call log.
                var context = new StandardExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
                // ThreeTimesNoDelay retries without waiting, so the one injected 503 adds no
                // delay.
                context.RetryPolicy = RetryPolicy.ThreeTimesNoDelay;
                control.AddFail(new FailRule { Status = 503, Count = 1, Path = UserPackages, Method = "GET" });
                // Package names are sorted before the comparison, so the order of the response
                // doesn't matter.
                Assert.Equal(new[] { "XLON Trades", "XPAR Trades" }, context.UserPackageOperations.GetAll().Select(p => p.PackageName).OrderBy(n => n).ToArray());
                // The client's own call log shows the failed attempt followed by the successful
                // one.
                Assert.Equal(new[] { HttpStatusCode.ServiceUnavailable, HttpStatusCode.OK },
                    context.Diagnostics.CallLogs.Where(c => c.Url.AbsolutePath.EndsWith(UserPackages)).Select(c => c.StatusCode).ToArray());

                // With NoRetry the first failure surfaces as the SDK's exception, after one request.
                var noRetry = new StandardExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
                noRetry.RetryPolicy = new NoRetry();
                // Reset clears the earlier rule and the server log, so only this scenario's
                // requests are counted.
                control.Reset();
                control.AddFail(new FailRule { Status = 503, Count = 1, Path = UserPackages, Method = "GET" });
                Assert.Throws<ServiceUnavailableException>(() => noRetry.UserPackageOperations.GetAll().ToList());
                // The server log holds a single 503 for the path, which shows no second attempt
                // was made.
                Assert.Equal(new[] { 503 }, control.Log().Where(e => e.Path.EndsWith(UserPackages)).Select(e => e.Status).ToArray());

                // A download whose connection breaks after 10 bytes is resumed from byte 10 (206) by the
                // StreamingRetryPolicy (the request policy being NoRetry), and the bytes are the file's.
                var delivery = noRetry.UserPackageDeliveryOperations.GetAll().First();
                // The delivery was fetched before Reset, so that call is not in the log checked
                // below. StreamingRetryPolicy is what covers the download.
                noRetry.StreamingRetryPolicy = RetryPolicy.ThreeTimesNoDelay;
                control.Reset();
                // Breaks the first delivery response after 10 bytes. With Count 1 the resumed
                // request gets through.
                control.AddBreak(new BreakRule { After = 10, Count = 1, Path = "UserPackageDeliveries" });
                byte[] bytes;
                using (var response = noRetry.UserPackageDeliveryOperations.GetReadStream(delivery))
                using (var copy = new MemoryStream())
                {
                    response.Stream.CopyTo(copy);
                    bytes = copy.ToArray();
                }
                // The first $value request returns 200 and breaks, and the resume is answered with
                // 206 partial content.
                Assert.Equal(new[] { 200, 206 }, control.Log().Where(e => e.Path.EndsWith("/$value")).Select(e => e.Status).ToArray());
                Assert.Equal(delivery.FileSizeBytes, (long)bytes.Length);
                // The size and base64 MD5 of the joined bytes must match the delivery's metadata,
                // which shows no byte was lost or repeated at the break.
                Assert.Equal(delivery.ContentMd5, Convert.ToBase64String(MD5.HashData(bytes)));
            }
            finally
            {
                control.Reset();
            }
        }
    }
}
