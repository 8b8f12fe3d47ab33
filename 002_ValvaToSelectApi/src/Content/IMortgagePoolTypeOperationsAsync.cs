/*
 * Task-based MortgagePoolType lookups by code, listing, or typed link, imported from
 * FixedIncome.Mortgage, with optional cancellation and progress.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IMortgagePoolTypeOperationsAsync
	{
        /// <summary>
        /// A default CancellationToken never cancels, and a null progress leaves HttpAsyncStatus
        /// reports with no receiver. Both are optional.
        /// </summary>
        Task<MortgagePoolType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MortgagePoolType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MortgagePoolType>> GetAllAsync(Select.Core.RestApi.ResourceLink<MortgagePoolType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
