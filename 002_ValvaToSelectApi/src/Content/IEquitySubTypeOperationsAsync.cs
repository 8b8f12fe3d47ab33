/*
 * Declares task-based lookups for EquitySubType as a partial interface, and each method takes an
 * optional cancellation token and progress reporter.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.Equity;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IEquitySubTypeOperationsAsync
	{
        Task<EquitySubType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<EquitySubType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link type is written relative to the enclosing namespace as Select.Core.RestApi.
        /// </summary>
        Task<IDssEnumerable<EquitySubType>> GetAllAsync(Select.Core.RestApi.ResourceLink<EquitySubType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
