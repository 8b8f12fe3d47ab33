using System.Linq;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Authentication;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class SignInTests
    {
        private readonly ServerFixture _server;

        public SignInTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J1_TokenValidationAndOwnSignIn()
        {
            var authentication = new AuthenticationContext(_server.ServiceRoot);
            var token = authentication.RequestToken(Credentials.Create(ServerFixture.UserName, ServerFixture.Password));
            Assert.False(string.IsNullOrEmpty(token));
            Assert.True(authentication.ValidateToken(token).IsValid);
            Assert.False(authentication.ValidateToken("not-a-token").IsValid);

            var context = new AuthenticationContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            var responses = 0;
            context.ResponseReceived += (sender, e) => responses++;
            Assert.False(context.ValidateToken("not-a-token").IsValid);
            Assert.False(string.IsNullOrEmpty(context.SessionToken));
            Assert.True(responses > 0);
            Assert.NotEmpty(context.Diagnostics.CallLogs);
        }

        [Fact]
        public void J1_WrongPasswordIsTheServersUnauthorizedError()
        {
            var authentication = new AuthenticationContext(_server.ServiceRoot);
            var e = Assert.Throws<UnauthorizedException>(() => authentication.RequestToken(Credentials.Create(ServerFixture.UserName, "wrong")));
            Assert.Contains("Invalid username or password", e.Message);
            Assert.Null(authentication.SessionToken);
        }
    }
}
