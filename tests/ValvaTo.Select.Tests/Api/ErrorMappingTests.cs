using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Api.Core.HttpOData.Http;
using ValvaTo.Select.Api.Core.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Core.RestApi.Serializers;
using Xunit;

namespace ValvaTo.Select.Tests.Api
{
    /// <summary>Server error replies turned into the SDK's exceptions by the exception decorator.</summary>
    public class ErrorMappingTests
    {
        private static readonly Uri Url = new Uri("http://host/RestApi/v1/Extractions/InstrumentLists");

        /// <summary>Answers each request with the next queued reply.</summary>
        private class FakeHttpClient : IHttpClient
        {
            public readonly Queue<HttpResponseMessage> Replies = new Queue<HttpResponseMessage>();
            public event HttpClientResponseHandler ResponseReceived { add { } remove { } }
            public TimeSpan Timeout { get; set; }
            public HttpRequestHeaders DefaultRequestHeaders { get { return new HttpRequestMessage().Headers; } }
            private Task<HttpResponseMessage> Next() { return Task.FromResult(Replies.Dequeue()); }
            public Task<HttpResponseMessage> GetAsync(Uri uri, bool returnAfterHeaders, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress) { return Next(); }
            public Task<HttpResponseMessage> PostAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress) { return Next(); }
            public Task<HttpResponseMessage> PutAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress) { return Next(); }
            public Task<HttpResponseMessage> PatchAsync(Uri uri, Func<HttpContent> getContent, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress) { return Next(); }
            public Task<HttpResponseMessage> DeleteAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress) { return Next(); }
        }

        private static HttpResponseMessage Reply(int status, string body, string mediaType = "application/json", params string[] headers)
        {
            var reply = new HttpResponseMessage((HttpStatusCode)status)
            {
                Content = new StringContent(body, Encoding.UTF8, mediaType),
                RequestMessage = new HttpRequestMessage(HttpMethod.Post, Url),
            };
            for (var i = 0; i < headers.Length; i += 2) reply.Headers.TryAddWithoutValidation(headers[i], headers[i + 1]);
            return reply;
        }

        private static string Error(string code, string message, string inner = "")
        {
            return "{\"error\":{\"code\":\"" + code + "\",\"message\":\"" + message + "\"" + inner + "}}";
        }

        private static HttpResponseMessage Post(HttpODataClientOptions options, params HttpResponseMessage[] replies)
        {
            var http = new FakeHttpClient();
            foreach (var reply in replies) http.Replies.Enqueue(reply);
            var context = new TypeSerializerContext(TypeSerializerFactory.Default, Options.MicrosoftV6Client, new JsonPrimitiveValueFormatterClient());
            var decorator = new HttpClientExceptionDecorator(http, context, "ExtractionsContext", options ?? new HttpODataClientOptions(retryPolicy: RetryPolicy.None));
            var response = decorator.PostAsync(Url, () => new StringContent("{}"), null, CancellationToken.None, null).GetAwaiter().GetResult();
            Assert.Empty(http.Replies);
            return response;
        }

        [Theory]
        [InlineData(400, typeof(ValidationException))]
        [InlineData(401, typeof(UnauthorizedException))]
        [InlineData(404, typeof(NotFoundException))]
        [InlineData(500, typeof(RequestException))]
        public void EachStatusBecomesItsExceptionWithTheServersMessage(int status, Type expected)
        {
            var e = Record.Exception(() => Post(null, Reply(status, Error("E" + status, "Server says no"))));
            Assert.IsType(expected, e);
            Assert.StartsWith("Server says no", e.Message);
            Assert.Equal("E" + status, e.Data["ErrorId"]);
            Assert.Equal(status, e.Data["StatusCode"]);
        }

        [Fact]
        public void BadRequestCarriesTheValidationMessagesOfTheHeader()
        {
            const string messages = "[{\"Id\":\"V1\",\"Severity\":4,\"Message\":\"Name is required\",\"ItemType\":null,\"ItemId\":null,\"PropertyName\":\"Name\"}," +
                                    "{\"Severity\":2,\"Message\":\"Identifier 'XX' was not found\",\"ItemType\":\"Instrument\",\"ItemId\":\"XX\"}]";
            var e = Assert.Throws<ValidationException>(() => Post(null, Reply(400, Error("BadRequest", "Invalid list"), "application/json", "X-Validation-Messages", messages)));
            Assert.Equal("Invalid list", e.Message);
            Assert.Equal(new[] { "Name is required", "Identifier 'XX' was not found" }, e.ValidationErrors.Select(m => m.Message));
            Assert.Equal(new[] { ValidationSeverity.Error, ValidationSeverity.Warning }, e.ValidationErrors.Select(m => m.Severity));
            Assert.Equal("Name", e.ValidationErrors.First().PropertyName);
            Assert.Equal("XX", e.ValidationErrors.Last().ItemId);
            Assert.Equal("ExtractionsContext", e.Context);
            Assert.Equal(Url.ToString(), e.Url);
            Assert.Equal("POST", e.Method);
        }

        [Fact]
        public void ServerErrorAddsItsDetailsAndTheServersDiagnostics()
        {
            var body = Error("Boom", "Internal failure.", ",\"innererror\":{\"message\":\"inner\",\"type\":\"System.Exception\",\"stacktrace\":\"at Server.Do()\"}");
            var e = Assert.Throws<RequestException>(() => Post(null, Reply(500, body, "application/json", "X-App-Version", "12.3", "X-Request-Execution-Correlation-Id", "c-1")));
            Assert.Equal(500, e.StatusCode);
            Assert.Equal("Internal failure. ErrorId=Boom, StatusCode=500, Context=ExtractionsContext, Url=" + Url + ", Method=POST", e.Message);
            Assert.Equal("at Server.Do()", e.DiagnosticMessage);
            Assert.Equal("12.3", e.ServerAppVersion);
            Assert.Equal("c-1", e.RequestCorrelationId);
        }

        [Theory]
        [InlineData("text/plain", "No such list", "No such list")]
        [InlineData("text/html", "{\"error\":{\"code\":\"NotFound\",\"message\":\"No such list\"}}", "No such list")]
        [InlineData("application/json", "", "NotFound")]
        public void NotFoundMessageComesFromAnyBodyFormatOrTheStatusAndCanBeIgnored(string mediaType, string body, string message)
        {
            Assert.Equal(message, Assert.Throws<NotFoundException>(() => Post(null, Reply(404, body, mediaType))).Message);
            Assert.Equal(HttpStatusCode.NotFound, Post(new HttpODataClientOptions(ignoreResourceNotFoundException: true), Reply(404, body, mediaType)).StatusCode);
        }

        [Fact]
        public void TransientFailuresAreRetriedAndTheFirstFailureIsReported()
        {
            var policy = new HttpODataClientOptions(retryPolicy: new LinearRetry(TimeSpan.Zero, 2));
            Assert.Equal(HttpStatusCode.OK, Post(policy, Reply(503, Error("Busy", "busy")), Reply(200, "{}")).StatusCode);

            var e = Assert.Throws<ServiceUnavailableException>(() => Post(policy, Reply(503, Error("Busy", "first")), Reply(503, Error("Busy", "second")), Reply(503, Error("Busy", "third"))));
            Assert.StartsWith("first", e.Message);
            Assert.Equal(2, e.RetryCount);
            Assert.StartsWith("once", Assert.Throws<ServiceUnavailableException>(() => Post(null, Reply(503, Error("Busy", "once")))).Message);
        }
    }
}
