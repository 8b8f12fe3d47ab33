/*
 * Asynchronous MoodyRating lookups: by string code, as a listing, or from a typed link, each
 * result wrapped in a Task.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IMoodyRatingOperationsAsync
	{
        /// <summary>
        /// Omitting the token passes a CancellationToken that never cancels. Omitting progress
        /// passes null.
        /// </summary>
        Task<MoodyRating> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MoodyRating>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MoodyRating>> GetAllAsync(Select.Core.RestApi.ResourceLink<MoodyRating> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
