using System.Collections.Generic;
using System.IO;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This class is used for reading from the Extracted Files stored on the API.
    /// </summary>
    public interface IExtractedFileOperations
    {
        /// <summary>
        /// Gets an extraction file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to get.</param>
        /// <returns>Returns a <see cref="ExtractedFile" /> containing the detail of the extracted file.</returns>
        ExtractedFile Get(string extractedFileId);

        /// <summary>
        /// Gets all extracted files available.
        /// </summary>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}" /> where TResource is an <see cref="ExtractedFile" />.</returns>
        IDssEnumerable<ExtractedFile> GetAll();

        /// <summary>
        /// Gets all extracted files.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}" /> where TResource is an <see cref="ExtractedFile" />.</returns>
        IDssEnumerable<ExtractedFile> GetAll(ResourceLink<ExtractedFile> nextPageLink);
        
        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to delete.</param>
        void Delete(string extractedFileId);

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to delete.</param>
        void Delete(ExtractedFile extractedFile);

        /// <summary>
        /// Gets a stream containing the contents of the specified file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to read.</param>
        /// <param name="byteOffset">The byte index of the file to begin the reading from.</param>
        /// <returns>
        /// Returns a <see cref="DssStreamResponse" /> containing the stream and content type.
        /// </returns>
        DssStreamResponse GetReadStream(ExtractedFile extractedFile, long? byteOffset = default(long?));

        /// <summary>
        /// Gets a stream containing the contents of the specified file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to read.</param>
        /// <param name="byteOffset">The byte index of the file to begin the reading from.</param>
        /// <returns>
        /// Returns a <see cref="DssStreamResponse" /> containing the stream and content type.
        /// </returns>
        DssStreamResponse GetReadStream(string extractedFileId, long? byteOffset = default(long?));

        /// <summary>
        /// Writes the contents from the specified <see cref="Stream" /> to the destination file.
        /// </summary>
        /// <param name="extractedFileId">The id of the extracted file to write to.</param>
        /// <param name="stream">The input stream containing the contents.</param>
        void SetSaveStream(string extractedFileId, Stream stream);

        /// <summary>
        /// Writes the contents from the specified <see cref="Stream" /> to the destination file.
        /// </summary>
        /// <param name="extractedFile">The extracted file to write to.</param>
        /// <param name="stream">The input stream containing the contents.</param>
        void SetSaveStream(ExtractedFile extractedFile, Stream stream);

        /// <summary>
        /// Deletes the specified extracted files.
        /// </summary>
        /// <param name="extractedFileIds">The extracted file ids to delete.</param>
        void DeleteMultiple(IEnumerable<string> extractedFileIds);

        /// <summary>
        /// Gets the <see cref="ExtractedFileInformation"/> of all extracted files for a given job.
        /// </summary>
        /// <param name="jobId">The job ID from which to get the extracted file information.</param>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}"/> where TResource is <see cref="ExtractedFileInformation"/>.</returns>
        IDssEnumerable<ExtractedFileInformation> ByJobId(string jobId);
    }
}
