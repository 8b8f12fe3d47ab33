/*
 * Declares task-based lookups for FileCode: one item by code, or an enumerable result from the
 * start or from a next-page ResourceLink, each with optional cancellation and HttpAsyncStatus
 * progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IFileCodeOperationsAsync
	{
        Task<FileCode> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FileCode>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<FileCode>> GetAllAsync(Select.Core.RestApi.ResourceLink<FileCode> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
