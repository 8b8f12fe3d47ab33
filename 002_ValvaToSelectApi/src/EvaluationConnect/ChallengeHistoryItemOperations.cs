namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;

    /// <summary>
    /// Synchronous read-only access to challenge history items over the EvaluationConnect context.
    /// </summary>
    internal class ChallengeHistoryItemOperations : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IChallengeHistoryItemOperations
    {
        #region Members

        private readonly EvaluationConnectContext _context;

        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected here so later calls cannot fail part way through a request.
        /// </summary>
        public ChallengeHistoryItemOperations(EvaluationConnectContext context)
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
        /// Gets the specified challenge history item.
        /// </summary>
        /// <param name="challengeHistoryItemId">A valid challenge history item ID.</param>
        /// <returns>
        /// A matching challenge history item.
        /// </returns>
        public ChallengeHistoryItem Get(string challengeHistoryItemId)
        {
            // The key is a string; it goes to the base helper with no expand option.
            return Get<ChallengeHistoryItem>(_context, challengeHistoryItemId, null);
        }

        /// <summary>
        /// Gets all challenge history items.
        /// </summary>
        /// <returns>
        /// A collection of challenge history items.
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeHistoryItem> GetAll()
        {
            // The cast to string chooses the query option overload; a bare null would be ambiguous
            // with the next page link overload.
            return GetAll<ChallengeHistoryItem>(_context,  (string)null);
        }

        /// <summary>
        /// Pass the link from a previous page to read the next one.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ChallengeHistoryItem> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ChallengeHistoryItem> nextPageLink)
        {
            return GetAll<ChallengeHistoryItem>(_context, nextPageLink);
        }
        #endregion

    }
}
