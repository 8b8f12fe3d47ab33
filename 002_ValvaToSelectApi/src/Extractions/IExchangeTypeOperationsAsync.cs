using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
        /// <summary>
        /// This class is used for performing CRUD operations on ExchangeTypes.
        /// </summary>
        public interface IExchangeTypeOperationsAsync
        {
            /// <summary>
            /// Gets a given exchange type by its code.
            /// </summary>
            /// <param name="code">The code representing the exchange type.</param>
            /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
            /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
            /// <returns>
            /// Returns a <see cref="Task" />, which will contain the <see cref="ExchangeType" /> containing the details of the exchange type.
            /// </returns>
            Task<ExchangeType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

            /// <summary>
            /// Gets all exchange types.
            /// </summary>
            /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
            /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
            /// <returns>
            /// Returns a <see cref="Task{TResult}"/>, which will contain <see cref="IDssEnumerable{TResource}"/> where TResource is <see cref="ExchangeType"/>.
            /// </returns>
            Task<IDssEnumerable<ExchangeType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

            /// <summary>
            /// Gets the next page.
            /// </summary>
            /// <param name="nextPageLink">The next page link.</param>
            /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
            /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
            /// <returns>
            /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{TResource}" /> where TResource is
            /// <see cref="ExchangeType" />.
            /// </returns>
            Task<IDssEnumerable<ExchangeType>> GetAllAsync(ResourceLink<ExchangeType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
