/*
 * Asynchronous GicsIndustryClassification lookups: one by code, all items, or all from a typed
 * ResourceLink. Each result comes wrapped in a Task.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IGicsIndustryClassificationOperationsAsync
	{
        Task<GicsIndustryClassification> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<GicsIndustryClassification>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// This overload keeps the same optional token and progress as the other GetAllAsync, and
        /// only adds the leading link.
        /// </summary>
        Task<IDssEnumerable<GicsIndustryClassification>> GetAllAsync(Select.Core.RestApi.ResourceLink<GicsIndustryClassification> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
