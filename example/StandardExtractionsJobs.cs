/*
 * Reads standard-extraction data through one context that four jobs share. The data covers
 * subscriptions and their packages, the user's packages, deliveries chosen by package or by
 * release time, and the contents of one delivery file. Later jobs take the first user package or
 * delivery from a listing, so at least one must exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.StandardExtractions;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J12 standard extractions: subscriptions, packages, the user's packages, their deliveries
    /// (by package and by date range) and the file of a delivery.
    /// </summary>
    public static partial class Program
    {
        private static void StandardExtractions(Uri serviceRoot, string userName, string password)
        {
            var context = new StandardExtractionsContext(serviceRoot, userName, password);

            Run("J12 subscriptions and packages", () =>
            {
                foreach (var subscription in context.SubscriptionOperations.GetAll())
                {
                    // ToList runs the package query once for each subscription before the names
                    // are joined.
                    var packages = context.PackageOperations.GetPackagesBySubscriptionId(subscription.SubscriptionId).ToList();
                    Console.WriteLine("  subscription " + subscription.Name + " (" + subscription.RetentionDays + " days): "
                        + string.Join(", ", packages.Select(p => p.Name)));
                }
                // The packages are counted twice, once synchronously and once through the async
                // operations, so the two numbers can be compared.
                Console.WriteLine("  all packages: " + context.PackageOperations.GetAll().Count()
                    + ", async: " + context.PackageOperationsAsync.GetAllAsync().Result.Count());
                foreach (var userPackage in context.UserPackageOperations.GetAll())
                {
                    Console.WriteLine("  user package " + userPackage.UserPackageId + ": " + userPackage.PackageName + " of " + userPackage.SubscriptionName);
                }
            });

            Run("J12 deliveries of a package and of a date range", () =>
            {
                // First throws when the user has no packages, and Run does not catch that
                // exception.
                var userPackage = context.UserPackageOperations.GetAll().First();
                var byPackage = context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByPackageId(userPackage.PackageId).ToList();
                Console.WriteLine("  " + userPackage.PackageName + ": " + string.Join(", ", byPackage.Select(d => d.Name + " (" + d.FileSizeBytes + " bytes)")));
                // Only a start is given here and only an end in the async call below. The other
                // bound is passed as null.
                var byRange = context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByDateRange(
                    userPackage.SubscriptionId, new DateTimeOffset(2024, 1, 3, 0, 0, 0, TimeSpan.Zero), null).ToList();
                // The u format prints each release time converted to UTC in sortable form.
                Console.WriteLine("  released since 2024-01-03: " + string.Join(", ", byRange.Select(d => d.Name + " " + d.ReleaseDateTime.ToString("u"))));
                var byRangeAsync = context.UserPackageDeliveryOperationsAsync.GetUserPackageDeliveriesByDateRangeAsync(
                    userPackage.SubscriptionId, null, new DateTimeOffset(2024, 1, 31, 0, 0, 0, TimeSpan.Zero)).Result.ToList();
                Console.WriteLine("  async, released up to 2024-01-31: " + string.Join(", ", byRangeAsync.Select(d => d.Name)));
            });

            Run("J12 file of a delivery", () =>
            {
                var delivery = context.UserPackageDeliveryOperations.GetAll().First();
                using (var response = context.UserPackageDeliveryOperations.GetReadStream(delivery))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    // The whole file is read as UTF-8 text. Indexing [1] needs at least two lines,
                    // so a file without a newline makes this throw.
                    var text = reader.ReadToEnd();
                    Console.WriteLine("  " + delivery.Name + " (MD5 " + delivery.ContentMd5 + "): " + text.Split('\n')[0] + " | " + text.Split('\n')[1]);
                }
                // The overload with an offset reads from byte 4 on, so the printed text starts
                // four bytes into the file.
                using (var response = context.UserPackageDeliveryOperations.GetReadStream(delivery.PackageDeliveryId, 4))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    Console.WriteLine("  from byte 4: " + reader.ReadToEnd().Split('\n')[0]);
                }
            });

            Run("J12 unknown package id", () =>
            {
                // This id belongs to no package. The job prints the count that comes back rather
                // than expecting a failure.
                var deliveries = context.UserPackageDeliveryOperations.GetUserPackageDeliveriesByPackageId("0xnosuchpackage").ToList();
                Console.WriteLine("  deliveries of package 0xnosuchpackage: " + deliveries.Count);
            });
        }
    }
}
