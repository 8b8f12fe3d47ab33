namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.Linq;

    /// <summary>
    /// Synchronous access to challenge attachment entities and to their binary content.
    /// </summary>
    internal class ChallengeAttachmentOperations : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IChallengeAttachmentOperations
    {
        #region Members

        private readonly EvaluationConnectContext _context;

        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected here so later calls cannot fail part way through a request.
        /// </summary>
        public ChallengeAttachmentOperations(EvaluationConnectContext context)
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
        /// <returns>
        /// A matching challenge attachment
        /// </returns>
        public ChallengeAttachment Get(string attachmentId)
        {
            return Get<ChallengeAttachment>(_context, attachmentId, null);
        }

        /// <summary>
        /// Gets all challenge attachments.
        /// </summary>
        /// <returns>
        /// A collection of challenge attachments
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeAttachment> GetAll()
        {
            // The cast to string chooses the query option overload; a bare null would be ambiguous
            // with the next page link overload.
            return GetAll<ChallengeAttachment>(_context,  (string)null);
        }

        /// <summary>
        /// Pass the link from a previous page to read the next one.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeAttachment> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ChallengeAttachment> nextPageLink)
        {
            return GetAll<ChallengeAttachment>(_context, nextPageLink);
        }

        
        /// <summary>
        /// Invokes a streaming GET operation against the OData service using the ChallengeAttachment object. The returned
        /// data stream contains the binary data to be downloaded. The object type must contain a DataMemberAttribute set to
        /// EdmTypeKind.Stream and a valid content type value.
        ///  
        /// The full URI for the request is generated using the key values on the MediaLinkEntry.
        /// </summary>
        /// <param name="challengeAttachment">The object to retrieve the binary data from.</param>
        /// <param name="byteOffset">Number of bytes to recieve from the beginning of the stream</param>
        /// <returns>
        /// A DataServiceResponse containing the stream and headers
        /// </returns>
        public ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(ChallengeAttachment challengeAttachment, long? byteOffset = null)
        {
            // The entity must already be tracked by this context for its media link to be
            // resolved; a null offset asks for the stream from its start.
            return GetStream(_context, challengeAttachment, byteOffset);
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
        /// <returns>
        /// A DataServiceResponse containing the stream and headers
        /// </returns>
        public ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(string attachmentId, long? byteOffset = null)
        {
            // Use this overload when only the key is known; the stream address is built from the
            // id without first loading the entity.
            return GetStream<ChallengeAttachment>(_context, attachmentId, byteOffset);
        }
        #endregion

    }
}
