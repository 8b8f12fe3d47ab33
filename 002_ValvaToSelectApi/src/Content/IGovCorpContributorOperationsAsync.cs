/*
 * Task-based GovCorpContributor lookups by code, full listing, or typed link. Each adds an
 * optional CancellationToken and an optional IProgress<HttpAsyncStatus>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IGovCorpContributorOperationsAsync
	{
        Task<GovCorpContributor> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GovCorpContributor>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link parameter is ResourceLink&lt;GovCorpContributor&gt;, so a link of another item
        /// type fails to compile here.
        /// </summary>
        Task<IDssEnumerable<GovCorpContributor>> GetAllAsync(Select.Core.RestApi.ResourceLink<GovCorpContributor> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
