/*
 * Gives async access to ExtractedFile entities: get one or all of them (paging with a next-page
 * link), delete by id, by entity or in bulk, read or upload their content as a stream, and list
 * file information for a job. Each method passes the one stored ExtractionsContext to an inherited
 * helper of OperationsBaseForHttpODataClient or to the context itself, so every call on an
 * instance shares that context. An upload registers the stream on the context before saving. The
 * bulk delete and the job lookup call named server operations by relative URI.
 */
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    ///  Operations on <see cref="ExtractedFile"/>.
    /// </summary>
    class ExtractedFileOperationsAsync : OperationsBaseForHttpODataClient, IExtractedFileOperationsAsync
    {
        /// <summary>
        /// Set once in the constructor and used by every method, so a stream registered for upload
        /// stays on this shared context until the save that follows it.
        /// </summary>
        private readonly ExtractionsContext _context;

        public ExtractedFileOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here lets every later method use the context without checking it.
            if (context == null) { throw new ArgumentNullException(nameof(context)); }
            _context = context;
        }

        public Task<ExtractedFile> GetAsync(string extractedFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<ExtractedFile>(_context, extractedFileId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ExtractedFile>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The string cast picks the overload that takes a root id rather than the one that
            // takes a next-page link, between which a bare null would be ambiguous.
            return GetAllAsync<ExtractedFile>(_context, (string)null/*rootIdValue*/, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ExtractedFile>> GetAllAsync(ResourceLink<ExtractedFile> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Continues from a link handed back with an earlier page instead of starting again
            // from the first.
            return GetAllAsync<ExtractedFile>(_context, nextPageLink, cancellationToken, progress);
        }

        public Task DeleteAsync(string extractedFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<ExtractedFile>(_context, extractedFileId, cancellationToken, progress);
        }

        public Task DeleteAsync(ExtractedFile extractedFile, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, extractedFile, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(ExtractedFile extractedFile, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The byteOffset is forwarded unchanged, null included.
            return GetStreamAsync(_context, extractedFile, byteOffset, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(string extractedFileId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetStreamAsync<ExtractedFile>(_context, extractedFileId, byteOffset, cancellationToken, progress);
        }

        public Task SetSaveStreamAsync(string extractedFileId, Stream stream, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Only an id is known here, so the inherited helper supplies a temporary ExtractedFile
            // for it, and the lambda passes that entity, with the same stream, token and progress,
            // to the entity overload below.
            return UsingTemporaryEntityAsync<ExtractedFile>(_context, extractedFileId, new Func<ExtractedFile, Task>(tempEntity => SetSaveStreamAsync(tempEntity, stream, cancellationToken, progress)));
        }

        public async Task SetSaveStreamAsync(ExtractedFile extractedFile, Stream stream, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The stream is attached to the entity on the shared context with the text/plain
            // content type; it has to be registered before SaveChangesAsync, the call that sends
            // pending changes, or the save below would not include it.
            this._context.SetSaveStream(extractedFile, stream, true, "text/plain");

            await this._context.SaveChangesAsync(cancellationToken, progress);
        }

        public async Task DeleteMultipleAsync(IEnumerable<string> extractedFileIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[]
            {
                new BodyOperationParameter("ExtractedFileIds", extractedFileIds == null? extractedFileIds: extractedFileIds.ToArray())
            };
            var url = new Uri("ExtractedFileDeleteMultiple", UriKind.Relative);

            // Sent as a POST to the relative ExtractedFileDeleteMultiple operation, with the ids
            // in the body and no explicit content type.
            await ExecuteAsync(_context, url, "POST", parameters,
                        null/*contentType*/, cancellationToken, progress);
        }

        public async Task<IDssEnumerable<ExtractedFileInformation>> ByJobIdAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[]
            {
                new UriOperationParameter("JobId", jobId)
            };
            var url = new Uri("ExtractedFileByJobId", UriKind.Relative);

            // The awaited result is cast to IDssEnumerable; if the helper returns any other type,
            // the cast throws InvalidCastException when the task completes.
            return (IDssEnumerable<ExtractedFileInformation>)await ExecuteAsync<ExtractedFileInformation>(_context, url, "GET", false, parameters,
                        null/*contentType*/, cancellationToken, progress);
        }
    }
}
