/*
 * Awaitable State lookups: by code, every item, or from a typed ResourceLink, each wrapped in a
 * Task.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IStateOperationsAsync
	{
        /// <summary>
        /// Both trailing parameters may be omitted. The default token never cancels, and progress
        /// is then null.
        /// </summary>
        Task<State> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<State>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<State>> GetAllAsync(Select.Core.RestApi.ResourceLink<State> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
