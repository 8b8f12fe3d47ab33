/*
 * Awaitable FuturesAndOptionsExchange lookups by code, as a full listing, or from a ResourceLink.
 * Each accepts an optional CancellationToken and an optional IProgress<HttpAsyncStatus>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IFuturesAndOptionsExchangeOperationsAsync
	{
        /// <summary>
        /// Leaving out the token passes default(CancellationToken), which is never cancelled.
        /// Leaving out progress passes null.
        /// </summary>
        Task<FuturesAndOptionsExchange> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FuturesAndOptionsExchange>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FuturesAndOptionsExchange>> GetAllAsync(Select.Core.RestApi.ResourceLink<FuturesAndOptionsExchange> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
