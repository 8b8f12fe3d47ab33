/*
 * Exercises the standard-extractions SDK against the shared test server. One test walks from
 * subscriptions to packages, user packages and package deliveries, then reads a delivery file both
 * whole and from an offset. The other creates a package delivery with awkward field values, reads
 * it back and checks that they come back unchanged. Each test builds its own
 * StandardExtractionsContext from the fixture's service root and credentials, and the second
 * deletes what it creates in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.StandardExtractions;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    /// <summary>
    /// xUnit gives every class in the "Server" collection the same ServerFixture instance and does
    /// not run those classes in parallel with each other.
    /// </summary>
    [Collection("Server")]
    public class StandardExtractionsJobTests
    {
        private readonly ServerFixture _server;

        public StandardExtractionsJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J12_PackagesDeliveriesAndTheirFiles()
        {
            var context = new StandardExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            // The seeded server returns subscriptions, packages and user packages in a fixed
            // order, so these assertions compare whole ordered arrays rather than sets.
            Assert.Equal(new[] { "Venue by Day", "Street Events" }, context.SubscriptionOperations.GetAll().Select(s => s.Name).ToArray());
            Assert.Equal(new[] { "XLON Trades", "XPAR Trades" }, context.PackageOperations.GetPackagesBySubscriptionId("0x0400dc1d24a00cb4").Select(p => p.Name).ToArray());
            Assert.Equal(3, context.PackageOperations.GetAll().Count());
            var userPackages = context.UserPackageOperations.GetAll().ToList();
            Assert.Equal(new[] { "0x05a1b2c3d4e5f601", "0x05a1b2c3d4e5f602" }, userPackages.Select(u => u.UserPackageId).ToArray());
            Assert.Equal("Venue by Day", userPackages[0].SubscriptionName);

            // Deliveries for one package come newest first: the 2024-01-03 file precedes the
            // 2024-01-02 one.
            var byPackage = context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByPackageId("0x04f21a8d13c97b11").ToList();
            Assert.Equal(new[] { "XLON-2024-01-03-Trades.csv", "XLON-2024-01-02-Trades.csv" }, byPackage.Select(d => d.Name).ToArray());
            // A start date with a null end bounds the range on one side only. The subscription id
            // from above yields three deliveries from 2024-01-03 on, in the order asserted.
            var from = context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByDateRange("0x0400dc1d24a00cb4", new DateTimeOffset(2024, 1, 3, 0, 0, 0, TimeSpan.Zero), null);
            Assert.Equal(new[] { "0x06d1e2f3a4b5c604", "0x06d1e2f3a4b5c602", "0x06d1e2f3a4b5c603" }, from.Select(d => d.PackageDeliveryId).ToArray());
            // The async variant has only an end bound of 2024-01-02 23:59 UTC, which leaves just
            // the 01-02 file. .Result blocks until the task finishes.
            var upTo = context.UserPackageDeliveryOperationsAsync.GetUserPackageDeliveriesByDateRangeAsync("0x0400dc1d24a00cb4", null, new DateTimeOffset(2024, 1, 2, 23, 59, 0, TimeSpan.Zero)).Result;
            Assert.Equal(new[] { "XLON-2024-01-02-Trades.csv" }, upTo.Select(d => d.Name).ToArray());

            // Index 1 is the 2024-01-02 file, given the newest-first order checked above.
            var delivery = byPackage[1];
            using (var response = context.UserPackageDeliveryOperations.GetReadStream(delivery))
            using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                Assert.StartsWith("RIC,Date,Time,Price,Volume\nVOD.L,2024-01-02", text);
                // FileSizeBytes counts UTF-8 bytes, so it must equal the byte count of the decoded
                // text.
                Assert.Equal(delivery.FileSizeBytes, Encoding.UTF8.GetByteCount(text));
            }
            // The second argument starts the read 4 bytes in, which skips the "RIC," column name
            // at the head of the file, so the text begins at "Date".
            using (var response = context.UserPackageDeliveryOperations.GetReadStream(delivery.PackageDeliveryId, 4))
            using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
            {
                Assert.StartsWith("Date,Time,Price,Volume\n", reader.ReadToEnd());
            }

            // An unknown package id filters nothing in: an empty list.
            Assert.Empty(context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByPackageId("0xnosuchpackage"));
        }

        [Fact]
        public void DeliveryWithTextDatesDurationBinaryAndNestedCollectionRoundTripsThroughTheSdk()
        {
            var operations = new StandardExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password).PackageDeliveryOperations;
            // Each value probes a serialization edge. The name holds quotes, a backslash, CR/LF, a
            // tab, a control character and non-ASCII letters. The version is negative, the
            // creation time is a leap-day time with a fractional -5:30 offset and milliseconds,
            // the duration is over one day with milliseconds, and the bytes include 0x00 and 0xff.
            var delivery = new PackageDelivery
            {
                PackageId = "0x04f21a8d13c97b11",
                Name = "a \"quoted\" \\ path\r\n\ttab \u0001 ü €",
                Version = -3,
                CreateDateTime = new DateTimeOffset(2024, 2, 29, 23, 59, 58, 123, TimeSpan.FromHours(-5.5)),
                ReleaseDateTime = new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.Zero),
                TimeSinceEta = new TimeSpan(1, 2, 30, 5, 250),
                ETag = new byte[] { 0xfb, 0xff, 0xfe, 0x00, 0x3e },
            };
            delivery.Claims.Add(PackageDeliveryClaim.Create("s1", "t1"));
            // A claim with a null type checks that the null survives in the nested collection. In
            // the comparison below it concatenates as an empty string, giving "s2:".
            delivery.Claims.Add(PackageDeliveryClaim.Create("s2", null));
            // Create fills in PackageDeliveryId, which both the read and the cleanup depend on.
            // The finally block deletes the delivery even when an assertion fails.
            operations.Create(delivery);
            try
            {
                var back = operations.Get(delivery.PackageDeliveryId);
                Assert.Equal(delivery.Name, back.Name);
                Assert.Equal(delivery.Version, back.Version);
                Assert.Equal(delivery.CreateDateTime, back.CreateDateTime);
                // DateTimeOffset equality compares only the UTC instant, so the offset is asserted
                // separately to prove -5:30 was kept.
                Assert.Equal(delivery.CreateDateTime.Offset, back.CreateDateTime.Offset);
                Assert.Equal(delivery.ReleaseDateTime, back.ReleaseDateTime);
                Assert.Equal(delivery.TimeSinceEta, back.TimeSinceEta);
                Assert.Equal(delivery.ETag, back.ETag);
                Assert.Equal(new[] { "s1:t1", "s2:" }, back.Claims.Select(c => c.Subject + ":" + c.Type));
            }
            finally
            {
                operations.Delete(delivery.PackageDeliveryId);
            }
        }
    }
}
