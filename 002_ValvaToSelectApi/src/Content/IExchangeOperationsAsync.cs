/*
 * Task-returning Exchange lookups by code, as a full listing, or from a ResourceLink. They match
 * the synchronous members but also accept cancellation and progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IExchangeOperationsAsync
	{
        Task<Exchange> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<Exchange>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link is typed to Exchange, so passing a link for another item type fails at compile
        /// time.
        /// </summary>
        Task<IDssEnumerable<Exchange>> GetAllAsync(Select.Core.RestApi.ResourceLink<Exchange> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
