/*
 * Adds two lookups to the search context. Each builds an OData query for a fixed entity set and
 * passes only its request URI to the shared ExecuteAsync helper, along with the caller's
 * cancellation token and progress reporter.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.Contracts;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;


namespace ValvaTo.Select.Api.Search
{
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        public async Task<IDssEnumerable<GovCorpSubGroup>> GetGovCorpSubGroupsAsync(CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = default)
        {
            // The query is never enumerated itself; it only produces the entity-set URI that
            // ExecuteAsync fetches.
            var request = CreateQuery<GovCorpSubGroup>("GovCorpSubGroups");
            return await ExecuteAsync<GovCorpSubGroup>(request.RequestUri, cancellationToken, progress);
        }

        /// <summary>
        /// Both parameters default, so callers can omit cancellation and progress reporting.
        /// </summary>
        public async Task<IDssEnumerable<FuturesAndOptionsExchange>> GetFuturesAndOptionsExchangeTypesAsync(CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = default)
        {
            var request = CreateQuery<FuturesAndOptionsExchange>("FuturesAndOptionsExchangeTypes");
            return await ExecuteAsync<FuturesAndOptionsExchange>(request.RequestUri, cancellationToken, progress);
        }
    }
}
