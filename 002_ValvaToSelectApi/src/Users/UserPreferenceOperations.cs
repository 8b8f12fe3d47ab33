/*
 * Synchronous access to user preferences through one UsersContext: reading by integer id or as a
 * list with next-page paging, full replacement, and partial update through a caller-supplied
 * callback. Every method forwards to an inherited helper together with the stored context.
 */
namespace ValvaTo.Select.Api.Users
{
    using System;
    using Core;
    using ValvaTo.Select.Core.RestApi;

    internal class UserPreferenceOperations : OperationsBaseForHttpODataClient, IUserPreferenceOperations
    {
        private readonly UsersContext _context;

        public UserPreferenceOperations(UsersContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        public UserPreference Get(int userPreferenceId)
        {
            return Get<UserPreference>(_context, userPreferenceId);
        }

        public IDssEnumerable<UserPreference> GetAll()
        {
            return GetAll<UserPreference>(_context);
        }

        public IDssEnumerable<UserPreference> GetAll(ResourceLink<UserPreference> nextPageLink)
        {
            return GetAll(_context, nextPageLink);
        }

        public void Update(UserPreference userPreference)
        {
            // The whole object goes to the inherited Put; nothing here checks it for null before
            // passing it on.
            Put(_context, userPreference);
        }

        public void Patch(int userPreferenceId, Action<UserPreference> patchMethod)
        {
            // The id and the caller's patchMethod callback reach the inherited Patch unchanged,
            // and that helper decides how the callback is applied.
            Patch(_context, userPreferenceId, patchMethod);
        }
    }
}
