/*
 * Awaitable GovCorpAssetStatus lookups: by string code, every item as an IDssEnumerable, or from a
 * ResourceLink. GovCorpAssetStatus is imported from FixedIncome.GovCorp.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IGovCorpAssetStatusOperationsAsync
	{
        /// <summary>
        /// Omitting the token passes a default CancellationToken that never cancels. Omitting
        /// progress passes null, so no HttpAsyncStatus reports have a receiver.
        /// </summary>
        Task<GovCorpAssetStatus> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GovCorpAssetStatus>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GovCorpAssetStatus>> GetAllAsync(Select.Core.RestApi.ResourceLink<GovCorpAssetStatus> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
