using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This class is used for reading from the Extracted Files stored on the API.
    /// </summary>
    public interface IExtractedFileOperationsAsync
    {
        /// <summary>
        /// Gets an extraction file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to get.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>Returns a <see cref="Task"/>, which will contain the <see cref="ExtractedFile"/> containing the detail of the extracted file.</returns>
        Task<ExtractedFile> GetAsync(string extractedFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all extracted files available.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}"/>, which will contain <see cref="IDssEnumerable{TResource}"/> where TResource is <see cref="ExtractedFile"/>.
        /// </returns>
        Task<IDssEnumerable<ExtractedFile>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the next page.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{TResource}" /> where TResource is
        /// <see cref="ExtractedFile" />.
        /// </returns>
        Task<IDssEnumerable<ExtractedFile>> GetAllAsync(ResourceLink<ExtractedFile> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to delete.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task" />.
        /// </returns>
        Task DeleteAsync(string extractedFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to delete.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task" />.
        /// </returns>
        Task DeleteAsync(ExtractedFile extractedFile, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets a stream containing the contents of the specified file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to read.</param>
        /// <param name="byteOffset">The byte index of the file to begin the reading from.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns> Returns a <see cref="Task{TResult}" />, which will contain a <see cref="DssStreamResponse" /> containing the stream and content type.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(ExtractedFile extractedFile, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets a stream containing the contents of the specified file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to read.</param>
        /// <param name="byteOffset">The byte index of the file to begin the reading from.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns> Returns a <see cref="Task{TResult}" />, which will contain a <see cref="DssStreamResponse" /> containing the stream and content type.</returns>
        Task<DssStreamResponse> GetReadStreamAsync(string extractedFileId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Writes the contents from the specified <see cref="Stream" /> to the destination file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to write to.</param>
        /// <param name="stream">The input stream containing the contents.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns> Returns a <see cref="Task" />.</returns>
        Task SetSaveStreamAsync(string extractedFileId, Stream stream, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Writes the contents from the specified <see cref="Stream" /> to the destination file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to write to.</param>
        /// <param name="stream">The input stream containing the contents.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns> Returns a <see cref="Task" />.</returns>
        Task SetSaveStreamAsync(ExtractedFile extractedFile, Stream stream, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes the specified extracted files.
        /// </summary>
        /// <param name="extractedFileIds">The extracted file ids to delete.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns> Returns a <see cref="Task" />.</returns>
        Task DeleteMultipleAsync(IEnumerable<string> extractedFileIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the <see cref="ExtractedFileInformation"/> of all extracted files for a given job.
        /// </summary>
        /// <param name="jobId">The job ID from which to get the extracted files information.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{TResource}" /> where TResource is
        /// <see cref="ExtractedFileInformation" />.
        /// </returns>
        Task<IDssEnumerable<ExtractedFileInformation>> ByJobIdAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
