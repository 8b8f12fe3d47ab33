/*
 * Checks sign-in through AuthenticationContext. It covers an explicit token request and token
 * validation, the context signing in by itself on first use, and a failed sign-in with a wrong
 * password.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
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
            // A context built with user and password signs in by itself before its first call.
            var context = new AuthenticationContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            var responses = 0;
            // Five responses are expected against four logged calls, the extra one being the
            // context's own sign-in.
            context.ResponseReceived += (sender, e) => responses++;
            var token = context.RequestTokenAsync(Credentials.Create(ServerFixture.UserName, ServerFixture.Password)).Result;
            Assert.True(context.ValidateToken(token).IsValid);
            Assert.True(context.ValidateToken(context.SessionToken).IsValid);
            Assert.False(context.ValidateToken("not-a-token").IsValid);
            // The last URL segment is cut at '(' so calls that carry function arguments compare by
            // name only.
            Assert.Equal(new[] { "RequestToken", "ValidateToken", "ValidateToken", "ValidateToken" }, context.Diagnostics.CallLogs.Select(c => c.Url.Segments.Last().Split('(')[0]).ToArray());
            Assert.Equal(5, responses);
        }

        [Fact]
        public void J1_WrongPasswordFailsTheOwnSignInAndLeavesNoToken()
        {
            var tokens = new List<string>();
            // Built with a null first argument, a credential factory that returns a wrong
            // password, and a token callback. The callback must never run, since the sign-in
            // fails.
            var context = new AuthenticationContext(_server.ServiceRoot, null, () => new NetworkCredential(ServerFixture.UserName, "wrong"), tokens.Add);
            // ValidateToken triggers the context's own sign-in first, so the wrong password shows
            // up as UnauthorizedException before any token is checked.
            var e = Assert.Throws<UnauthorizedException>(() => context.ValidateToken("not-a-token"));
            Assert.Contains("Invalid username or password", e.Message);
            Assert.Empty(tokens);
        }
    }
}
