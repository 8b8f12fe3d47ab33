/*
 * Gives read-only async access to RawExtractionResult entities: get one by job id, get all of them
 * (paging with a next-page link), and read a result's content as a stream, optionally from a byte
 * offset. Each method passes the stored ExtractionsContext to an inherited helper of
 * OperationsBaseForHttpODataClient. There is no delete or upload here.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ExtractionRequests;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    ///  Operations on <see cref="RawExtractionResult"/>.
    /// </summary>
    class RawExtractionResultOperationsAsync : OperationsBaseForHttpODataClient, IRawExtractionResultOperationsAsync
    {
        /// <summary>
        /// Set once in the constructor and shared by every operation of this instance.
        /// </summary>
        private readonly ExtractionsContext _context;

        public RawExtractionResultOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here lets every later method use the context without checking it.
            if (context == null) { throw new ArgumentNullException(nameof(context)); }
            _context = context;
        }

        public Task<RawExtractionResult> GetAsync(string jobId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The key passed to the helper is a job id, so each result is looked up by the job
            // that produced it.
            return GetAsync<RawExtractionResult>(_context, jobId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<RawExtractionResult>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The string cast picks the root-id overload over the next-page-link overload, between
            // which a bare null would be ambiguous.
            return GetAllAsync<RawExtractionResult>(_context, (string)null/*rootIdValue*/, cancellationToken, progress);
        }

        public Task<IDssEnumerable<RawExtractionResult>> GetAllAsync(ResourceLink<RawExtractionResult> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAllAsync<RawExtractionResult>(_context, nextPageLink, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(RawExtractionResult rawExtractionResult, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetStreamAsync(_context, rawExtractionResult, byteOffset, cancellationToken, progress);
        }

        public Task<DssStreamResponse> GetReadStreamAsync(string jobId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Reads by job id without loading the entity first; the byteOffset is forwarded
            // unchanged, null included.
            return GetStreamAsync<RawExtractionResult>(_context, jobId, byteOffset, cancellationToken, progress);
        }
    }
}
