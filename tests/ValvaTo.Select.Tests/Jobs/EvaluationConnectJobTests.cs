/*
 * Drives the challenge API end to end. It creates a tolerance challenge with an attachment and a
 * vendor challenge, reads them back with history and attachments expanded, downloads the
 * attachment and checks the monthly and sector reports. The 2024 report figures depend on
 * challenges the server already holds. The current-month count is taken before and after the two
 * creates, so challenges that already exist this month don't break the check. A second test
 * filters the queryable challenge and recipe sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.EvaluationConnect;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class EvaluationConnectJobTests
    {
        private readonly ServerFixture _server;

        public EvaluationConnectJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J13_ChallengesHistoryAttachmentsRecipesAndReports()
        {
            var context = new EvaluationConnectContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            // Yesterday's date at midnight serves as the price date for both new challenges.
            var priceDate = DateTimeOffset.UtcNow.Date.AddDays(-1);
            var evidence = Encoding.UTF8.GetBytes("Dealer quote 97.90 bid.");
            var now = DateTimeOffset.UtcNow;
            // Sums NotChanged over the current month only, since start and end are the same year
            // and month. It is called once before and once after the creates, and the difference
            // must be 2: the two new challenges.
            Func<int> notChangedThisMonth = () => context.ChallengeOperations.GetMonthlyReport(now.Year, now.Month, now.Year, now.Month, false).Records.Sum(r => r.NotChanged);
            var before = notChangedThisMonth();

            var tolerance = context.ChallengeOperations.Create(ChallengeRequest.CreateTolerance(
                InstrumentIdentifier.Create(IdentifierType.Isin, "US912828U816", null), priceDate, PricingRun.Emea16GmtBst,
                "Too low.", new[] { ChallengeRequestAttachment.Create("evidence.txt", evidence) }, challengedPriceValue: 97.5m, clientPreferredPrice: 97.9m));
            // The vendor challenge goes through the async operations and is blocked on with
            // Result, so both the sync and async create paths are covered.
            var vendor = context.ChallengeOperationsAsync.CreateAsync(ChallengeRequest.CreateVendor(
                InstrumentIdentifier.Create(IdentifierType.Isin, "US459200KM22", null), priceDate, PricingRun.Emea16GmtBst,
                "Vendor quotes higher.", "Vendor A", PricePoint.Create(101.6m, priceDate), PriceType.Mid)).Result;

            // The two lambda arguments name properties to expand, so History and Attachments are
            // filled on the returned challenge.
            var read = context.ChallengeOperations.Get(tolerance.ChallengeId, c => c.History, c => c.Attachments);
            Assert.Equal(ChallengeType.Tolerance, read.Type);
            Assert.Equal(ChallengeStatus.Unassigned, read.Status);
            Assert.Equal("US TREASURY 2.000 12/31/2026", read.ValidatedBond.Description);
            Assert.Equal(97.5m, read.ChallengedValuation.Price.Value);
            Assert.Equal(97.85m, Assert.IsType<ToleranceChallengeDetails>(read.Details).PreviousValuationPrice);
            Assert.Equal("MKT", read.BondPriceRecipe.PricingMethodCode);
            Assert.Equal(new[] { ChallengeHistoryItemType.Submitted, ChallengeHistoryItemType.Unassigned }, read.History.Select(h => h.Type).ToArray());
            Assert.Equal("Ada Tester", read.History.First().By.Name);
            var attachment = Assert.Single(read.Attachments);
            Assert.Equal(evidence.Length, attachment.Size);
            // The attachment is streamed back and decoded as UTF-8, and it must equal the bytes
            // uploaded at creation.
            using (var response = context.ChallengeAttachmentOperations.GetReadStream(attachment.AttachmentId))
            using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
            {
                Assert.Equal("Dealer quote 97.90 bid.", reader.ReadToEnd());
            }
            Assert.Equal("Vendor A", Assert.IsType<VendorChallengeDetails>(context.ChallengeOperations.Get(vendor.ChallengeId).Details).VendorName);
            Assert.Contains(context.ChallengeOperations.GetAll(), c => c.ChallengeId == vendor.ChallengeId);
            // The vendor challenge also gets two history items, just as the tolerance challenge
            // got Submitted and Unassigned.
            Assert.Equal(2, context.ChallengeHistoryItemOperations.GetAll().Count(h => h.ChallengeId == vendor.ChallengeId));
            Assert.Contains(context.ChallengeAttachmentOperations.GetAll(), a => a.ChallengeId == tolerance.ChallengeId);
            Assert.Equal(new[] { "MKT", "SPRD", "MTX" }, context.BondPriceRecipeOperations.GetAll().Select(r => r.PricingMethodCode).ToArray());

            // Reports over the challenges of data.json (2024) and over the ones just made (this month).
            var company = context.ChallengeOperations.GetMonthlyReport(2024, 1, 2024, 3, true).Records;
            // Passing true and then false over the same 2024 range gives different per-record
            // totals, so the flag changes which challenges are counted.
            Assert.Equal(new[] { 2, 1, 1 }, company.Select(r => r.Total).ToArray());
            Assert.Equal(new[] { 1, 1, 0 }, company.Select(r => r.Changed).ToArray());
            Assert.Equal(new[] { 2, 0, 1 }, context.ChallengeOperations.GetMonthlyReport(2024, 1, 2024, 3, false).Records.Select(r => r.Total).ToArray());
            Assert.Equal(before + 2, notChangedThisMonth());
            // Sector records are keyed by name, and ToDictionary throws if a sector appears twice.
            // Corporate's PercentChanged of 50 matches 1 changed out of 2 in total.
            var sectors = context.ChallengeOperationsAsync.GetSectorReportAsync(2024, 1, 2024, 3, true).Result.Records.ToDictionary(r => r.Sector);
            Assert.Equal(2, sectors["Corporate"].Total);
            Assert.Equal(1, sectors["Corporate"].ChangedDown);
            Assert.Equal(50, sectors["Corporate"].PercentChanged);
            Assert.Equal(1, sectors["Government"].ChangedUp);
        }

        [Fact]
        public void J13_QueryableSetsWithWhere()
        {
            var context = new EvaluationConnectContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            // Filtering the recipe set by PricingMethodCode must return exactly one recipe id.
            Assert.Equal(new[] { "0x08b0000000000002" }, context.BondPriceRecipes.Where(r => r.PricingMethodCode == "SPRD").ToList().Select(r => r.BondPriceRecipeId));
            // Status and type are combined in one predicate, which leaves a single resolved vendor
            // challenge whose Details come back typed as VendorChallengeDetails.
            var resolved = context.Challenges.Where(c => c.Status == ChallengeStatus.Resolved && c.Type == ChallengeType.Vendor).ToList();
            Assert.Equal("US459200KM22", Assert.Single(resolved).ValidatedBond.Identifier);
            Assert.IsType<VendorChallengeDetails>(resolved[0].Details);
        }
    }
}
