namespace ValvaTo.Select.Api.Users
{
    using System;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Extensions for user operations
    /// </summary>
    public static class UserOperationsExtensions
    {
        /// <summary>
        /// Determines if the user is an internal user by looking for a &ldquo;UserInformation&rdquo; claim with attributes 
        /// &ldquo;Is Internal&rdquo; and the given id.
        /// </summary>
        /// <param name="this">This user operations.</param>
        /// <param name="userId">The ID of the user claim (sequence number) to test.</param>
        /// <returns>
        /// True if the user is an internal user. False if the user is an external
        /// user.
        /// </returns>
        /// <remarks>
        /// Internal users are employees and are allowed&nbsp;to access real
        /// QAD/ESS data.
        /// </remarks>
        public static bool IsInternalUser(this IUserOperations @this, string userId)
        {
            // Any failure is reported as false, including a non-numeric id, a request error, a
            // missing user or a null Claims collection, so false does not prove the user is
            // external.
            try
            {
                int id = int.Parse(userId);
                var user = @this.Get(id, c => c.Claims);
                // Type and Subject are matched exactly and case sensitively; only the first
                // matching claim counts.
                var claim = user.Claims.FirstOrDefault(x => x.Type == "UserInformation" && x.Subject == "Is Internal");

                // The value must be exactly "true"; "True" or "1" give false.
                return claim != null && claim.Value == "true";
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
