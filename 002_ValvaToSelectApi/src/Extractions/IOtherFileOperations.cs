/*
 * Declares the operations on OtherFile resources twice: once as blocking calls and once as
 * Task-returning calls that have the same names with an Async suffix. Most operations come in
 * pairs, one taking an OtherFile object and one taking its id string. The blocking and async
 * interfaces are separate, so a class can implement either one or both.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Blocking contract; every member returns its result directly or throws, with no cancellation
    /// or progress hook.
    /// </summary>
    public interface IOtherFileOperations
    {
        OtherFile Get(string otherFileId);

        IDssEnumerable<OtherFile> GetAll();

        IDssEnumerable<OtherFile> GetAll(ResourceLink<OtherFile> nextPageLink);

        void Delete(string otherFileId);

        void Delete(OtherFile otherFile);

        /// <summary>
        /// byteOffset is nullable and defaults to null, so a caller can leave it out and get the
        /// call without an offset.
        /// </summary>
        DssStreamResponse GetReadStream(OtherFile otherFile, long? byteOffset = null);

        DssStreamResponse GetReadStream(string otherFileId, long? byteOffset = null);

        /// <summary>
        /// Unlike Delete, bulk deletion takes only id strings, with no overload for OtherFile
        /// objects.
        /// </summary>
        void DeleteMultiple(IEnumerable<string> fileIds);
    }

    /// <summary>
    /// Each member adds a CancellationToken and an IProgress&lt;HttpAsyncStatus&gt;, both
    /// defaulting to default values, so callers can omit them.
    /// </summary>
    public interface IOtherFileOperationsAsync
    {
        Task<OtherFile> GetAsync(string otherFileId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<IDssEnumerable<OtherFile>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<IDssEnumerable<OtherFile>> GetAllAsync(ResourceLink<OtherFile> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteAsync(string otherFileId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteAsync(OtherFile otherFile, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// byteOffset comes before the token and progress, so to pass a token by position a caller
        /// must also pass an offset or null.
        /// </summary>
        Task<DssStreamResponse> GetReadStreamAsync(OtherFile otherFile, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<DssStreamResponse> GetReadStreamAsync(string otherFileId, long? byteOffset = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteMultipleAsync(IEnumerable<string> fileIds, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
