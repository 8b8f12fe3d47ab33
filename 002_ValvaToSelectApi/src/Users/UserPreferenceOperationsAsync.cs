/*
 * Asynchronous version of the user preference operations: get by integer id, list from the start
 * or from a next-page link, replace with Put, and partially update through a callback. The
 * constructor rejects a null UsersContext. Each method passes the stored context, the cancellation
 * token and an optional progress reporter to an inherited async helper and returns that task
 * directly, without awaiting it here.
 */
namespace ValvaTo.Select.Api.Users
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using ValvaTo.Select.Core.RestApi;

    internal class UserPreferenceOperationsAsync : OperationsBaseForHttpODataClient, IUserPreferenceOperationsAsync
    {
        private readonly UsersContext _context;

        public UserPreferenceOperationsAsync(UsersContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        public Task<UserPreference> GetAsync(int userPreferenceId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<UserPreference>(_context, userPreferenceId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<UserPreference>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            // The string cast picks the overload that takes a string where the null is passed.
            return GetAllAsync<UserPreference>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<UserPreference>> GetAllAsync(ResourceLink<UserPreference> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<Api.Core.HttpAsyncStatus> progress = null)
        {
            return GetAllAsync(_context, nextPageLink, cancellationToken, progress);
        }

        public Task UpdateAsync(UserPreference userPreference, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The same token and progress reporter are forwarded, so a caller can cancel or
            // observe the replacement just as with the reads.
            return PutAsync(_context, userPreference, cancellationToken, progress);
        }

        public Task PatchAsync(int userPreferenceId, Action<UserPreference> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // patchMethod is forwarded untouched; how it is applied to a UserPreference is left to
            // the inherited PatchAsync.
            return PatchAsync(_context, userPreferenceId, patchMethod, cancellationToken, progress);
        }
    }
}
