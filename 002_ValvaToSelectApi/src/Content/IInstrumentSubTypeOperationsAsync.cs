/*
 * Task-returning InstrumentSubType lookups by code, full listing, or typed ResourceLink. They
 * mirror the synchronous members with cancellation and progress added.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public partial interface IInstrumentSubTypeOperationsAsync
	{
        Task<InstrumentSubType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<InstrumentSubType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// The link overload accepts the same optional token and progress arguments as the plain
        /// listing call.
        /// </summary>
        Task<IDssEnumerable<InstrumentSubType>> GetAllAsync(Select.Core.RestApi.ResourceLink<InstrumentSubType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);    }
}
