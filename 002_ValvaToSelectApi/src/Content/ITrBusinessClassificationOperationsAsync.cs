/*
 * Asynchronous TrBusinessClassification lookups by code, full listing, or ResourceLink, mirroring
 * the synchronous members with cancellation and progress added.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface ITrBusinessClassificationOperationsAsync
	{
        /// <summary>
        /// default(CancellationToken) never signals cancellation. When progress is omitted it is
        /// null, so no status values are reported to the caller.
        /// </summary>
        Task<TrBusinessClassification> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<TrBusinessClassification>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<TrBusinessClassification>> GetAllAsync(Select.Core.RestApi.ResourceLink<TrBusinessClassification> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
