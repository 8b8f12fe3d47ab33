using System;
using System.Linq;
using System.Linq.Expressions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Users
{
    /// <summary>
    /// DSS users operations not bound to a single resource that are available for the users User resource.
    /// </summary>
    public  interface  IUserOperations
    {
        /// <summary>
        /// Gets a Resource that when enumerated over will query for all User entities.
        /// <para>Additionally with options to specify related entities to expand from the query.</para>
        /// </summary>
        /// <param name="expandProperties">Properties of the User entity that are related to it that can be expanded in the query.</param>
        /// <example>
        /// <code><![CDATA[
        /// var userCol = context.UserOperations.GetAll(u => u.Administratives, u => u.Identities);
        /// ]]></code>
        /// </example>
        /// <returns>IDssEnumerable<User></returns>
        IDssEnumerable<User> GetAll(params Expression<Func<User, object>>[] expandProperties);


        /// <summary>
        /// Use the specified userId parameter to get the User.
        /// <para>Additionally with options to specify related entities to expand from the query.</para>
        /// </summary>
        /// <param name="userId">The userId to get the User.</param>
        /// <param name="expandProperties">Properties of the User entity that are related to it that can be expanded in the query.</param>
        /// <example>
        /// <code><![CDATA[
        /// var user = context.UserOperations.Get(userId, u => u.Administratives, u => u.Identities);
        /// ]]></code>
        /// </example>
        /// <returns>User</returns>
        User Get(int userId, params Expression<Func<User, object>>[] expandProperties);


        /// <summary>
        /// Use the specified userId parameter to get the User.
        /// <para>Additionally with options to specify related entities to expand from the query.</para>
        /// </summary>
        /// <param name="userId">The userId to get the User.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="expandProperties">Properties of the User entity that are related to it that can be expanded in the query.</param>
        /// <example>
        /// <code><![CDATA[
        /// var user = context.UserOperations.GetAsync(userId, u => u.Administratives, u => u.Identities);
        /// ]]></code>
        /// </example>
        /// <returns>User</returns>
        User GetAsync(int userId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), params Expression<Func<User, object>>[] expandProperties);


        /// <summary>
        /// <para>Calls the DSS users operation Users.GetUsersWithClaim() with the specified expand query options.</para>
        /// <para>Along with additional expand query options.</para>
        /// </summary>
        /// <param name="claimType"></param>
        /// <param name="claimSubject"></param>
        /// <param name="claimValue"></param>
        /// <param name="expandProperties">Properties of the User entity that are related to it that can be expanded in the query.</param>
        ///
        /// <example>
        /// <code><![CDATA[
        /// var usersCol = context.UserOperations.GetUsersWithClaim(claimType, claimSubject, claimValue);
        /// ]]></code>
        /// </example>
        /// <returns>User enumerable</returns>
        IDssEnumerable<User> GetUsersWithClaim(string claimType, string claimSubject, string claimValue, params Expression<Func<User, object>>[] expandProperties);


        /// <summary>
        /// ValvaTo Select operation Users.GetUsersWithClaim()
        /// </summary>
        /// <param name="claimType"></param>
        /// <param name="claimSubject"></param>
        /// <param name="claimValue"></param>
        /// <param name="deltaLink">Acquired from the IDssEnumerable.Changed property.</param>
        /// <returns>User enumerable</returns>
        IDssEnumerable<User> GetUsersWithClaim(string claimType, string claimSubject, string claimValue, ResourceLink<User> deltaLink);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all User entities.</para>
        /// <para>With expanded query options to specify the Administratives and Identities to expand.</para>
        /// </summary>
        /// <param name="expandProperties">Properties of the User entity that are related to it that can be expanded in the query.</param>
        /// <example>
        /// <code><![CDATA[
        /// var users = context.UserOperations.GetAllQadUsers(u => u.Administratives, u => u.Identities);
        /// ]]></code>
        /// </example>
        ///
        /// <returns>IDssEnumerable<User></returns>
        IDssEnumerable<User> GetAllQadUsers(params Expression<Func<User, object>>[] expandProperties);


        /// <summary>
        /// Get a User entity.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns>User</returns>
             User Get(int userId);


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all User entities.
        /// </summary>
        /// <returns>IDssEnumerable<User></returns>
         IDssEnumerable<User> GetAll();


        /// <summary>
        /// Gets a Resource that when enumerated over will query for all User entities.
        /// </summary>
        ///
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param> 
        /// <returns>IDssEnumerable<User></returns>
         IDssEnumerable<User> GetAll(ResourceLink<User> nextPageLink);
    }
}
