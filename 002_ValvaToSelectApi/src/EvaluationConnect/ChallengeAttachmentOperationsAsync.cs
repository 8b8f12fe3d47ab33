namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// Task-based counterpart of ChallengeAttachmentOperations, covering entity reads and content
    /// downloads.
    /// </summary>
    internal class ChallengeAttachmentOperationsAsync : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IChallengeAttachmentOperationsAsync
    {
        #region Members

        private readonly EvaluationConnectContext _context;

        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected here so later tasks cannot fail part way through a request.
        /// </summary>
        public ChallengeAttachmentOperationsAsync(EvaluationConnectContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }
        #endregion

        #region Generated

        /// <summary>
        /// Gets the specified challenge attachment
        /// </summary>
        /// <param name="attachmentId">The attachment Id.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns the matching challenge attachment
        /// </returns>
        public System.Threading.Tasks.Task<ChallengeAttachment> GetAsync(string attachmentId, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // No expand option is sent; the default token never cancels, and a null progress
            // reporter means no progress is reported.
            return GetAsync<ChallengeAttachment>(_context, attachmentId, null, cancellationToken, progress);
        }

        /// <summary>
        /// Gets all challenge attachments.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns a collection of challenge attachments
        /// </returns>
        public Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeAttachment>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // The cast to string chooses the query option overload; a bare null would be ambiguous
            // with the next page link overload.
            return GetAllAsync<ChallengeAttachment>(_context,  (string)null, cancellationToken, progress);
        }

        public Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeAttachment>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ChallengeAttachment> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // Pass the link from a previous page to read the next one.
            return GetAllAsync<ChallengeAttachment>(_context, nextPageLink, cancellationToken, progress);
        }

        
        /// <summary>
        /// Invokes a streaming GET operation asynchronously against the OData service using the ChallengeAttachment object.
        /// The returned data stream contains the binary data to be downloaded. The object type must contain a
        /// DataMemberAttribute set to EdmTypeKind.Stream and a valid content type value.
        /// 
        /// The full URI for the request is generated using the key values on the MediaLinkEntry.
        /// </summary>
        /// <param name="challengeAttachment">The object to retrieve the binary data from.</param>
        /// <param name="byteOffset">Number of bytes to recieve from the beginning of the stream</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns a DataServiceResponse containing the stream and headers
        /// </returns>
        public System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.DssStreamResponse> GetReadStreamAsync(ChallengeAttachment challengeAttachment, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // The entity must be tracked by this context for its media link to resolve; a null
            // offset reads from the start of the stream.
            return GetStreamAsync(_context, challengeAttachment, byteOffset, cancellationToken, progress);
        }
        
        /// <summary>
        /// Invokes a streaming GET operation against the OData service using the ChallengeAttachment object. The returned
        /// data stream conatins the binary data to be downloaded. The object type must contain a DataMemberAttribute set to
        /// EdmTypeKind.Stream and a valid content type value.
        /// 
        /// The full URI for the request is generated using the key values on the MediaLinkEntry.
        /// </summary>
        /// <param name="attachmentId">The object key to retrieve the binary data from.</param>
        /// <param name="byteOffset">Number of bytes to recieve from the beginning of the stream</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns a DataServiceResponse containing the stream and headers
        /// </returns>
        public System.Threading.Tasks.Task<ValvaTo.Select.Api.Core.DssStreamResponse> GetReadStreamAsync(string attachmentId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // Builds the stream address from the key alone, so the entity does not have to be
            // loaded first.
            return GetStreamAsync<ChallengeAttachment>(_context, attachmentId, byteOffset, cancellationToken, progress);
        }
        #endregion

    }
}
