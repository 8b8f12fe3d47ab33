// Member moved out of SearchContext.Async.cs: a repeat kept out of the build. The built copy of
// GetGovCorpContributorsAsync is in SearchContext.10.cs.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core;

namespace ValvaTo.Select.Api.Search
{
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>> GetGovCorpContributorsAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The operation name is a relative URI, so the address actually requested depends on
            // the base address this context was built with. The string must match the service
            // operation's name exactly. A typo only shows up when the request is sent, not at
            // compile time.
            Uri uri = new Uri("GetGovCorpContributors", UriKind.Relative);
            // The result of ExecuteAsync is cast explicitly rather than returned as is. If the
            // object it produces does not implement IDssEnumerable of GovCorpContributor, the
            // awaited call throws InvalidCastException here, not at the caller. A null result
            // passes through the cast unchanged.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>)
                (await ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }
    }
}
