/*
 * Asynchronous StandardAndPoorsRating lookups by code, listing, or ResourceLink, each returned
 * inside a Task with optional cancellation and progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IStandardAndPoorsRatingOperationsAsync
	{
        Task<StandardAndPoorsRating> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<StandardAndPoorsRating>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// This overload adds only the leading link and keeps the same optional token and progress
        /// as the parameterless listing.
        /// </summary>
        Task<IDssEnumerable<StandardAndPoorsRating>> GetAllAsync(Select.Core.RestApi.ResourceLink<StandardAndPoorsRating> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
