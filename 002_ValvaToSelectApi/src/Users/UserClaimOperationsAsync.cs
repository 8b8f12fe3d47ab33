/*
 * Asynchronous counterpart of the user claim reads. Each method passes the stored UsersContext,
 * the cancellation token and an optional progress reporter to an inherited async helper and
 * returns that helper's task unchanged. A claim is fetched by its string key, or claims are listed
 * either from the start or from a next-page link.
 */
namespace ValvaTo.Select.Api.Users
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using ValvaTo.Select.Core.RestApi;

    internal class UserClaimOperationsAsync : OperationsBaseForHttpODataClient, IUserClaimOperationsAsync
    {
        private readonly UsersContext _context;

        public UserClaimOperationsAsync(UsersContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        public Task<UserClaim> GetAsync(string userClaimId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<UserClaim>(_context, userClaimId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<UserClaim>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            // Casting null to string selects the helper overload that takes a string in this
            // position; a bare null could match more than one overload.
            return GetAllAsync<UserClaim>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<UserClaim>> GetAllAsync(ResourceLink<UserClaim> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            return GetAllAsync(_context, nextPageLink, cancellationToken, progress);
        }
    }
}
