/*
 * Awaitable MortgageAgency lookups: one by code, all as an IDssEnumerable, or all from a
 * ResourceLink. Each takes optional cancellation and an IProgress<HttpAsyncStatus>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IMortgageAgencyOperationsAsync
	{
        Task<MortgageAgency> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<MortgageAgency>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link is typed to MortgageAgency, so the compiler rejects a link for any other item
        /// type here.
        /// </summary>
        Task<IDssEnumerable<MortgageAgency>> GetAllAsync(Select.Core.RestApi.ResourceLink<MortgageAgency> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
