/*
 * Exercises the content reference-data API against the shared test server. Lookups go through the
 * synchronous and asynchronous operation objects and through LINQ-queryable sets. The not-found
 * path is then checked both with its exception and with that exception suppressed.
 */
using System.Linq;
using System.Threading.Tasks;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class ContentJobTests
    {
        private readonly ServerFixture _server;

        public ContentJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public async Task J2_ReferenceContentByOperationsAndQueryableSets()
        {
            var content = new ContentContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            var countries = content.CountryOperations.GetAll().ToList();
            Assert.Contains(countries, c => c.Code == "JP" && c.Name == "Japan" && c.IsoCode == "JPN");
            Assert.Equal("US Dollar", content.CurrencyOperations.Get("USD").Name);
            Assert.Equal("UK Pence", (await content.CurrencyOperationsAsync.GetAsync("GBp")).Name);
            Assert.Equal("London Stock Exchange", content.ExchangeOperations.Get("LSE").Name);
            Assert.Contains(await content.ExchangeOperationsAsync.GetAllAsync(), e => e.Code == "CME");
            Assert.Contains(content.FileCodeOperations.GetAll(), f => f.Code == "46" && f.Name == "London Equities");

            // Where is applied to the queryable set before ToList fetches the results, and Select
            // then projects the fetched items in memory, so exactly one matching country must come
            // back.
            Assert.Equal(new[] { "Germany" }, content.Countries.Where(c => c.IsoCode == "DEU").ToList().Select(c => c.Name));
            Assert.Equal(new[] { "USD" }, content.Currencies.Where(c => c.Name.Contains("Dollar")).ToList().Select(c => c.Code));

            // By default an unknown code raises NotFoundException, which carries the HTTP 404
            // status.
            var e404 = Assert.Throws<NotFoundException>(() => content.CurrencyOperations.Get("XXX"));
            Assert.Equal(404, e404.StatusCode);
            // A second context with IgnoreResourceNotFoundException set turns the same missing
            // lookup into a null result instead of an exception.
            var quiet = new ContentContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password) { IgnoreResourceNotFoundException = true };
            Assert.Null(quiet.CurrencyOperations.Get("XXX"));
        }
    }
}
