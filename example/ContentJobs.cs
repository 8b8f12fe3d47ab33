/*
 * Runs three steps against the reference content service, using one context built from the service
 * root and credentials. The first step reads countries, currencies, exchanges and file codes
 * through both the synchronous and the Async operation groups. The second filters two queryable
 * sets with LINQ Where clauses. The third asks for a currency code twice, once to show the
 * exception and once with not-found errors turned off. Each step is a titled lambda handed to Run,
 * and all steps share the same context object.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J2 reference content: countries, currencies, exchanges and file codes.
    /// </summary>
    public static partial class Program
    {
        private static void Content(Uri serviceRoot, string userName, string password)
        {
            // Every step below reuses this context; the third step builds a second context only to
            // change one setting.
            var content = new ContentContext(serviceRoot, userName, password);

            Run("J2 reference content", () =>
            {
                var countries = content.CountryOperations.GetAll().ToList();
                Console.WriteLine("  countries: " + string.Join(", ", countries.Select(c => c.Code + " " + c.Name + " (" + c.IsoCode + ")")));
                var usd = content.CurrencyOperations.Get("USD");
                Console.WriteLine("  currency USD: " + usd.Name);
                // The Async groups return tasks, and .Result blocks until the task finishes, so
                // the steps run strictly in order.
                var gbp = content.CurrencyOperationsAsync.GetAsync("GBp").Result;
                Console.WriteLine("  async currency GBp: " + gbp.Name);
                var exchanges = content.ExchangeOperationsAsync.GetAllAsync().Result.ToList();
                Console.WriteLine("  exchanges: " + string.Join(", ", exchanges.Select(e => e.Code)));
                Console.WriteLine("  exchange LSE: " + content.ExchangeOperations.Get("LSE").Name);
                var fileCodes = content.FileCodeOperations.GetAll().ToList();
                Console.WriteLine("  file codes: " + string.Join(", ", fileCodes.Select(f => f.Code + " " + f.Name)));
            });
            Run("J2 queryable sets with a LINQ Where", () =>
            {
                // Each Where result is materialised with ToList before printing, so the set is
                // enumerated only once.
                var japan = content.Countries.Where(c => c.Code == "JP").ToList();
                Console.WriteLine("  Countries where Code == JP: " + string.Join(", ", japan.Select(c => c.Name)));
                var dollars = content.Currencies.Where(c => c.Name.Contains("Dollar")).ToList();
                Console.WriteLine("  Currencies whose name contains Dollar: " + string.Join(", ", dollars.Select(c => c.Code)));
            });
            Run("J2 a code that does not exist", () =>
            {
                try
                {
                    // With default settings, this lookup fails with a NotFoundException, which is
                    // caught and printed with its status code.
                    content.CurrencyOperations.Get("XXX");
                }
                catch (NotFoundException e)
                {
                    Console.WriteLine("  " + e.GetType().Name + " (" + e.StatusCode + "): " + e.Message);
                }
                // A separate context with IgnoreResourceNotFoundException set makes the same Get
                // return null, as the check below prints. The first context keeps its default
                // behaviour.
                var quiet = new ContentContext(serviceRoot, userName, password) { IgnoreResourceNotFoundException = true };
                Console.WriteLine("  with IgnoreResourceNotFoundException: " + (quiet.CurrencyOperations.Get("XXX") == null ? "null" : "an object"));
            });
        }
    }
}
