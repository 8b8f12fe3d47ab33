/*
 * Awaitable IndustrySector lookups by code, as a full listing, or from a ResourceLink, each with
 * optional cancellation and progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IIndustrySectorOperationsAsync
	{
        /// <summary>
        /// default(CancellationToken) never cancels. A null progress means no HttpAsyncStatus
        /// updates reach the caller.
        /// </summary>
        Task<IndustrySector> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<IndustrySector>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<IndustrySector>> GetAllAsync(Select.Core.RestApi.ResourceLink<IndustrySector> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
