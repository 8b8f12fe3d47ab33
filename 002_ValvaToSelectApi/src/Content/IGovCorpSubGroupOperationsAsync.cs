/*
 * Asynchronous GovCorpSubGroup lookups: one by code, all as an IDssEnumerable, or all from a
 * ResourceLink, each returned inside a Task.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IGovCorpSubGroupOperationsAsync
	{
        /// <summary>
        /// Both trailing arguments are optional. The default token never cancels, and progress is
        /// null unless the caller supplies one.
        /// </summary>
        Task<GovCorpSubGroup> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GovCorpSubGroup>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GovCorpSubGroup>> GetAllAsync(Select.Core.RestApi.ResourceLink<GovCorpSubGroup> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
