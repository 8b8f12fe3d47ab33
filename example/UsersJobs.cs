/*
 * Runs the client library's user, preference, claim, quota and usage operations against one
 * service root with one set of credentials, printing each result to the console. Each step is a
 * labelled lambda handed to Run. The steps share `userId`: the first step sets it, and the
 * preference step reads it, so the steps must run in this order. Some steps make calls whose
 * labels name bad input: an unknown id, a token that was never issued and a reversed date range.
 * Async operations are mixed in and are waited on with `.Result`.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api.Quota;
using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Api.Users;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J14 users, preferences and claims; J15 quota; J16 usage summaries.
    /// </summary>
    public static partial class Program
    {
        private static void Users(Uri serviceRoot, string userName, string password)
        {
            // One users context serves all the J14 steps, while the quota and usage steps each
            // build their own context from the same root and credentials.
            var users = new UsersContext(serviceRoot, userName, password);
            var userId = 0;

            Run("J14 users", () =>
            {
                var all = users.UserOperations.GetAll().ToList();
                Console.WriteLine("  users: " + string.Join(", ", all.Select(u => u.UserId + " " + u.UserName)));
                // First throws InvalidOperationException when no listed user has a UserName equal
                // to the sign-in name; `==` compares ordinally and case-sensitively, so "Alice"
                // does not match "alice".
                userId = all.First(u => u.UserName == userName).UserId;
                // The `u => u.Claims` argument names the collection whose Count is printed on the
                // next line.
                var user = users.UserOperations.Get(userId, u => u.Claims);
                Console.WriteLine("  user " + user.UserId + ": " + user.UserName + ", " + user.Email + ", " + user.Phone + ", " + user.Claims.Count + " claims");
                // `.Result` blocks until the task finishes; a faulted task surfaces as an
                // AggregateException that wraps the underlying error.
                var again = users.UserOperationsAsync.GetAsync(userId).Result;
                Console.WriteLine("  async: " + again.UserName + ", " + again.Email);
            });
            Run("J14 user preference update", () =>
            {
                var preference = users.UserPreferenceOperations.Get(userId);
                Console.WriteLine("  before: time zone " + preference.UiSettings.TimeZone + ", identifier " + preference.ContentSettings.PreferredIdentifier
                    + ", delta reports " + preference.ContentSettings.DeltaReportsEnabled);
                // Kept so the end of the step can put the original time zone back.
                var timeZone = preference.UiSettings.TimeZone;
                preference.UiSettings.TimeZone = "Tokyo Standard Time";
                preference.ContentSettings.DeltaReportsEnabled = !preference.ContentSettings.DeltaReportsEnabled;
                users.UserPreferenceOperations.Update(preference);
                // Read back from the service rather than reusing the local object, so "after"
                // shows what the update actually stored.
                var after = users.UserPreferenceOperationsAsync.GetAsync(userId).Result;
                Console.WriteLine("  after:  time zone " + after.UiSettings.TimeZone + ", identifier " + after.ContentSettings.PreferredIdentifier
                    + ", delta reports " + after.ContentSettings.DeltaReportsEnabled);
                // The restore works on the freshly read copy; if the update or the read-back
                // throws, these lines are never reached and the changed settings stay in place.
                after.UiSettings.TimeZone = timeZone;
                after.ContentSettings.DeltaReportsEnabled = !after.ContentSettings.DeltaReportsEnabled;
                users.UserPreferenceOperations.Update(after);
            });
            Run("J14 user claims", () =>
            {
                foreach (var claim in users.UserClaimOperations.GetAll())
                {
                    Console.WriteLine("  claim " + claim.UserClaimId + ": " + claim.Type + " / " + claim.Subject + " = " + claim.Value);
                }
            });
            Run("J14 unknown user id", () =>
            {
                // The returned user is ignored; this step exists only for the outcome of the call
                // itself.
                users.UserOperations.Get(12345);
            });

            Run("J15 quota", () =>
            {
                var quota = new QuotaContext(serviceRoot, userName, password);
                foreach (var q in quota.GetQuotaInformation())
                {
                    // Limit is nullable; null prints "no limit", and a value is formatted with the
                    // current culture.
                    Console.WriteLine("  " + q.Category.Code + " (" + q.Category.Name + "): " + q.Count + " of " + (q.Limit.HasValue ? q.Limit.ToString() : "no limit"));
                }
                foreach (var r in quota.GetAuthorizedRicListAsync("EQ").Result)
                {
                    Console.WriteLine("  EQ authorized: " + r.AuthorizedValue + " (" + r.AssetClass + ") on " + r.AuthorizationDate.ToString("yyyy-MM-dd") + " by " + r.AuthorizationUserId + ": " + r.AuthorizationDescription);
                }
            });
            Run("J15 a context with a token the server never issued", () =>
            {
                // This constructor takes a token string instead of a user name and password; the
                // quota call is made with that token alone.
                new QuotaContext(serviceRoot, "never-issued-token").GetQuotaInformation();
            });

            Run("J16 usage summaries", () =>
            {
                var usage = new UsageContext(serviceRoot, userName, password);
                // Both periods start at midnight UTC on 1 March 2024.
                var march = new DateTimeOffset(2024, 3, 1, 0, 0, 0, TimeSpan.Zero);
                // The two ends are the last second of March and of April, so the first pass covers
                // one month and the second pass covers two months from the same start.
                foreach (var end in new[] { new DateTimeOffset(2024, 3, 31, 23, 59, 59, TimeSpan.Zero), new DateTimeOffset(2024, 4, 30, 23, 59, 59, TimeSpan.Zero) })
                {
                    Console.WriteLine("  " + march.ToString("yyyy-MM-dd") + " .. " + end.ToString("yyyy-MM-dd") + ":");
                    var instruments = usage.GetExtractionUsageInstrumentSummary(new ExtractionUsageInstrumentSummaryCriteria { StartDateTime = march, EndDateTime = end });
                    foreach (var row in instruments.Records)
                    {
                        Console.WriteLine("    extracted " + row.AssetClass + "/" + row.SubClass + ", " + row.ReportTemplate + ": " + row.Count
                            + " (equity fair value " + row.EquityFairValue + ", fixed income valuations " + row.FixedIncomeValuations + ")");
                    }
                    var entities = usage.GetExtractionUsageLegalEntitySummaryAsync(new ExtractionUsageLegalEntitySummaryCriteria { StartDateTime = march, EndDateTime = end }).Result;
                    Console.WriteLine("    extracted legal entities: " + string.Join(", ", entities.Records.Select(r => r.Verified + " " + r.Count)));
                    var newRentals = usage.GetRentalUsageInstrumentNewDuringPeriodSummary(new RentalUsageInstrumentNewDuringPeriodSummaryCriteria { StartDateTime = march, EndDateTime = end });
                    // Sum over an empty Records list gives 0, so a period with no rentals prints 0
                    // rather than failing.
                    Console.WriteLine("    new rented instruments: " + newRentals.Records.Sum(r => r.Count)
                        + ", new rented legal entities: " + usage.GetRentalUsageLegalEntityNewDuringPeriodSummary(new RentalUsageLegalEntityNewDuringPeriodSummaryCriteria { StartDateTime = march, EndDateTime = end }).Records.Sum(r => r.Count));
                    // The as-of summaries take one instant, the period's end, rather than the
                    // start-to-end range used above.
                    var asOf = usage.GetRentalUsageInstrumentAsOfDateSummary(new RentalUsageInstrumentAsOfDateSummaryCriteria { AsOfDateTime = end });
                    Console.WriteLine("    rented instruments as of the end: " + string.Join(", ", asOf.Records.Select(r => r.ReportTemplate + " " + r.Count))
                        + "; legal entities: " + usage.GetRentalUsageLegalEntityAsOfDateSummary(new RentalUsageLegalEntityAsOfDateSummaryCriteria { AsOfDateTime = end }).Records.Sum(r => r.Count));
                }
            });
            Run("J16 a range that ends before it starts", () =>
            {
                // Start is 1 April and End is 1 March, so the range runs one month backwards.
                new UsageContext(serviceRoot, userName, password).GetExtractionUsageInstrumentSummary(new ExtractionUsageInstrumentSummaryCriteria
                {
                    StartDateTime = new DateTimeOffset(2024, 4, 1, 0, 0, 0, TimeSpan.Zero),
                    EndDateTime = new DateTimeOffset(2024, 3, 1, 0, 0, 0, TimeSpan.Zero),
                });
            });
        }
    }
}
