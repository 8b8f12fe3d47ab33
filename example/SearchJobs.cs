/*
 * Runs instrument searches and lookups through one search context that every job here captures.
 * Each job builds a request object, passes it to the matching search method and prints fields of
 * each result. The first job follows NextLink from page to page. The last job shows what an empty
 * request and an unknown identifier return.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J3 instrument search: by identifier, equities, futures and options, government and
    /// corporate bonds, legal entities, historical RICs, and the lookups of the search context.
    /// </summary>
    public static partial class Program
    {
        private static void Search(Uri serviceRoot, string userName, string password)
        {
            var search = new SearchContext(serviceRoot, userName, password);

            Run("J3 instrument search (paged)", () =>
            {
                // Three instrument type groups are combined in one request with a wildcard
                // identifier value.
                var request = AllInstrumentSearchRequest.Create(
                    new DssCollection<InstrumentTypeGroup>(InstrumentTypeGroup.Equities, InstrumentTypeGroup.FuturesAndOptions, InstrumentTypeGroup.GovCorp),
                    IdentifierType.Ric, "*", IdentifierType.Isin);
                var page = search.InstrumentSearch(request);
                // Prints the current page, then fetches the next one through its NextLink. A null
                // link marks the last page and ends the loop.
                while (true)
                {
                    // Each entry shows its identifier type and instrument type, so results from
                    // the different groups on one page can be told apart.
                    Console.WriteLine("  page: " + string.Join(", ", page.Select(i => i.Identifier + " (" + i.IdentifierType + ", " + i.InstrumentType + ")")));
                    if (page.NextLink == null)
                    {
                        break;
                    }
                    page = search.InstrumentSearch(page.NextLink);
                }
                // An empty type group collection is passed for a lookup of one exact RIC. Single
                // throws unless exactly one instrument comes back, and that exception is not one
                // Run catches.
                var ibm = search.InstrumentSearchAsync(AllInstrumentSearchRequest.Create(new DssCollection<InstrumentTypeGroup>(), IdentifierType.Ric, "IBM.N", IdentifierType.Ric)).Result.Single();
                Console.WriteLine("  async IBM.N: " + ibm.Description + ", key " + ibm.Key);
            });
            Run("J3 equity search", () =>
            {
                var request = new EquitySearchRequest { ExchangeCodes = new DssCollection<string>("NYS", "LSE"), PreferredIdentifierType = IdentifierType.Ric };
                foreach (var equity in search.EquitySearch(request))
                {
                    // CurrencyCodes is concatenated directly, so what appears is the collection's
                    // own string form.
                    Console.WriteLine("  " + equity.Identifier + ": " + equity.Description + ", " + equity.Exchange + ", " + equity.CurrencyCodes + ", issuer " + equity.IssuerName);
                }
            });
            Run("J3 futures and options search", () =>
            {
                // ComparisonOperator.GreaterThan with 150m asks for options whose strike price is
                // above 150.
                var request = new FuturesAndOptionsSearchRequest
                {
                    FuturesAndOptionsType = ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType.Options,
                    StrikePrice = NumericValueComparison.Create(ComparisonOperator.GreaterThan, 150m),
                    PreferredIdentifierType = IdentifierType.Ric,
                };
                foreach (var option in search.FuturesAndOptionsSearch(request))
                {
                    Console.WriteLine("  " + option.Identifier + ": " + option.Description + ", strike " + option.StrikePrice + ", expires " + option.ExpirationDate + ", " + option.PutCallCode);
                }
            });
            Run("J3 government and corporate search", () =>
            {
                var request = new GovCorpSearchRequest { CurrencyCodes = new DssCollection<string>("USD"), PreferredIdentifierType = IdentifierType.Cusip };
                foreach (var bond in search.GovCorpSearch(request))
                {
                    // IdentifierType is printed per bond, next to the identifier it belongs to.
                    Console.WriteLine("  " + bond.IdentifierType + " " + bond.Identifier + ": " + bond.Description + " (" + bond.InstrumentType + ")");
                }
            });
            Run("J3 entity search", () =>
            {
                var request = new EntitySearchRequest { Name = "Vodafone", PreferredIdentifierType = IdentifierType.Lei };
                foreach (var entity in search.EntitySearch(request))
                {
                    Console.WriteLine("  " + entity.IdentifierType + " " + entity.Identifier + ": " + entity.Description);
                }
            });
            Run("J3 historical search", () =>
            {
                // The range is built from two instants at UTC offset zero. Each result prints its
                // first and last dates and how many RICs its History holds.
                var request = new HistoricalSearchRequest
                {
                    Identifier = "VOD.L",
                    IdentifierType = IdentifierType.Ric,
                    Range = new DateTimeRange { Start = new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.Zero), End = new DateTimeOffset(2024, 5, 1, 0, 0, 0, TimeSpan.Zero) },
                };
                foreach (var result in search.HistoricalSearch(request))
                {
                    Console.WriteLine("  " + result.Identifier + ": " + result.Description + ", domain " + result.DomainCode + ", " + result.FirstDate.ToString("yyyy-MM-dd") + " to " + result.LastDate.ToString("yyyy-MM-dd") + ", " + result.History.Count + " RIC(s)");
                }
            });
            Run("J3 lookups", () =>
            {
                // Each lookup is reduced to its codes, plus names for historical domains, and
                // joined into one line.
                Console.WriteLine("  countries: " + string.Join(", ", search.GetCountries().Select(c => c.Code)));
                // The async lookup is blocked on with Result.
                Console.WriteLine("  exchanges: " + string.Join(", ", search.GetExchangesAsync(default, null).Result.Select(e => e.Code)));
                Console.WriteLine("  historical domains: " + string.Join(", ", search.GetHistoricalDomains().Select(d => d.Code + " " + d.Name)));
            });
            Run("J3 no criteria, an unknown identifier", () =>
            {
                // Count forces each search to run. The job prints how many results an empty
                // request and an unknown RIC produce, rather than expecting an exception.
                Console.WriteLine("  equity search with no criteria: " + search.EquitySearch(new EquitySearchRequest()).Count() + " results");
                var unknown = AllInstrumentSearchRequest.Create(new DssCollection<InstrumentTypeGroup>(), IdentifierType.Ric, "NOSUCH.X", IdentifierType.Ric);
                Console.WriteLine("  instrument search for NOSUCH.X: " + search.InstrumentSearch(unknown).Count() + " results");
            });
        }
    }
}
