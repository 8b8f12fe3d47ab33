namespace ValvaTo.Select.Api.Extractions
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ExtractionRequests;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Represents a set of operations for RawExtractionResult.
    /// </summary>
    public interface IRawExtractionResultOperations
    {
        /// <summary>
        /// Gets a single RawExtractionResult by its job id.
        /// </summary>
        /// <param name="jobId">The job id associated to the raw extraction result.</param>
        /// <returns>The RawExtractionResult.</returns>
        RawExtractionResult Get(string jobId);

        /// <summary>
        /// Gets all of the RawExtractionResult.
        /// </summary>
        /// <returns>All of the RawExtractionResult.</returns>
        IDssEnumerable<RawExtractionResult> GetAll();

        /// <summary>
        /// Continues listing the paged RawExtractionResult based on the next page link.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <returns>The RawExtractionResult for the next page.</returns>
        IDssEnumerable<RawExtractionResult> GetAll(ResourceLink<RawExtractionResult> nextPageLink);

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="rawExtractionResult">The RawExtractionResult instance for which to obtain the download stream.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <returns>The input stream.</returns>
        DssStreamResponse GetReadStream(RawExtractionResult rawExtractionResult, long? byteOffset = default(long?));

        /// <summary>
        /// Gets the input stream for the request's payload using the given byte offset.  This is a start of the
        /// stream which corresponds to the given byte offset.
        /// </summary>
        /// <param name="jobId">Identifier for the job id.</param>
        /// <param name="byteOffset">The start point of the stream corresponding to byte offset. Typically the default value 0
        /// is used if the intent is to read the entire stream.</param>
        /// <returns>The input stream.</returns>
        DssStreamResponse GetReadStream(string jobId, long? byteOffset = default(long?));
    }
}
