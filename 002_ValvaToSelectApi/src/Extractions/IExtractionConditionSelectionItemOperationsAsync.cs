using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This interface contains an operations to perform CRUD functions on an <see cref="ExtractionConditionSelectionItem"/>.
    /// </summary>
    public interface IExtractionConditionSelectionItemOperationsAsync
    {
        /// <summary>
        /// Gets an extraction conditon by well defined unique code.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task" />, which will contain the <see cref="ExtractionConditionSelectionItem" /> containing the details of the extraction condition.
        /// </returns>
        Task<ExtractionConditionSelectionItem> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all the extraction conditions.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{TResource}" /> where TResource is
        /// <see cref="ExtractionConditionSelectionItem" />.
        /// </returns>
        Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the next page.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{TResource}" /> where TResource is
        /// <see cref="ExtractionConditionSelectionItem" />.
        /// </returns>
        Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetAllAsync(ResourceLink<ExtractionConditionSelectionItem> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
