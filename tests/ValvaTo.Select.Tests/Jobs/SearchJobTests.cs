/*
 * Runs each search kind of the search context against the shared server's fixed instrument data.
 * It covers a paged all-instrument search, an identifier lookup, the equity, futures-and-options,
 * gov-corp, entity and historical searches, the country and exchange lists, and the empty-result
 * cases. Results are compared exactly, so they depend on the server's data and on the order it
 * returns them in.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Core.RestApi;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class SearchJobTests
    {
        private readonly ServerFixture _server;

        public SearchJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public async Task J3_SearchesLookupsPagingAndEmptyResults()
        {
            var search = new SearchContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            // Every RIC of three groups: six instruments, two a page, followed by next links.
            var request = AllInstrumentSearchRequest.Create(
                new DssCollection<InstrumentTypeGroup>(InstrumentTypeGroup.Equities, InstrumentTypeGroup.FuturesAndOptions, InstrumentTypeGroup.GovCorp),
                IdentifierType.Ric, "*", IdentifierType.Ric);
            // The first page must carry a NextLink. Each later page is fetched by passing the
            // previous page's NextLink until it is null, and identifiers are appended in page
            // order.
            var page = search.InstrumentSearch(request);
            Assert.NotNull(page.NextLink);
            var rics = page.Select(i => i.Identifier).ToList();
            while (page.NextLink != null)
            {
                page = search.InstrumentSearch(page.NextLink);
                rics.AddRange(page.Select(i => i.Identifier));
            }
            // Joining the pages gives all six RICs, compared in the exact order the pages returned
            // them.
            Assert.Equal(new[] { "IBM.N", "VOD.L", "7203.T", "ESM4", "IBMF212420000.U", "US10YT=RR" }, rics);

            // With an empty group collection, the full RIC IBM.N with ISIN preferred resolves to
            // its ISIN. Single requires exactly one match.
            var ibm = (await search.InstrumentSearchAsync(AllInstrumentSearchRequest.Create(new DssCollection<InstrumentTypeGroup>(), IdentifierType.Ric, "IBM.N", IdentifierType.Isin))).Single();
            Assert.Equal("US4592001014", ibm.Identifier);
            Assert.Equal(IdentifierType.Isin, ibm.IdentifierType);

            var equities = search.EquitySearch(new EquitySearchRequest { DomicileCodes = new DssCollection<string>("GB", "JP"), PreferredIdentifierType = IdentifierType.Ric }).ToList();
            Assert.Equal(new[] { "VOD.L", "7203.T" }, equities.Select(e => e.Identifier));
            // CurrencyCodes is a string and is compared here against a single code.
            Assert.Equal("GBp", equities[0].CurrencyCodes);
            Assert.Equal("Vodafone Group PLC", equities[0].IssuerName);

            // A call with a strike above 150 leaves exactly one option, whose strike is 200.
            var option = search.FuturesAndOptionsSearch(new FuturesAndOptionsSearchRequest
            {
                PutCall = PutCall.Call,
                StrikePrice = NumericValueComparison.Create(ComparisonOperator.GreaterThan, 150m),
                PreferredIdentifierType = IdentifierType.Ric,
            }).Single();
            Assert.Equal("IBMF212420000.U", option.Identifier);
            Assert.Equal(200m, option.StrikePrice);
            Assert.Equal(new DateTimeOffset(2024, 6, 21, 0, 0, 0, TimeSpan.Zero), option.ExpirationDate);

            // A coupon equal to 4.5 with CUSIP preferred must identify exactly one bond, typed
            // GovCorpBond.
            var bond = search.GovCorpSearch(new GovCorpSearchRequest { Coupon = NumericValueComparison.Create(ComparisonOperator.Equals, 4.5m), PreferredIdentifierType = IdentifierType.Cusip }).Single();
            Assert.Equal("91282CJJ1", bond.Identifier);
            Assert.Equal(InstrumentType.GovCorpBond, bond.InstrumentType);

            var entity = search.EntitySearch(new EntitySearchRequest { DomicileCodes = new DssCollection<string>("JP"), PreferredIdentifierType = IdentifierType.Lei }).Single();
            Assert.Equal("Toyota Motor Corp", entity.Description);
            Assert.Equal("5493006W3QUS5LMH6R84", entity.Identifier);

            // A RIC with a 2024 date range returns one historical record, whose history holds a
            // single RIC entry.
            var history = search.HistoricalSearch(new HistoricalSearchRequest
            {
                Identifier = "ESM4",
                IdentifierType = IdentifierType.Ric,
                Range = new DateTimeRange { Start = new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.Zero), End = new DateTimeOffset(2024, 3, 1, 0, 0, 0, TimeSpan.Zero) },
            }).Single();
            Assert.Equal("E-MINI S&P 500 JUN4", history.Description);
            Assert.Equal(new DateTimeOffset(2023, 6, 16, 0, 0, 0, TimeSpan.Zero), history.FirstDate);
            Assert.Equal("ESM4", history.History.Single().Ric);

            Assert.Contains(search.GetCountries(), c => c.Code == "DE" && c.Name == "Germany");
            Assert.Contains(await search.GetExchangesAsync(default, null), e => e.Code == "TYO");

            // No criteria, or an identifier nobody knows: an empty result, not an error.
            Assert.Empty(search.EquitySearch(new EquitySearchRequest()));
            Assert.Empty(search.InstrumentSearch(AllInstrumentSearchRequest.Create(new DssCollection<InstrumentTypeGroup>(), IdentifierType.Ric, "NOSUCH.X", IdentifierType.Ric)));
        }
    }
}
