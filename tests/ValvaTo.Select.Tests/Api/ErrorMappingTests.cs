using System;
using System.Linq;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Stubs;
using ValvaTo.Select.Tests.Jobs;
using Xunit;

namespace ValvaTo.Select.Tests.Api
{
    /// <summary>Server error replies turned into the SDK's exceptions, as a context meets them from the stand-in.</summary>
    [Collection("Server")]
    public class ErrorMappingTests
    {
        private const string Countries = "Content/Countries";

        private readonly ServerFixture _server;

        public ErrorMappingTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>The exception of GetAll of Countries when the stand-in fails the next <paramref name="count"/> GETs with <paramref name="status"/> (the control log keeps them).</summary>
        private Exception Fail(int status, RetryPolicy policy, int count = 1)
        {
            var context = new ContentContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            context.RetryPolicy = policy;
            // Signing in happens before the rule is added, and the rule only matches GETs of
            // Countries, so the recorded exception comes from GetAll and not from sign-in.
            Assert.NotEmpty(context.SessionToken);
            var control = _server.Server.Store.Control;
            control.Reset();
            control.AddFail(new FailRule { Status = status, Count = count, Path = Countries, Method = "GET" });
            // ToList enumerates the result inside Record.Exception, so a failure raised during
            // enumeration is recorded rather than thrown out of the test.
            return Record.Exception(() => context.CountryOperations.GetAll().ToList());
        }

        [Theory]
        [InlineData(403, typeof(ForbiddenException), "Forbidden")]
        [InlineData(409, typeof(ConflictException), "Conflict")]
        public void EachStatusBecomesItsExceptionWithTheServersMessage(int status, Type expected, string errorId)
        {
            // With NoRetry the single injected failure (count defaults to 1) gives the exception
            // straight away.
            var e = Fail(status, new NoRetry());
            Assert.IsType(expected, e);
            Assert.StartsWith("Failure injected by the stand-in's control request", e.Message);
            Assert.Equal(errorId, e.Data["ErrorId"]);
            Assert.Equal(status, e.Data["StatusCode"]);
        }

        [Fact]
        public void ServerErrorAddsItsDetailsAndTheServersDiagnostics()
        {
            var e = Assert.IsType<RequestException>(Fail(500, new NoRetry()));
            Assert.Equal(500, e.StatusCode);
            Assert.StartsWith("Failure injected by the stand-in's control request (InternalServerError). ErrorId=InternalServerError, StatusCode=500, Context=", e.Message);
            Assert.EndsWith(", Url=" + _server.ServiceRoot + Countries + ", Method=GET", e.Message);
            Assert.Equal("stand-in", e.ServerAppVersion);
            Assert.False(string.IsNullOrEmpty(e.RequestCorrelationId));
        }

        [Fact]
        public void TransientFailuresAreRetriedAndTheFirstFailureIsReported()
        {
            // Three injected failures against two retries: the first try and both retries all get
            // 503, which is why the log holds three 503s and RetryCount is 2.
            var e = Assert.IsType<ServiceUnavailableException>(Fail(503, new LinearRetry(TimeSpan.Zero, 2), 3));
            Assert.Equal(2, e.RetryCount);
            Assert.Equal(new[] { 503, 503, 503 }, _server.Server.Store.Control.Log().Where(r => r.Path.EndsWith(Countries)).Select(r => r.Status).ToArray());
        }
    }
}
