/*
 * Gives async access to OtherFile entities: get one or all of them (paging with a next-page link),
 * delete by id, by entity or in bulk, and read their content as a stream. Each method passes the
 * one stored ExtractionsContext to an inherited helper of OperationsBaseForHttpODataClient, so
 * every call on an instance shares that context. Unlike the extracted-file operations, there is no
 * upload and no lookup by job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    ///  Operations on <see cref="OtherFile"/>.
    /// </summary>
    class OtherFileOperationsAsync : OperationsBaseForHttpODataClient, IOtherFileOperationsAsync
    {
        /// <summary>
        /// Set once in the constructor and shared by every operation of this instance.
        /// </summary>
        private readonly ExtractionsContext _context;

        public OtherFileOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here lets every later method use the context without checking it.
            if (context == null) { throw new ArgumentNullException(nameof(context)); }
            _context = context;
        }

        public Task<OtherFile> GetAsync(string otherFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<OtherFile>(_context, otherFileId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<OtherFile>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The string cast picks the root-id overload over the next-page-link overload, between
            // which a bare null would be ambiguous.
            return GetAllAsync<OtherFile>(_context, (string)null/*rootIdValue*/, cancellationToken, progress);
        }

        public Task<IDssEnumerable<OtherFile>> GetAllAsync(ResourceLink<OtherFile> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Continues from a link handed back with an earlier page instead of starting again
            // from the first.
            return GetAllAsync<OtherFile>(_context, nextPageLink, cancellationToken, progress);
        }

        public Task DeleteAsync(string otherFileId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Deletes by key alone, so the caller does not need to load the entity first; the
            // overload below takes an entity already in hand.
            return DeleteAsync<OtherFile>(_context, otherFileId, cancellationToken, progress);
        }

        public Task DeleteAsync(OtherFile otherFile, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, otherFile, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(OtherFile otherFile, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetStreamAsync(_context, otherFile, byteOffset, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(string otherFileId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The byteOffset is forwarded unchanged, null included, just as in the entity overload
            // above.
            return GetStreamAsync<OtherFile>(_context, otherFileId, byteOffset, cancellationToken, progress);
        }

        public async Task DeleteMultipleAsync(IEnumerable<string> fileIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[]
            {
                new BodyOperationParameter("FileIds", fileIds == null? fileIds: fileIds.ToArray())
            };
            var url = new Uri("OtherFileDeleteMultiple", UriKind.Relative);

            // Sent as a POST to the relative OtherFileDeleteMultiple operation; the body parameter
            // is named FileIds, not ExtractedFileIds as in the extracted-file version.
            await ExecuteAsync(_context, url, "POST", parameters,
                        null/*contentType*/, cancellationToken, progress);
        }
    }
}
