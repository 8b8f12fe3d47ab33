/*
 * Declares blocking lookups for Country: Get by code, GetAll from the start, or GetAll from a
 * ResourceLink to a further page.
 */
namespace ValvaTo.Select.Api.Content
{
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Resilliency;
    using System.Runtime.CompilerServices;
    using System.Net.Http;
    using ValvaTo.Select.Core.RestApi.Extensions;
    using Api.Core;
    using OData = Microsoft.OData.Client;

    public interface ICountryOperations
    {
        Country Get(string code);
        IDssEnumerable<Country> GetAll();
        IDssEnumerable<Country> GetAll(ResourceLink<Country> nextPageLink);
    }
}
