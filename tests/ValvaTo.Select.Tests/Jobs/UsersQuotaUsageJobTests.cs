/*
 * Integration tests against the shared server fixture for users, claims and preferences, quota and
 * authorized RICs, and usage summaries. J14 also checks that the blocking GetAsync completes on a
 * thread whose synchronization context drops posted callbacks. It changes a stored preference and
 * restores it in a finally block, so later runs start from the same value. J15 also checks that an
 * unrecognised token raises UnauthorizedException. J16 queries the usage summaries over a
 * one-month range and a two-month range.
 */
using System;
using System.Linq;
using System.Threading;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Quota;
using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Api.Users;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class UsersQuotaUsageJobTests
    {
        /// <summary>
        /// The same id appears as the first user name, as the prefix of claim ids, and as the user
        /// on each authorized RIC.
        /// </summary>
        private const int UserId = 9000001;

        private static readonly DateTimeOffset March1 = new DateTimeOffset(2024, 3, 1, 0, 0, 0, TimeSpan.Zero);
        /// <summary>
        /// End bounds are set to the last second of the day so the whole final day falls inside the
        /// range.
        /// </summary>
        private static readonly DateTimeOffset March31 = new DateTimeOffset(2024, 3, 31, 23, 59, 59, TimeSpan.Zero);
        private static readonly DateTimeOffset April30 = new DateTimeOffset(2024, 4, 30, 23, 59, 59, TimeSpan.Zero);

        private readonly ServerFixture _server;

        public UsersQuotaUsageJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J14_UsersPreferencesAndClaims()
        {
            var context = new UsersContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            Assert.Equal(new[] { "9000001", "9000002" }, context.UserOperations.GetAll().Select(u => u.UserName).ToArray());
            // Passes the Claims property as an expression, and the test then expects the three
            // claims to be present on the returned user.
            var user = context.UserOperations.Get(UserId, u => u.Claims);
            Assert.Equal("ada.tester@example.com", user.Email);
            Assert.Equal("+1 555 0101", user.Phone);
            Assert.Equal(3, user.Claims.Count);
            Assert.Contains(context.UserClaimOperations.GetAll(), c => c.UserClaimId == "9000001-2" && c.Type == "UserInformation" && c.Subject == "Is Internal" && c.Value == "false");

            // The blocking GetAsync, called on a thread whose synchronization context never runs posted work, as a busy UI thread does.
            User blocked = null;
            // The held context is set only on this new thread. Making it a background thread means
            // that a deadlocked call cannot keep the test process alive.
            var caller = new Thread(() => { SynchronizationContext.SetSynchronizationContext(new HeldContext()); blocked = context.UserOperations.GetAsync(UserId); }) { IsBackground = true };
            caller.Start();
            // If the call never returns, Join gives up after 20 seconds and the test fails instead
            // of hanging.
            Assert.True(caller.Join(TimeSpan.FromSeconds(20)), "GetAsync deadlocked on the caller's synchronization context");
            Assert.Equal("ada.tester@example.com", blocked.Email);

            var preference = context.UserPreferenceOperations.Get(UserId);
            Assert.Equal("GMT Standard Time", preference.UiSettings.TimeZone);
            Assert.Equal("Ric", preference.ContentSettings.PreferredIdentifier);
            Assert.True(preference.ContentSettings.IgnoreFinr);
            // The finally block puts the time zone back even when an assertion fails, because the
            // preference is stored on the shared server.
            try
            {
                preference.UiSettings.TimeZone = "Tokyo Standard Time";
                context.UserPreferenceOperations.Update(preference);
                var after = context.UserPreferenceOperations.Get(UserId);
                Assert.Equal("Tokyo Standard Time", after.UiSettings.TimeZone);
                // Updating the time zone must leave the other settings as they were.
                Assert.Equal("Ric", after.ContentSettings.PreferredIdentifier);
            }
            finally
            {
                preference.UiSettings.TimeZone = "GMT Standard Time";
                context.UserPreferenceOperations.Update(preference);
            }
        }

        /// <summary>
        /// Post discards the callback, so any continuation that tries to resume on this context
        /// never runs. Send is not overridden.
        /// </summary>
        private sealed class HeldContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
            }
        }

        [Fact]
        public void J15_QuotaAndAuthorizedRics()
        {
            var context = new QuotaContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            // ToDictionary throws if two quota entries share a category code.
            var quota = context.GetQuotaInformation().ToDictionary(q => q.Category.Code);
            Assert.Equal(2, quota["EQ"].Count);
            Assert.Equal(5, quota["EQ"].Limit);
            Assert.Equal("Equities", quota["EQ"].Category.Name);
            // A null limit is how the derivatives category is returned, unlike the numeric limit
            // for equities.
            Assert.Null(quota["DER"].Limit);

            var rics = context.GetAuthorizedRicList("EQ").ToList();
            // The RICs are compared in the order the server returns them, not sorted.
            Assert.Equal(new[] { "VOD.L", "IBM.N" }, rics.Select(r => r.AuthorizedValue).ToArray());
            Assert.All(rics, r => Assert.Equal(UserId, r.AuthorizationUserId));
            Assert.Equal(new DateTimeOffset(2024, 2, 1, 9, 0, 0, TimeSpan.Zero), rics[0].AuthorizationDate);

            // The two-argument constructor takes a token instead of a user name and password. A
            // token the server never issued must be refused with UnauthorizedException.
            Assert.Throws<UnauthorizedException>(() => new QuotaContext(_server.ServiceRoot, "never-issued-token").GetQuotaInformation());
        }

        [Fact]
        public void J16_UsageSummariesOverTwoRanges()
        {
            var context = new UsageContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            var march = context.GetExtractionUsageInstrumentSummary(new ExtractionUsageInstrumentSummaryCriteria { StartDateTime = March1, EndDateTime = March31 });
            Assert.Equal(5, march.Records.Single(r => r.AssetClass == "Equities").Count);
            Assert.Equal(4, march.Records.Single(r => r.AssetClass == "Government Bonds").FixedIncomeValuations);

            // The legal-entity summaries use the two-month range, while the instrument summaries
            // use the one-month range.
            var entities = context.GetExtractionUsageLegalEntitySummary(new ExtractionUsageLegalEntitySummaryCriteria { StartDateTime = March1, EndDateTime = April30 });
            Assert.Equal(1, entities.Records.Single(r => r.Verified == "Unverified").Count);
            Assert.Equal(5, context.GetRentalUsageInstrumentNewDuringPeriodSummary(new RentalUsageInstrumentNewDuringPeriodSummaryCriteria { StartDateTime = March1, EndDateTime = March31 }).Records.Sum(r => r.Count));
            Assert.Equal(3, context.GetRentalUsageLegalEntityNewDuringPeriodSummary(new RentalUsageLegalEntityNewDuringPeriodSummaryCriteria { StartDateTime = March1, EndDateTime = April30 }).Records.Single().Count);
            // As-of summaries take a single point in time instead of a start and an end, so only
            // AsOfDateTime is set.
            Assert.Equal(15, context.GetRentalUsageInstrumentAsOfDateSummary(new RentalUsageInstrumentAsOfDateSummaryCriteria { AsOfDateTime = March31 }).Records.Single().Count);
            Assert.Equal(4, context.GetRentalUsageLegalEntityAsOfDateSummary(new RentalUsageLegalEntityAsOfDateSummaryCriteria { AsOfDateTime = March31 }).Records.Single().Count);
        }
    }
}
