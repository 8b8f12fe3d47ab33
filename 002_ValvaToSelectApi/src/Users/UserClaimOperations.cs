/*
 * Gives synchronous read access to user claims through a single UsersContext. Each method passes
 * the stored context to an inherited generic helper, either to fetch one claim by its string key
 * or to list claims from the start or from a next-page link.
 */
namespace ValvaTo.Select.Api.Users
{
    using System;
    using Core;
    using ValvaTo.Select.Core.RestApi;

    internal class UserClaimOperations : OperationsBaseForHttpODataClient, IUserClaimOperations
    {
        private readonly UsersContext _context;

        public UserClaimOperations(UsersContext context)
        {
            // Rejects a null context at construction so later calls always have one to forward.
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        public UserClaim Get(string userClaimId)
        {
            return Get<UserClaim>(_context, userClaimId);
        }

        public IDssEnumerable<UserClaim> GetAll()
        {
            return GetAll<UserClaim>(_context);
        }

        public IDssEnumerable<UserClaim> GetAll(ResourceLink<UserClaim> nextPageLink)
        {
            return GetAll(_context, nextPageLink);
        }
    }
}
