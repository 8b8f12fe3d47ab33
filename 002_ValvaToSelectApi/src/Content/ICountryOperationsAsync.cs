/*
 * Asynchronous Country lookups: one record by string code, every record as an IDssEnumerable, or a
 * listing that starts from a ResourceLink. Each call returns a Task that the caller awaits.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface ICountryOperationsAsync
	{
        /// <summary>
        /// The token defaults to default(CancellationToken), which never signals cancellation, and
        /// progress defaults to null, so both may be left out.
        /// </summary>
        Task<Country> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<Country>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<Country>> GetAllAsync(Select.Core.RestApi.ResourceLink<Country> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
