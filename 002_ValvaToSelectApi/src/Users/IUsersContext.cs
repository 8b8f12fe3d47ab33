using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// UsersContext
    /// </summary>
    public interface IUsersContext : IDssDataServiceContext
    {
          /// <summary>
        /// Get a collection of the users UserClaim entities.
        /// </summary>
        IDssQueryable<UserClaim> UserClaims { get; }

        /// <summary>
        /// Get a collection of the users UserPreference entities.
        /// </summary>
        IDssQueryable<UserPreference> UserPreferences { get; }

        /// <summary>
        /// Get a collection of the users User entities.
        /// </summary>
        IDssQueryable<User> Users { get; }

        /// <summary>
        /// Operations not bound to a specific entity available for the users UserClaim entities.
        /// </summary>
        IUserClaimOperations UserClaimOperations { get; }

        /// <summary>
        /// Operations not bound to a specific entity available asynchronously for the users UserClaim entities.
        /// </summary>
        IUserClaimOperationsAsync UserClaimOperationsAsync { get; }

        /// <summary>
        /// Operations not bound to a specific entity available for the users UserPreference entities.
        /// </summary>
        IUserPreferenceOperations UserPreferenceOperations { get; }

        /// <summary>
        /// Operations not bound to a specific entity available asynchronously for the users UserPreference entities.
        /// </summary>
        IUserPreferenceOperationsAsync UserPreferenceOperationsAsync { get; }

        /// <summary>
        /// Operations not bound to a specific entity available for the users User entities.
        /// </summary>
        IUserOperations UserOperations { get; }

        /// <summary>
        /// Operations not bound to a specific entity available asynchronously for the users User entities.
        /// </summary>
        IUserOperationsAsync UserOperationsAsync { get; }
    }
}
