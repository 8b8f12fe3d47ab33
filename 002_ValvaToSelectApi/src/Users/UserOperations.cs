namespace ValvaTo.Select.Api.Users
{
    using System;
    using System.Linq;
    using ValvaTo.Select.Api.Core;

    /// <summary>
    /// Exposes user reads over the users OData context; every call goes through the shared base
    /// class helpers with the context held here.
    /// </summary>
    internal class UserOperations : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IUserOperations
    {
        #region Members

        /// <summary>
        /// Set once in the constructor and never null afterwards, so no method checks it again.
        /// </summary>
        private readonly UsersContext _context;

        #endregion


        #region IUserOperations implementation

        /// <summary>
        /// Gets all user claims.
        /// </summary>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <returns>
        /// A collection of user claims.
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetAll(params System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties)
        {
            // A null or empty expand list falls back to the plain GetAll, so no "$expand=" option
            // with an empty value is sent.
            if (expandProperties == null || expandProperties.Length == 0)
            {
                return GetAll();
            }

            // Each expression must select a property of User; its property name becomes one entry
            // in the comma-joined expand list, for example Claims and Roles give
            // "$expand=Claims,Roles".
            var expand = expandProperties.Select(ep => Helper.GetPropertyInfo<User, object>(ep).Name).ToArray();
            // The context is cast to DssDataServiceContext here only, because this overload of the
            // base helper takes that type.
            return GetAll<User>(_context, "$expand=" + string.Join(",", expand));
        }

        /// <summary>
        /// Gets the specified user claim.
        /// </summary>
        /// <param name="userId">The ID of the user claim (sequence number) to return.</param>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <returns>
        /// A matching user
        /// </returns>
        public User Get(int userId, params System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties)
        {
            // A null params array is replaced by an empty one so the Select below does not throw.
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<User, object>>[] { };
            var expand = expandProperties.Select(ep => Helper.GetPropertyInfo<User, object>(ep).Name).ToArray();
            // Null rather than an empty string is passed when nothing is expanded, so no query
            // option is added.
            var queryOptionExpand = expand.Any() ? "$expand=" + string.Join(",", expand) : null;

            return Get<User>(_context, userId, queryOptionExpand);
        }
        
        /// <summary>
        /// Gets the specified user claim.
        /// </summary>
        /// <param name="userId">The ID of the user claim (sequence number) to return.</param>
        /// <param name="cancellationToken">A cancellation token that can be sent to abort the operation</param>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <returns>
        /// A matching user
        /// </returns>
        public User GetAsync(int userId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), params System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties)
        {
            // A null params array is replaced by an empty one so the Select below does not throw.
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<User, object>>[] { };
            var expand = expandProperties.Select(ep => Helper.GetPropertyInfo<User, object>(ep).Name).ToArray();
            var queryOptionExpand = expand.Any() ? "$expand=" + string.Join(",", expand) : null;

            // Despite the name, this blocks the caller until the request finishes and returns the
            // User itself, not a Task, as IUserOperations declares; no progress reporter is passed.
            // Like Get, it waits through Helper.InvokeSynchronously, so a caller's synchronization
            // context cannot deadlock it.
            return Helper.InvokeSynchronously(() => GetAsync<User>(_context, userId, queryOptionExpand, cancellationToken, null));
        }
        
        /// <summary>
        /// This method filters users with the specified claim.
        /// </summary>
        /// <param name="claimType">The claim type of the claim to generate the filter</param>
        /// <param name="claimSubject">The claim subject of the claim to generate the filter</param>
        /// <param name="claimValue">The claim value of the claim to generate the filter</param>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <returns>
        /// A collection of User
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetUsersWithClaim(string claimType, string claimSubject, string claimValue, params System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties)
        {
            // Starts a fresh query with no delta link.
            return GetUsersWithClaim(claimType, claimSubject, claimValue, expandProperties, null);
        }

        /// <summary>
        /// This method filters users with the specified claim.
        /// </summary>
        /// <param name="claimType">The claim type of the claim to generate the filter</param>
        /// <param name="claimSubject">The claim subject of the claim to generate the filter</param>
        /// <param name="claimValue">The claim value of the claim to generate the filter</param>
        /// <param name="deltaLink">DeltaLink to be used for fetching data from most recent changes.</param>
        /// <returns>
        /// A collection of User
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetUsersWithClaim(string claimType, string claimSubject, string claimValue, ValvaTo.Select.Core.RestApi.ResourceLink<User> deltaLink)
        {
            // Follows a delta link; no properties are expanded on this path.
            return GetUsersWithClaim(claimType, claimSubject, claimValue, null, deltaLink);
        }

        /// <summary>
        /// This method filters users with the specified claim.
        /// </summary>
        /// <param name="claimType">The claim type of the claim to generate the filter</param>
        /// <param name="claimSubject">The claim subject of the claim to generate the filter</param>
        /// <param name="claimValue">The claim value of the claim to generate the filter</param>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <param name="deltaLink">DeltaLink to be used for fetching data from most recent changes.</param>
        /// <returns>
        /// A collection of User
        /// </returns>
        private ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetUsersWithClaim(string claimType, string claimSubject, string claimValue, System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties, ValvaTo.Select.Core.RestApi.ResourceLink<User> deltaLink)
        {
            // The delta link overload passes null here, so this guard is what keeps that path from
            // throwing.
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<User, object>>[] { };
            var expand = expandProperties.Select(ep => Helper.GetPropertyInfo<User, object>(ep).Name).ToArray();
            Microsoft.OData.Client.OperationParameter[] operationParameters = new Microsoft.OData.Client.OperationParameter[] { 
                new Microsoft.OData.Client.UriOperationParameter("ClaimType", claimType), 
                new Microsoft.OData.Client.UriOperationParameter("ClaimSubject", claimSubject), 
                new Microsoft.OData.Client.UriOperationParameter("ClaimValue", claimValue) };

            // A delta link URL already carries the claim filter, so the three claim parameters are
            // dropped to avoid sending them twice.
            if (deltaLink != null)
            {
                operationParameters = new Microsoft.OData.Client.OperationParameter[] { };
            }

            // Without a delta link the relative function name is resolved against the context's
            // base address; with one, the link's full URL is used as it is.
            var uri = deltaLink == null ? new Uri("UserGetUsersWithClaim", UriKind.Relative) : new Uri(deltaLink.Url);
            var result = Execute<User>(_context, uri, "GET", false, operationParameters,
                expand.Any() ? "$expand=" + string.Join(",", expand) : null);

            // The cast assumes Execute returns an IDssEnumerable for a collection GET; any other
            // result type throws InvalidCastException here.
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<User>)result;
        }
        
        /// <summary>
        /// This method will filter the user collection based on users with a &ldquo;Provider&rdquo; claim with attributes equal to &ldquo;QadDirectoryProcessor&rdquo; and a claim subject equal to &ldquo;Active&rdquo;.
        /// </summary>
        /// <param name="expandProperties">A list of related entities to expand.</param>
        /// <returns>
        /// A collection of users with the provider claim
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetAllQadUsers(params System.Linq.Expressions.Expression<Func<User, object>>[] expandProperties)
        {
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<User, object>>[] { };
            var expand = expandProperties.Select(ep => Helper.GetPropertyInfo<User, object>(ep).Name).ToArray();
            // The function takes no parameters, so an empty array is passed rather than null.
            Microsoft.OData.Client.OperationParameter[] operationParameters = new Microsoft.OData.Client.OperationParameter[] { };

            var uri = new Uri("UserGetAllQadUsers", UriKind.Relative);
            var result = Execute<User>(_context, uri, "GET", false, operationParameters,
                expand.Any() ? "$expand=" + string.Join(",", expand) : null);

            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<User>)result;
        }
        
        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected at construction so later calls cannot fail part way through a
        /// request.
        /// </summary>
        public UserOperations(UsersContext context)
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
        /// Gets the specified user claim.
        /// </summary>
        /// <param name="userId">The ID of the user claim (sequence number) to return.</param>
        /// <returns>
        /// A matching user
        /// </returns>
        public User Get(int userId)
        {
            return Get<User>(_context, userId, null);
        }

        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetAll()
        {
            // The cast to string chooses the query option overload over the next page link
            // overload, which a bare null would make ambiguous.
            return GetAll<User>(_context, (string)null);
        }

        public ValvaTo.Select.Core.RestApi.IDssEnumerable<User> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<User> nextPageLink)
        {
            // Pass the link from a previous page to read the next one.
            return GetAll<User>(_context, nextPageLink);
        }
        #endregion

    }
}
