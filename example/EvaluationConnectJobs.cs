/*
 * Creates bond price challenges and reads them back, then lists attachments with their stored
 * text, bond price recipes and the challenge reports, all through one context. The first step
 * makes a tolerance challenge with one text attachment and a vendor challenge with a quoted price
 * point. It then gets each challenge by id, passing selectors for History and Attachments. Later
 * steps read every challenge and attachment the service returns, so their output includes the two
 * just created. The last step submits a challenge whose ISIN is null, with nothing around it to
 * catch the outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.EvaluationConnect;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J13 evaluation connect: two kinds of challenge created and read back with their history
    /// and attachments, bond price recipes, and the challenge reports.
    /// </summary>
    public static partial class Program
    {
        private static void EvaluationConnect(Uri serviceRoot, string userName, string password)
        {
            var context = new EvaluationConnectContext(serviceRoot, userName, password);

            Run("J13 challenges", () =>
            {
                // This is the calendar date one day before the current UTC date, with the time at
                // midnight. For example, at 09:30 UTC on the 15th it is the 14th at 00:00.
                var priceDate = DateTimeOffset.UtcNow.Date.AddDays(-1);
                // The attachment content is the UTF-8 bytes of a short string, stored under the
                // given file name.
                var attachment = ChallengeRequestAttachment.Create("evidence.txt", Encoding.UTF8.GetBytes("Dealer quote 97.90 bid at 16:00."));
                var tolerance = context.ChallengeOperations.Create(ChallengeRequest.CreateTolerance(
                    InstrumentIdentifier.Create(IdentifierType.Isin, "US912828U816", null), priceDate, PricingRun.Emea16GmtBst,
                    "Price looks low against the curve.", new[] { attachment }, challengedPriceValue: 97.5m, clientPreferredPrice: 97.9m));
                // The vendor challenge goes through the async group, and .Result waits for it, so
                // both challenges exist before the read-back loop.
                var vendor = context.ChallengeOperationsAsync.CreateAsync(ChallengeRequest.CreateVendor(
                    InstrumentIdentifier.Create(IdentifierType.Isin, "US459200KM22", null), priceDate, PricingRun.Emea16GmtBst,
                    "Vendor quotes higher.", "Vendor A", PricePoint.Create(101.6m, priceDate.AddHours(16)), PriceType.Mid, challengedPriceValue: 101.2m)).Result;
                foreach (var created in new[] { tolerance, vendor })
                {
                    // The two selectors are passed with the id. The loops below then read History
                    // and Attachments from the object that comes back.
                    var challenge = context.ChallengeOperations.Get(created.ChallengeId, c => c.History, c => c.Attachments);
                    Console.WriteLine("  challenge " + challenge.ChallengeId + ": " + challenge.Type + " of " + challenge.ValidatedBond.Identifier
                        + " (" + challenge.ValidatedBond.Description + "), " + challenge.Status + ", challenged " + challenge.ChallengedValuation.Price.Value
                        + " " + challenge.ChallengedValuation.Type + ", details " + challenge.Details.GetType().Name + ", recipe " + challenge.BondPriceRecipe.PricingMethodCode);
                    foreach (var item in challenge.History)
                    {
                        Console.WriteLine("    history: " + item.Type + " by " + item.By.Name + ": " + item.Description);
                    }
                    foreach (var file in challenge.Attachments)
                    {
                        Console.WriteLine("    attachment: " + file.Name + " (" + file.Size + " bytes)");
                    }
                }
                // The first count covers every challenge GetAll returns, not just the two made
                // here. The second count keeps only history items whose ChallengeId matches the
                // tolerance challenge.
                Console.WriteLine("  all challenges: " + context.ChallengeOperations.GetAll().Count()
                    + ", history items: " + context.ChallengeHistoryItemOperations.GetAll().Count(h => h.ChallengeId == tolerance.ChallengeId) + " of the first");
            });

            Run("J13 attachments and bond price recipes", () =>
            {
                foreach (var file in context.ChallengeAttachmentOperations.GetAll())
                {
                    // Each attachment's content is opened as a response with a Stream. Both using
                    // blocks dispose the reader and the response before the next file.
                    using (var response = context.ChallengeAttachmentOperations.GetReadStream(file))
                    using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                    {
                        Console.WriteLine("  attachment " + file.Name + " of " + file.ChallengeId + ": " + reader.ReadToEnd());
                    }
                }
                foreach (var recipe in context.BondPriceRecipeOperations.GetAll())
                {
                    Console.WriteLine("  recipe " + recipe.BondPriceRecipeId + ": " + recipe.PricingMethodCode + " " + recipe.PricingMethodValue + " over " + recipe.Benchmark);
                }
            });

            Run("J13 challenge reports", () =>
            {
                var now = DateTimeOffset.UtcNow;
                // The current year and month are passed as both the start and the end, so the
                // range covers just this month.
                var monthly = context.ChallengeOperations.GetMonthlyReport(now.Year, now.Month, now.Year, now.Month, true);
                foreach (var record in monthly.Records)
                {
                    Console.WriteLine("  this month " + record.Year + "-" + record.Month + ": " + record.Total + " challenges, " + record.Changed + " changed, " + record.NotChanged + " not changed");
                }
                // This is a fixed range from January to March 2024, read synchronously.
                foreach (var record in context.ChallengeOperations.GetMonthlyReport(2024, 1, 2024, 3, true).Records)
                {
                    Console.WriteLine("  " + record.Year + "-" + record.Month + ": " + record.Total + " challenges, " + record.Changed + " changed");
                }
                // The sector report runs from January 2024 through the current month, through the
                // async group with .Result.
                foreach (var record in context.ChallengeOperationsAsync.GetSectorReportAsync(2024, 1, now.Year, now.Month, true).Result.Records)
                {
                    Console.WriteLine("  sector " + record.Sector + ": " + record.Total + " challenges, " + record.ChangedUp + " up, " + record.ChangedDown + " down, " + record.PercentChanged + "% changed");
                }
            });

            Run("J13 challenge without an identifier", () =>
            {
                // No catch is placed around this call, so whatever Create does with a null ISIN
                // goes straight back to Run.
                context.ChallengeOperations.Create(ChallengeRequest.CreateTolerance(
                    InstrumentIdentifier.Create(IdentifierType.Isin, null, null), DateTimeOffset.UtcNow.Date, PricingRun.Emea16GmtBst, "No identifier."));
            });
        }
    }
}
