/*
 * Checks that a query created by the HTTP OData client throws NotSupportedException when a Where
 * operator is applied and the query is run. The lambda covers both the Where call and ToList, so
 * the test passes whichever of them throws.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core.HttpOData;
using Xunit;

namespace ValvaTo.Select.Tests.Api
{
    public class QueryProviderTests
    {
        [Fact]
        public void OperatorsOnAClientQueryAreRefusedNotIgnored()
        {
            var countries = new HttpODataClient(new Uri("http://127.0.0.1:9/RestApi/v1/")).CreateQuery<Country>();
            Assert.Throws<NotSupportedException>(() => countries.Where(c => c.Code == "JP").ToList());
        }
    }
}
