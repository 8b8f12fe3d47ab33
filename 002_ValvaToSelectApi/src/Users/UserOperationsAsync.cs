/*
 * Asynchronous reads of users, bound to one UsersContext that the constructor requires to be
 * non-null. A user is fetched by integer id, or users are listed from the start or from a
 * next-page link. Each call passes the context, the cancellation token and an optional progress
 * reporter to an inherited async helper.
 */
namespace ValvaTo.Select.Api.Users
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using ValvaTo.Select.Core.RestApi;

    internal class UserOperationsAsync : OperationsBaseForHttpODataClient, IUserOperationsAsync
    {
        private readonly UsersContext _context;

        public UserOperationsAsync(UsersContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        /// <summary>
        /// Unlike the claim lookup, the key here is an int; the null in third position is passed on
        /// as it stands.
        /// </summary>
        public Task<User> GetAsync(int userId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<User>(_context, userId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<User>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            // The string cast settles which GetAllAsync overload receives the null.
            return GetAllAsync<User>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<User>> GetAllAsync(ResourceLink<User> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            return GetAllAsync(_context, nextPageLink, cancellationToken, progress);
        }
    }
}
