using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Extensions;
using ValvaTo.Select.Core.RestApi.Threading.Tasks;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Reflection helper.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Reflected descriptor properties, cached lazily on first use and shared by all callers.
        /// </summary>
        private static PropertyInfo _setReadStreamUri;
        private static PropertyInfo _setSelfLinkUri;
        private static PropertyInfo _setEditLinkUri;

        /// <summary>
        ///   Reauthenticates the context if it has been authenticated
        ///   before and the session token has expired.
        /// </summary>
        /// <param name="context"> The context that should be reauthenticated. </param>
        /// <param name="method"> Action to perform. </param>
        public static void ReAuthenticateIfNecessary(IDssDataServiceContext context, Action method)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            // Wraps the action as a function so the single retry path is shared. The 0 it returns
            // is discarded.
            ReAuthenticateIfNecessary(
                context,
                () =>
                {
                    method();
                    return 0;
                });
        }

        /// <summary>
        ///   Reauthenticates the context if it has been authenticated
        ///   before and the session token has expired.
        /// </summary>
        /// <param name="context"> The context that should be reauthenticated. </param>
        /// <param name="method"> Action to perform. </param>
        /// <returns> The result of the action. </returns>
        public static T ReAuthenticateIfNecessary<T>(IDssDataServiceContext context, Func<T> method)
        {
            // A context that has credentials but no session token is signed in before the first
            // call. Without credentials the call goes out unauthenticated.
            if (context.SessionToken == null && context.NetworkCredential != null)
            {
                context.Authenticate(context.ServiceRoot, context.NetworkCredential);
            }

            // At most one retry is made. If the second call also fails with 401, that exception
            // propagates to the caller.
            try
            {
                return method();
            }
            catch (UnauthorizedException)
            {
                if (context.NetworkCredential == null)
                {
                    throw;
                }
            }
            catch (DataServiceQueryException e)
            {
                // A DataServiceQueryException is retried only when the status is 401 and
                // credentials exist to sign in again. Any other status, or a missing credential,
                // rethrows with the original stack.
                if (e.Response.StatusCode != 401 || context.NetworkCredential == null)
                {
                    throw;
                }
            }

            // Execution reaches this point only after a 401 with credentials present. The method
            // is run again on a fresh session, so it must be safe to invoke twice.
            context.Authenticate(context.ServiceRoot, context.NetworkCredential);

            return method();
        }

        /// <summary>
        ///   Reauthenticates the context if it has been authenticated
        ///   before and the session token has expired.
        /// </summary>
        /// <param name="context"> The context that should be reauthenticated. </param>
        /// <param name="method"> Action to perform. </param>
        /// <returns> The result of the action. </returns>
        public static async Task ReAuthenticateIfNecessaryAsync(IDssDataServiceContext context, Func<Task> method,  CancellationToken cancellationToken = default(CancellationToken))
        {
            // Cancellation is checked before each network step: before the first sign-in, after
            // it, and on both sides of the re-authentication. A token cancelled mid-way therefore
            // stops before the retry.
            cancellationToken.ThrowIfCancellationRequested();

            if (context.SessionToken == null && context.NetworkCredential != null)
            {
                context.Authenticate(context.ServiceRoot, context.NetworkCredential);
                cancellationToken.ThrowIfCancellationRequested();
            }

            try
            {
                await method();
                return;
            }
            catch (UnauthorizedException)
            {
                if (context.NetworkCredential == null)
                {
                    throw;
                }
            }
            catch (DataServiceQueryException e)
            {
                if (e.Response.StatusCode != 401 || context.NetworkCredential == null)
                {
                    throw;
                }
            }

            // Execution reaches this point only after a 401 with credentials present. The awaited
            // method is started a second time, so it must produce a new task and be safe to
            // repeat.
            cancellationToken.ThrowIfCancellationRequested();

            context.Authenticate(context.ServiceRoot, context.NetworkCredential);

            cancellationToken.ThrowIfCancellationRequested();

            await method();
        }

        /// <summary>
        ///   Reauthenticates the context if it has been authenticated
        ///   before and the session token has expired.
        /// </summary>
        /// <param name="context"> The context that should be reauthenticated. </param>
        /// <param name="method"> Action to perform. </param>
        /// <returns> The result of the action. </returns>
        public static async Task<T> ReAuthenticateIfNecessaryAsync<T>(IDssDataServiceContext context, Func<Task<T>> method, CancellationToken cancellationToken = default(CancellationToken))
        {
            cancellationToken.ThrowIfCancellationRequested();

            if (context.SessionToken == null && context.NetworkCredential != null)
            {
                context.Authenticate(context.ServiceRoot, context.NetworkCredential);
                cancellationToken.ThrowIfCancellationRequested();
            }

            try
            {
                return await method();
            }
            catch (UnauthorizedException)
            {
                if (context.NetworkCredential == null)
                {
                    throw;
                }
            }
            catch (DataServiceQueryException e)
            {
                if (e.Response.StatusCode != 401 || context.NetworkCredential == null)
                {
                    throw;
                }
            }

            // Same retry rule as the non-generic overload: the value from the second attempt is
            // returned, or its exception propagates.
            cancellationToken.ThrowIfCancellationRequested();

            context.Authenticate(context.ServiceRoot, context.NetworkCredential);

            cancellationToken.ThrowIfCancellationRequested();

            return await method();
        }

        /// <summary>
        /// Gets the Entity Set annotation on the entity.  E.g. "Customers" on entity "Customer".
        /// </summary>
        /// <param name="entity"> The entity. </param>
        /// <returns> Entity set.  E.g. "Users" for User entity. </returns>
        public static string GetEntitySet(object entity)
        {
            if (entity != null)
            {
                return GetEntitySet(entity.GetType());
            }

            return null;
        }

        /// <summary>
        /// Gets the Entity Set annotation on the entity.  E.g. "Customers" on entity "Customer".
        /// </summary>
        /// <typeparam name="T"> The entity type. </typeparam>
        /// <returns> Entity set.  E.g. "Users" for User entity. </returns>
        public static string GetEntitySet<T>()
        {
            return GetEntitySet(typeof(T));
        }

        /// <summary>
        /// Gets the Entity Set annotation on the entity.  E.g. "Customers" on entity "Customer".
        /// </summary>
        /// <param name="entityType"> Entity type. </param>
        /// <returns> Entity set.  E.g. "Users" for User entity. </returns>
        public static string GetEntitySet(Type entityType)
        {
            var attribute =
                entityType
                    .GetCustomAttributes(typeof(EntitySetAttribute), true)
                    .FirstOrDefault() as EntitySetAttribute;

            if (attribute != null)
            {
                return attribute.EntitySet;
            }

            return null;
        }
        
        /// <summary>
        /// Determines whether the specified <paramref name="entity"/>
        /// has a stream or not.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>
        /// Returns true if the entity contains a stream.
        /// </returns>
        public static bool HasStream(object entity)
        {
            if (entity != null)
            {
                return HasStream(entity.GetType());
            }
                
            return false;
        }

        /// <summary>
        /// Determines whether the specified <paramref name="entityType"/>
        /// has a stream or not.
        /// </summary>
        /// <param name="entityType">The entity type.</param>
        /// <returns>
        /// Returns true if the entity type contains a stream.
        /// </returns>
        public static bool HasStream(Type entityType)
        {
            var attribute =
                entityType
                    .GetCustomAttributes(typeof(HasStreamAttribute), true)
                    .FirstOrDefault() as HasStreamAttribute;

            return attribute != null;
        }

        /// <summary>
        /// Returns true if the type is an enity or an IEnumerable of entities 
        /// </summary>
        /// <param name="type"> Type to evaluate. </param>
        /// <returns> True if the type is an entity or IEnumerable of entities. </returns>
        internal static bool TypeOrElementTypeIsEntity(Type type)
        {
            // Collections are reduced to their element type and Nullable<T> to T before the key
            // check. A List<User> and a User therefore both count as entities.
            type = TypeHelper.GetElementType(type);
            type = Nullable.GetUnderlyingType(type) ?? type;
            return (GetEntityIdName(type) != null);
        }

        /// <summary>
        /// Property that has the KeyAttribute on it. E.g. User has [Key(“UserId”)] so the EntityId is “UserId”.
        /// </summary>
        /// <param name="entityType"> Entity type. </param>
        /// <returns> EntityId. </returns>
        public static string GetEntityIdName(Type entityType)
        {
            var attribute =
                entityType.GetCustomAttributes(typeof(KeyAttribute), true).FirstOrDefault() as
                KeyAttribute;

            // Composite keys are treated as keyless: anything other than exactly one key name
            // gives null. Callers then treat the type as having no usable id.
            if (attribute == null || attribute.KeyNames.Count != 1)
            {
                return null;
            }

            return attribute.KeyNames[0];
        }

        /// <summary>
        /// Property that has the KeyAttribute on it. E.g. User has [Key(“UserId”)] so the EntityId is “UserId”.
        /// </summary>
        /// <returns> EntityId. </returns>
        public static string GetEntityIdName<T>()
        {
            return GetEntityIdName(typeof(T));
        }

        /// <summary>
        /// Property that has the KeyAttribute on it. E.g. User has [Key(“UserId”)] so the EntityId is “UserId”.
        /// </summary>
        /// <param name="entityType"> Entity type. </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <returns> EntityId. </returns>
        /// <exception cref="InvalidRequestException"><paramref name="entityType"/> does not contain a DataServiceKeyAttribute.</exception>
        public static string GetEntityIdName(Type entityType, RequestInfo requestInfo)
        {
            string entityIdName = GetEntityIdName(entityType);

            if (entityIdName == null)
            {
                throw new InvalidRequestException("Entity must have one DataServiceKeyAttribute.", requestInfo);
            }

            return entityIdName;
        }

        /// <summary>
        /// Property that has the KeyAttribute on it. E.g. User has [Key(“UserId”)] so the EntityId is “UserId”.
        /// </summary>
        /// <typeparam name="T"> Entity Type. </typeparam>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <returns> EntityId. </returns>
        /// <exception cref="InvalidRequestException"><typeparamref name="T"/> does not contain a DataServiceKeyAttribute.</exception>
        public static string GetEntityIdName<T>(RequestInfo requestInfo)
        {
            string entityIdName = GetEntityIdName<T>();

            if (entityIdName == null)
            {
                throw new InvalidRequestException("Entity must have one DataServiceKeyAttribute.", requestInfo);
            }

            return entityIdName;
        }

        /// <summary>
        /// Gets the stream URI or concatenates the serviceRoot with the data service URI, 
        /// </summary>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="entity"> Entity to get stream Uri from. </param>
        /// <returns> Uri for the stream if the entity has a stream. </returns>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
        public static Uri GetReadStreamUri(Uri serviceRoot, object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var entityType = entity.GetType();
            object entityId = GetEntityId(entity);

            if (entityId == null)
            {
                return null;
            }

            return GetReadStreamUri(serviceRoot, entityType, entityId);
        }

        /// <summary>
        /// Sets the links.
        /// </summary>
        /// <param name="context"> Context. </param>
        /// <param name="entity"> Entity. </param>
        /// <param name="attachIfNotAttached"> If set to <c>true</c> attach the entity, if it's not attached. </param>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
        public static void SetLinks(DssDataServiceContext context, object entity, bool attachIfNotAttached = false)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            // The lookup goes to the inner DataServiceContext that tracks the descriptors.
            Microsoft.OData.Client.EntityDescriptor descriptor = context.InnerContext.GetEntityDescriptor(entity);
            // An untracked or detached entity is left alone unless the caller asks to attach it.
            // Attach is followed by a fresh lookup because the old descriptor is null or stale.
            if (descriptor == null || descriptor.State == EntityStates.Detached)
            {
                if (attachIfNotAttached)
                {
                    context.Attach(entity);
                    descriptor = context.InnerContext.GetEntityDescriptor(entity);
                }
                else
                {
                    return;
                }
            }

            // The read-stream link is set only for types marked with HasStreamAttribute. The self
            // link is always set.
            if (HasStream(entity))
            {
                SetReadStreamLink(descriptor, context.ServiceRoot, entity);
            }

            SetSelfLink(descriptor, context.ServiceRoot, entity);
        }

        /// <summary>
        /// Sets the stream URI for the descriptor for the entity, if it has one.
        /// </summary>
        /// <param name="descriptor"> Entity to update. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="entity"> Entity. </param>
        /// <returns> Uri used for stream if the entity has a stream. </returns>
        public static Uri SetReadStreamLink(Microsoft.OData.Client.EntityDescriptor descriptor, Uri serviceRoot, object entity)
        {
            Uri uri = GetReadStreamUri(serviceRoot, entity);
            // The reflected PropertyInfo is cached statically after the first descriptor seen.
            // Every later descriptor is assumed to have the same runtime type. The cache is also
            // filled without locking.
            if (_setReadStreamUri == null)
            {
                _setReadStreamUri = descriptor.GetType().GetProperty("ReadStreamUri");
            }

            // BindingFlags.NonPublic lets the setter be reached even though it is not public. A
            // null uri (no entity set or no id) clears the link.
            _setReadStreamUri.SetValue(descriptor, uri, BindingFlags.NonPublic, null, null, CultureInfo.InvariantCulture);
            return uri;
        }

        /// <summary>
        /// Sets the edit stream URI for the descriptor of the entity, if it has one.
        /// </summary>
        /// <param name="descriptor"> Entity to update. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="entity"> Entity. </param>
        /// <returns> Uri used for stream if the entity has a stream. </returns>
        public static Uri SetEditStreamLink(Microsoft.OData.Client.EntityDescriptor descriptor, Uri serviceRoot, object entity)
        {
            Uri uri = GetReadStreamUri(serviceRoot, entity);
            if (_setEditLinkUri == null)
            {
                _setEditLinkUri = descriptor.GetType().GetProperty("EditStreamUri");
            }

            _setEditLinkUri.SetValue(descriptor, uri, BindingFlags.NonPublic, null, null, CultureInfo.InvariantCulture);
            return uri;
        }

        /// <summary>
        /// Sets the self link.
        /// </summary>
        /// <param name="descriptor"> Entity descriptor of the entity. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="entity"> Entity. </param>
        /// <returns> Uri used for the self link. </returns>
        public static Uri SetSelfLink(Microsoft.OData.Client.EntityDescriptor descriptor, Uri serviceRoot, object entity)
        {
            object entityId = GetEntityId(entity);
            Uri uri = GetEntityUri(entity.GetType(), serviceRoot, entityId);
            if (_setSelfLinkUri == null)
            {
                // Same lazy static cache as the stream URI property.
                _setSelfLinkUri = descriptor.GetType().GetProperty("SelfLink");
            }

            _setSelfLinkUri.SetValue(descriptor, uri, BindingFlags.NonPublic, null, null, CultureInfo.InvariantCulture);
            return uri;
        }

        /// <summary>
        /// Gets the stream URI or concatenates the serviceRoot with the data service URI, 
        /// which will be <“serviceRoot”>/<“entitySetName”>(<“id”>)/$value.
        /// </summary>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="entityType"> Entity type to get stream Uri from. </param>
        /// <param name="id"> ID of the entity to get stream for. </param>
        /// <returns> Uri for the stream if the entity has a stream. </returns>
        /// <exception cref="ArgumentNullException"><paramref name="serviceRoot"/> is null or
        /// <paramref name="entityType"/> is null</exception>
        public static Uri GetReadStreamUri(Uri serviceRoot, Type entityType, object id)
        {
            if (serviceRoot == null)
            {
                throw new ArgumentNullException("serviceRoot");
            }

            if (entityType == null)
            {
                throw new ArgumentNullException("entityType");
            }

            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            string entitySet = GetEntitySet(entityType);
            if (entitySet == null)
            {
                return null;
            }

            // Only string ids are quoted here. For example, "ABC" becomes Users('ABC')/$value and
            // 18 becomes Users(18)/$value. Other types use ToString with the current culture.
            var idAsString = id.ToString();
            if (id is string)
            {
                idAsString = string.Format("'{0}'", Uri.EscapeDataString(((string)id).Replace("'", "''")));
            }

            string uri = string.Format("{0}({1})", entitySet, idAsString);
            // "$value" is appended after the keyed segment, which addresses the raw stream of the
            // entity.
            return StringExtension.Combine(StringExtension.Combine(serviceRoot, uri), "$value");
        }

        /// <summary>
        /// Concatenates the serviceRoot with the data service URI, 
        /// which will be “serviceRoot”/”entitySetName”(“id”).
        /// </summary>
        /// <param name="entity"> Entity to get Uri from. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <returns> Entity Uri. </returns>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
        public static Uri GetEntityUri(object entity, Uri serviceRoot)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            Type entityType = entity.GetType();
            object id = GetEntityId(entity);

            return GetEntityUri(entityType, serviceRoot, id);
        }

        /// <summary>
        /// Gets the entity set URI or concatenates the serviceRoot with the data service set URI, 
        /// which will be “serviceRoot”/”entitySetName”.
        /// </summary>
        /// <param name="entityType"> Entity type to get stream Uri from. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <returns> Uri for the stream if the entity has a stream. </returns>
        public static Uri GetEntitySetUri(Type entityType, Uri serviceRoot)
        {
            string entitySet = GetEntitySet(entityType);
            if (entitySet == null)
            {
                return null;
            }

            return StringExtension.Combine(serviceRoot, entitySet);
        }

        /// <summary>
        /// Concatenates the serviceRoot with the data service URI, 
        /// which will be “serviceRoot”/”entitySetName”(“id”).  Returns null if the 
        /// entity type isn't annotated with the EntitySetAttribute.
        /// </summary>
        /// <param name="entityType"> Entity type to get stream Uri from. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="id"> ID of the entity to get stream for. </param>
        /// <returns> Uri for the the specified entity. </returns>
        public static Uri GetEntityUri(Type entityType, Uri serviceRoot, object id)
        {
            Uri uri = GetEntitySetUri(entityType, serviceRoot);
            if (uri == null)
            {
                return null;
            }

            // The trailing slash is trimmed so the key directly follows the set name. For example,
            // Users/ with id 18 gives Users(18).
            return new Uri(uri.ToString().TrimEnd('/') + string.Format("({0})", FormatId(id)));
        }

        private static string FormatId(object id)
        {
            // A null id yields an empty key, so the result is "Set()".
            if (id == null)
            {
                return "";
            }

            if (id is string)
            {
                return string.Format("'{0}'", Uri.EscapeDataString(((string)id).Replace("'", "''")));
            }

            if (id is Guid)
            {
                // Guids use the "guid'...'" literal with the hyphenated D format.
                return string.Format("guid'{0}'", ((Guid)id).ToString("D"));
            }

            if (id is byte[])
            {
                return string.Format("'{0}'", ((byte[])id).ToBase64Safe(true));
            }

            // Only these integer widths are written bare. Any other numeric type, such as decimal
            // or uint, falls through to NotSupportedException.
            if (id is Int32 || id is byte || id is Int16 || id is Int64)
            {
                return id.ToString();
            }

            if (id is Enum)
            {
                return id.ToString();
            }

            throw new NotSupportedException(string.Format("Id type '{0}' is not supported.", id.GetType()));
        }

        /// <summary>
        /// Gets the entity set URI concatenating the serviceRoot with the data service URI, 
        /// which will be “serviceRoot”/”entitySetName”.
        /// </summary>
        /// <param name="entityType"> Entity type to get stream Uri from. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <returns> Uri for the stream if the entity has a stream. </returns>
        /// <exception cref="InvalidRequestException"><paramref name="entityType"/> does not contain a DataServiceKeyAttribute.</exception>
        public static Uri GetEntitySetUri(
            Type entityType, Uri serviceRoot, RequestInfo requestInfo)
        {
            Uri entityUri = GetEntitySetUri(entityType, serviceRoot);
            if (entityUri == null)
            {
                throw new InvalidRequestException("Entity must have one DataServiceKeyAttribute.", requestInfo);
            }

            // requestInfo is written unconditionally, so a null requestInfo throws
            // NullReferenceException after the URI is built.
            requestInfo.Uri = entityUri.ToString();
            return entityUri;
        }

        /// <summary>
        /// Concatenates the serviceRoot with the data service URI, 
        /// which will be “serviceRoot”/”entitySetName”(“id”).  Returns null if the 
        /// entity type isn't annotated with the EntitySetAttribute.
        /// </summary>
        /// <param name="entityType"> Entity type to get stream Uri from. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="id"> ID of the entity to get stream for. </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <returns> Uri for the the specified entity. </returns>
        /// <exception cref="InvalidRequestException"><paramref name="entityType"/> does not contain a DataServiceKeyAttribute.</exception>
        public static Uri GetEntityUri(
            Type entityType, Uri serviceRoot, object id, RequestInfo requestInfo)
        {
            Uri entityUri = GetEntityUri(entityType, serviceRoot, id);
            if (entityUri == null)
            {
                throw new InvalidRequestException("Entity must have one DataServiceKeyAttribute.", requestInfo);
            }

            // The same unconditional write applies here as in the set URI overload.
            requestInfo.Uri = entityUri.ToString();
            return entityUri;
        }

        /// <summary>
        /// Get the URI for executing the operation by combining the service root, the Uri of the method, and the passed method inputs.
        /// </summary>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <param name="methodUri"> URI of the method. </param>
        /// <param name="parameters"> Parameters. </param>
        /// <param name="useParenthesis"> Use parenthesis around the inputs.  Used for datasets instead of 
        /// entities or parameterless methods. </param>
        /// <returns> Returns the parameterized URI for the specified method.  If the operation is not 
        /// parameterized, the absolute URI of the method will be returned. </returns>
        public static Uri GetExecuteUri(
            Uri serviceRoot,
            Uri methodUri,
            IEnumerable<UriOperationParameter> parameters,
            bool useParenthesis)
        {
            // Ensure non-null  
            parameters = (parameters ?? Enumerable.Empty<UriOperationParameter>()).ToArray();

            // Return if URI is absolute and there are no parameters
            if (methodUri.IsAbsoluteUri && !parameters.Any())
            {
                return methodUri;
            }

            var sb = new StringBuilder();
            sb.Append(serviceRoot.ToString().TrimEnd('/'));
            // Slashes are trimmed on both sides so exactly one separator joins root and method,
            // and the first parameter attaches directly to the method name.
            sb.Append("/" + methodUri.ToString().TrimStart('/').TrimEnd('/'));

            bool first = true;
            bool hasParams = false;

            foreach (var param in parameters)
            {
                if (first)
                {
                    // With parentheses the form is Method(a=1,b='x'). Otherwise it is
                    // Method?a=1&b='x'. The closing ")" is added only if at least one parameter
                    // was written.
                    sb.Append((useParenthesis) ? "(" : "?");
                    first = false;
                    hasParams = true;
                }
                else
                {
                    sb.Append((useParenthesis) ? "," : "&");
                }

                string strVal;
                if (param.Value == null)
                {
                    strVal = "null";
                }
                else if (param.Value is bool)
                {
                    // Booleans are lowercased to true/false, because bool.ToString gives "True".
                    strVal = param.Value.ToString().ToLowerInvariant();
                }
                else if (param.Value is string)
                {
                    // AtomPubSerializer does UrlEncode_WriteOnlyReplaceEncode so we need to replicate it here
                    strVal = "'" + Uri.EscapeDataString(param.Value.ToString().Replace("'", "''")) + "'";
                }
                else if (param.Value is byte[])
                {
                    // Binary values use the binary'...' literal. The base64 comes from
                    // ToBase64Safe.
                    strVal = "binary'" + ((byte[])param.Value).ToBase64Safe(true) + "'";
                }
                else if (param.Value is double)
                {
                    // double, decimal and float use the invariant culture, so 1.5 is always
                    // written with a period.
                    strVal = ((double)param.Value).ToString(CultureInfo.InvariantCulture);
                }
                else if (param.Value is decimal)
                {
                    strVal = ((decimal)param.Value).ToString(CultureInfo.InvariantCulture);
                }
                else if (param.Value is float)
                {
                    strVal = ((float)param.Value).ToString(CultureInfo.InvariantCulture);
                }
                else if (param.Value is DateTime)
                {
                    // DateTime is reduced to its date. For example, 2020-03-05 14:30 becomes
                    // "2020-03-05" and the time is dropped.
                    strVal = ((DateTime)param.Value).ToString("yyyy-MM-dd");
                }
                else if (param.Value is DateTimeOffset)
                {
                    var offset = (DateTimeOffset)param.Value;
                    if (offset.Offset == TimeSpan.Zero)
                    {
                        // A zero offset is written with a "Z" suffix. For example, 12:00 UTC
                        // becomes "....T12:00:00.000Z". Any other offset is written as, for
                        // example, "+02:00".
                        strVal = offset.ToString("yyyy-MM-ddTHH:mm:ss.fff") + "Z";
                    }
                    else
                    {
                        strVal = offset.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");
                    }
                }
                else if (param.Value is TimeSpan)
                {
                    // Writes the form PddDThhHmmMss.fS. For example, 1 day 2:03:04.5 becomes
                    // "P01DT02H03M04.5S". Only the tenths of a second are kept, and a span of 100
                    // days or more is not covered by the two-digit day field.
                    strVal = ((TimeSpan)param.Value).ToString(@"\Pdd\D\Thh\Hmm\Mss\.f\S");
                }
                else if (param.Value is Guid)
                {
                    strVal = ((Guid)param.Value).ToString("D");
                }
                else if (param.Value is Enum)
                {
                    // Enums are prefixed with the full CLR type name, as in Namespace.Type'Value'.
                    strVal = string.Format("{0}'{1}'", param.Value.GetType().FullName, param.Value);
                }
                    
                // int etc ...
                else
                {
                    strVal = param.Value.ToString();
                }

                // Parameter names are written as given, with no escaping and no trimming.
                sb.AppendFormat("{0}={1}", param.Name, strVal);
            }

            if (hasParams && useParenthesis)
            {
                sb.Append(")");
            }

            return new Uri(sb.ToString());
        }

        /// <summary>
        /// Combines the entity uri and the propertyName.  For example, if the method was 
        /// called on the User entity with Id 18 and the property was UserPhotos, this 
        /// method would return http://appserver.example/data/Users(18)/UserPhotos.
        /// </summary>
        /// <param name="entity"> The entity. </param>
        /// <param name="propertyName"> Name of the property. </param>
        /// <param name="serviceRoot"> Service Root. </param>
        /// <returns> Uri to the entity property. </returns>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null or <paramref name="propertyName"/> is null or empty.</exception>
        public static Uri GetEntityPropertyUri(object entity, string propertyName, Uri serviceRoot)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }

            Type entityType = entity.GetType();
            object id = GetEntityId(entity);
            // A type without an EntitySetAttribute gives a null entityUri. The concatenation then
            // yields just "/" + propertyName, and the Uri constructor rejects that relative
            // string.
            Uri entityUri = GetEntityUri(entityType, serviceRoot, id);

            return new Uri(entityUri + "/" + propertyName);
        }

        /// <summary>
        /// Get Id of the entity.  Id is always annotated with a KeyAttribute.
        /// </summary>
        /// <param name="entity"> Entity to get Id to. </param>
        /// <returns> Id of the entity. </returns>
        public static object GetEntityId(object entity)
        {
            if (entity == null)
            {
                return null;
            }

            Type entityType = entity.GetType();
            string entityIdName = GetEntityIdName(entityType);

            // GetEntityIdName returns null for types without exactly one key, and this method
            // then returns null.
            if (entityIdName == null)
            {
                return null;
            }

            var idProperty = entityType.GetProperty(entityIdName);

            return idProperty.GetValue(entity);
        }

        /// <summary>
        /// Get Id of the entity.  Id is always annotated with a KeyAttribute.
        /// </summary>
        /// <param name="entity"> Entity to get Id to. </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <returns> Id of the entity. </returns>
        /// <exception cref="InvalidRequestException"><paramref name="entity"/> does not contain a DataServiceKeyAttribute.</exception>
        public static object GetEntityId(object entity, RequestInfo requestInfo)
        {
            if (entity == null)
            {
                return null;
            }

            Type entityType = entity.GetType();
            string entityIdName = GetEntityIdName(entityType, requestInfo);

            PropertyInfo idProperty = entity.GetType().GetProperty(entityIdName);

            return idProperty.GetValue(entity);
        }

        /// <summary>
        /// Set Id of the entity.  Id is always annotated with a KeyAttribute.
        /// </summary>
        /// <param name="entity"> Entity to set id on.  </param>
        /// <param name="id"> Id of the entity.  </param>
        /// <returns> True if the id was set (i.e. it has an entityId). </returns>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
        ///   
        public static bool SetEntityId(object entity, object id)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var entityType = entity.GetType();
            var entityIdName = GetEntityIdName(entityType);
            if (entityIdName == null)
            {
                return false;
            }

            PropertyInfo idProperty = entityType.GetProperty(entityIdName);
            idProperty.SetValue(entity, id);

            return true;
        }
        
        /// <summary>
        /// Set Id of the entity.  Id is always annotated with a KeyAttribute.
        /// </summary>
        /// <param name="entity"> Entity to set id on.  </param>
        /// <param name="id"> Id of the entity.  </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <exception cref="InvalidRequestException"><paramref name="entity"/> does not contain a DataServiceKeyAttribute.</exception>
        ///   
        public static void SetEntityId(object entity, object id, RequestInfo requestInfo)
        {
            if (!SetEntityId(entity, id))
            {
                throw new InvalidRequestException("Entity must have one DataServiceKeyAttribute.", requestInfo);
            }
        }

        /// <summary>
        /// Make sure that the entity is not tracked by the context.
        /// </summary>
        /// <param name="context"> Context. </param>
        /// <param name="entity"> Entity to check. </param>
        /// <param name="allowAttached"> Allow the entity to be attached.  In this case, the state of the entity
        /// will be Unchanged. </param>
        /// <param name="isAttached"> Out parameter indicating if the entity is attached to the context. </param>
        /// <param name="requestInfo"> Info about the execute operation.  Populate it if provided. </param>
        /// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
        /// <exception cref="InvalidRequestException">Entity is attached in an unsupported state.</exception>
        public static void CheckEntityState(
            DssDataServiceContext context, object entity, bool allowAttached, out bool isAttached, RequestInfo requestInfo)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            isAttached = false;

            // Not tracked or Detached means the entity is free to use, and isAttached stays false.
            EntityDescriptor descriptor = context.InnerContext.GetEntityDescriptor(entity);
            if (descriptor == null)
            {
                return;
            }

            if (descriptor.State == EntityStates.Detached)
            {
                return;
            }

            isAttached = true;

            // The only accepted attached state is Unchanged, and only when allowAttached is set.
            // Added, Modified and Deleted always throw.
            if (allowAttached && descriptor.State == EntityStates.Unchanged)
            {
                return;
            }

            if (descriptor.State == EntityStates.Unchanged)
            {
                throw new InvalidRequestException(
                    string.Format(
                        "Invalid entity state ({0}).  Operations.Create() cannot be used for an existing entity " +
                        "neither can it be used for an attached object.", entity.GetType().Name),
                    requestInfo);
            }

            throw new InvalidRequestException(
                string.Format(
                    "Invalid entity state ({0}).  AddObject, UpdateObject and DeleteObject cannot be used in " +
                    "conjunction with Operations methods.", entity.GetType().Name),
                    requestInfo);
        }

        /// <summary>
        /// Checks the parameters are well-formed.
        /// </summary>
        /// <param name="elementType"> Element type of the result set.  Cannot be null.</param>
        /// <param name="requestUri"> The URI of the submitted request,
        /// determined through the static Helper.GetExecuteUri method .</param>
        /// <param name="httpMethod"> HTTP method.  GET or POST.</param>
        /// <param name="singleResult"> If true, multiple requests will be "top-1"ed and the first
        /// result will be returned.  Defaults to true for entity results.  Display nullable
        /// to be able to detect the unified call pattern.</param>
        /// <param name="bodyOperationParameters"> OUT: Body operation parameters from the input
        /// <paramref name="operationParameters"/>, null if no parameters are body style operations.</param>
        /// <param name="uriOperationParameters">OUT: Uri operation parameters from the input
        /// <paramref name="operationParameters"/>, null if no parameters are uri style operations.</param>
        /// <param name="operationParameters"> Operation parameters.</param>
        /// <exception cref="ArgumentException">Thrown if the input is invalid.</exception>
        public static void ValidateExecuteParameters(
            Type elementType,
            Uri requestUri,
            string httpMethod,
            ref bool? singleResult,
            out List<BodyOperationParameter> bodyOperationParameters,
            out List<UriOperationParameter> uriOperationParameters,
            params OperationParameter[] operationParameters)
        {
            // The method check is ordinal and case-sensitive, so "get" and "post" are rejected.
            if (string.CompareOrdinal("GET", httpMethod) != 0 && string.CompareOrdinal("POST", httpMethod) != 0)
            {
                throw new ArgumentException("GET or POST expected for execute.", "httpMethod");
            }

            // Entity or entity-collection results force singleResult to null.
            if (elementType != null && Helper.TypeOrElementTypeIsEntity(elementType))
            {
                singleResult = null;
            }

            if (operationParameters != null)
            {
                // Validate inputs and split parameters into uri parameters and body parameters
                ValidateOperationParameters(httpMethod, operationParameters, out bodyOperationParameters, out uriOperationParameters);
            }
            else
            {
                uriOperationParameters = null;
                bodyOperationParameters = null;
            }
        }

        /// <summary>
        /// Validates that a set of execute parameters are supported by the DataServiceContext.
        /// </summary>
        /// <param name="httpMethod">HTTP method.  GET or POST.</param>
        /// <param name="parameters">Parameters to validate.  Cannot be null.</param>
        /// <param name="bodyOperationParameters">OUT: Body operation parameters from the input
        ///   <paramref name="parameters"/>, null if no parameters are body style operations.</param>
        /// <param name="uriOperationParameters">OUT: Uri operation parameters from the input
        ///   <paramref name="parameters"/>, null if no parameters are uri style operations.</param>
        /// <exception cref="ArgumentException">Thrown if <paramref name="parameters"/> is null or
        ///   contains null values.</exception> 
        public static void ValidateOperationParameters(string httpMethod, OperationParameter[] parameters, out List<BodyOperationParameter> bodyOperationParameters, out List<UriOperationParameter> uriOperationParameters)
        {
            var uriParameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var putPostParameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            var uriOpers = new List<UriOperationParameter>();
            var putPostOpers = new List<BodyOperationParameter>();

            foreach (var param in parameters)
            {
                if (null == param)
                {
                    throw new ArgumentException("Null parameters are not permitted.");
                }

                if (string.IsNullOrEmpty(param.Name))
                {
                    throw new ArgumentException("Parameter name cannot be null or empty.");
                }

                // Names are trimmed and compared case-insensitively for duplicate detection, so
                // "Id" and " id " collide. The parameter object itself is kept with its untrimmed
                // name.
                string paramName = param.Name.Trim();
                BodyOperationParameter boParam = param as BodyOperationParameter;
                if (null != boParam)
                {
                    // Body parameters are rejected for GET because they need a request body.
                    if (string.CompareOrdinal("GET", httpMethod) == 0)
                    {
                        throw new ArgumentException("HTTP GET does not support body operation parameters.");
                    }

                    if (!putPostParameters.Add(paramName))
                    {
                        throw new ArgumentException(string.Format("Duplicte body parameter names not allowed.  Parameter name: '{0}'.", paramName));
                    }

                    putPostOpers.Add(boParam);
                }
                else
                {
                    // Parameters that are neither body nor URI types pass validation but are
                    // silently left out of both lists.
                    UriOperationParameter uriParam = param as UriOperationParameter;
                    if (null != uriParam)
                        {
                            if (!uriParameters.Add(paramName))
                            {
                                throw new ArgumentException(string.Format("Duplicte uri parameter names not allowed.  Parameter name: '{0}'.", paramName));
                            }

                            uriOpers.Add(uriParam);
                        }
                }
            }

            // Populate out values
            uriOperationParameters = uriOpers.Any() ? uriOpers : null;
            // Empty lists come back as null, so callers test for null rather than for Count == 0.
            bodyOperationParameters = putPostOpers.Any() ? putPostOpers : null;
        }
        /// <summary>
        /// Get the full expand path of a list of property expressions.
        /// </summary>
        /// <typeparam name="TSource"> Type of the root entity. </typeparam>
        /// <param name="expressions"> Expressions representing the path or paths. </param>
        /// <returns> The full expand path. </returns>
        public static string GetExpandPath<TSource, TProperty>(this IEnumerable<Expression<Func<TSource, TProperty>>> expressions)
        {
            if (expressions == null)
            {
                return null;
            }

            var expandPaths = new List<string>();

            foreach (Expression<Func<TSource, TProperty>> expression in expressions)
            {
                string expandPath = GetExpandPath(expression);

                if (expandPath != null)
                {
                    // We are joining the path with ","
                    // So, we remove the first "$expand="
                    expandPaths.Add(expandPath.Substring("$expand=".Length));
                }
            }

            string result = string.Join(",", expandPaths);

            // "$expand=" was removed from the expand path.
            // So, we are adding it back.
            if (!string.IsNullOrEmpty(result))
            {
                // An empty or all-null input yields an empty string rather than a bare "$expand=".
                // Only a null sequence gives null.
                result = "$expand=" + result;
            }

            return result;
        }

        /// <summary>
        /// Get the expand path of a property expression.
        /// </summary>
        /// <typeparam name="TSource"> Type of the root entity. </typeparam>
        /// <param name="expression"> Expression representing the path. </param>
        /// <returns> The expand path of a property expression. </returns>
        public static string GetExpandPath<TSource, TProperty>(this Expression<Func<TSource, TProperty>> expression)
        {
            // A Convert node appears when the member type is boxed or cast to TProperty. This
            // branch returns the bare member name without the "$expand=" prefix and without
            // walking nested members, so its result has a different shape from the main path.
            var unaryExpression = expression.Body as UnaryExpression;
            if (unaryExpression != null && unaryExpression.NodeType == ExpressionType.Convert)
            {
                var propertyExpression = (MemberExpression)unaryExpression.Operand;
                return propertyExpression.Member.Name;
            }
            var member = (MemberExpression)expression.Body;
            MemberExpression prevMember = member;

            string path = string.Format("$expand={0}", prevMember.Member.Name);

            // Walks outward from the innermost member to the lambda parameter, wrapping each step
            // as an enclosing expand. For x => x.A.B.C the result is
            // "$expand=A($expand=B($expand=C))". The walk stops as soon as the parent node is not
            // a member access, so the parameter itself never becomes part of the path.
            while (member.Expression.NodeType == ExpressionType.MemberAccess)
            {
                PropertyInfo propInfo = member.Expression.GetType().GetProperty("Member");
                string parent = ((PropertyInfo)propInfo.GetValue(member.Expression, null)).Name;
                string parentPath = string.Format("$expand={0}", parent);

                path = parentPath + "(" + path + ")";

                member = member.Expression as MemberExpression;
            }

            return path;
        }

        /// <summary>
        /// Gets a specified property on the specified model and expression.
        /// </summary>
        /// <typeparam name="TSource">The source type of the property.</typeparam>
        /// <typeparam name="TProperty">The property type.</typeparam>
        /// <param name="propertyLambda">The property expression.</param>
        /// <returns>The property info.</returns>
        public static PropertyInfo GetPropertyInfo<TSource, TProperty>(
            Expression<Func<TSource, TProperty>> propertyLambda)
        {
            var type = typeof(TSource);

            var memberExpression = propertyLambda.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException(
                                            string.Format(
                                                          "Expression '{0}' refers to a method, not a property.",
                                                          propertyLambda));
            }

            var propertyInfo = memberExpression.Member as PropertyInfo;
            if (propertyInfo == null)
            {
                throw new ArgumentException(
                                            string.Format(
                                                          "Expression '{0}' refers to a field, not a property.", propertyLambda));
            }

            // Also accepts properties declared on a base type when TSource derives from it. A
            // property reflected from an unrelated type is rejected.
            if (type != propertyInfo.ReflectedType &&
                !type.IsSubclassOf(propertyInfo.ReflectedType))
            {
                throw new ArgumentException(
                                            string.Format(
                                                          "Expresion '{0}' refers to a property that is not from type {1}.",
                                                          propertyLambda,
                                                          type));
            }

            return propertyInfo;
        }

        /// <summary>
        /// Invokes the action synchronously and throws the exceptions directly.
        /// </summary>
        /// <param name="action"> Action to invoke. </param>
        public static void InvokeSynchronously(Func<Task> action)
        {
            if (action == null)
            {
                return;
            }

            try
            {
                AsyncHelper.RunSync(action);
            }
            catch (AggregateException ae)
            {
                // A single inner exception is rethrown as-is, with its original stack preserved.
                // Callers then see, for example, UnauthorizedException and not AggregateException.
                // With several inner exceptions the aggregate is kept.
                if (ae.InnerExceptions.Count() == 1)
                {
                    ExceptionDispatchInfo.Capture(ae.InnerException).Throw();
                }

                throw;
            }
        }

        /// <summary>
        /// Invokes the action synchronously and throws the exceptions directly.
        /// </summary>
        /// <typeparam name="T"> Return type of the action. </typeparam>
        /// <param name="action"> Action to invoke. </param>
        /// <returns> The result of the action. </returns>
        public static T InvokeSynchronously<T>(Func<Task<T>> action)
        {
            if (action == null)
            {
                // A null action returns default(T) rather than throwing.
                return default(T);
            }

            try
            {
                return AsyncHelper.RunSync(action);
            }
            catch (AggregateException ae)
            {
                if (ae.InnerExceptions.Count() == 1)
                {
                    ExceptionDispatchInfo.Capture(ae.InnerException).Throw();
                }

                throw;
            }
        }
    }
}
