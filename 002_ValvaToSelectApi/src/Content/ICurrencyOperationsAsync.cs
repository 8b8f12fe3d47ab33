/*
 * Awaitable Currency lookups that mirror the synchronous set: by code, all items, or all from a
 * typed ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface ICurrencyOperationsAsync
	{
        /// <summary>
        /// Both trailing parameters are optional. A default token never cancels, and a null
        /// progress leaves nothing to receive HttpAsyncStatus values.
        /// </summary>
        Task<Currency> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<Currency>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<Currency>> GetAllAsync(Select.Core.RestApi.ResourceLink<Currency> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
