/*
 * Task-returning TAG lookups by code, as a listing, or from a typed link. Each accepts optional
 * cancellation and HttpAsyncStatus progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface ITAGOperationsAsync
	{
        Task<TAG> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<TAG>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link is ResourceLink&lt;TAG&gt;, so links of other item types are rejected at
        /// compile time.
        /// </summary>
        Task<IDssEnumerable<TAG>> GetAllAsync(Select.Core.RestApi.ResourceLink<TAG> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
