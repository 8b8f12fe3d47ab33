/*
 * Adapts the base data-service operations to the OData client library, with every call driven
 * through a DssDataServiceContext and its InnerContext. Reads build LINQ queries over an entity
 * set chosen from the CLR type. Writes use the context's change tracking: the entity is added,
 * attached or marked, then SaveChanges sends it. Stream reads can resume from a byte offset
 * through a Range header, and service operations run through InnerContext.Execute, following 202
 * responses by their Location header. Reads, property loads and operation calls go through
 * ErrorHelper.HandleDataServiceExceptionWithReAuthenticate, while writes and stream reads call the
 * context directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.OData.Client;
using Microsoft.OData;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Core
{
    internal class OperationsBaseForMicrosoftClient : OperationsBase
    {
        #region Get, GetAll

        protected override Task<T> GetAsync<T>(DssDataServiceContext context, object id, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fetches one entity of type T by key. It builds a lambda equivalent to e =&gt;
        /// e.&lt;IdName&gt; == id, filters the entity-set query with it and takes FirstOrDefault. A
        /// null id throws NotFoundException before any query is built.
        /// </summary>
        protected override T Get<T>(DssDataServiceContext context, object id, string queryOptions = null)
        {
            // RequestInfo carries the context's class name and the operation name into any
            // exception that Helper raises while resolving the id property.
            RequestInfo requestInfo = new RequestInfo { ContextName = context.GetType().Name, MethodName = "Get" };

            IDssQueryable<T> entityQuery = GetEntitySet<T>(context);

            string entityIdName = Helper.GetEntityIdName(typeof(T), requestInfo);

            if (id == null)
            {
                throw new NotFoundException("Null Id", string.Format("{0} with {1} = 'null' not found.", typeof(T), entityIdName), requestInfo);
            }

            // Construct: entity.Id == id
            ParameterExpression pe = Expression.Parameter(typeof(T));
            // The property is resolved by name on T, so the name Helper returns must match a real
            // property of T.
            MemberExpression me = Expression.Property(pe, typeof(T), entityIdName);
            // The constant takes id's runtime type, and Expression.Equal needs both sides to have
            // the same type. For example, a boxed int id against a long key property makes
            // Expression.Equal throw instead of building the filter.
            ConstantExpression ce = Expression.Constant(id);
            BinaryExpression eq = Expression.Equal(me, ce);
            Expression<Func<T, bool>> selectBody = Expression.Lambda<Func<T, bool>>(eq, pe);

            // The query is built outside the handler but runs inside the lambda, so a failure
            // while it executes goes through the error handler. That handler may re-authenticate,
            // and the null argument means no request URI is passed for this read.
            return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(context, "get", null, () =>
            {
                return entityQuery.Where(selectBody).FirstOrDefault();
            });
        }

        protected override Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        protected override Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, ResourceLink<T> link, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the entity-set query object itself rather than a materialized list, wrapped in
        /// the same error handler as the other reads.
        /// </summary>
        protected override IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, string queryOptions = null)
        {
            return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(context, "getAll", null, () =>
            {
                return GetEntitySet<T>(context);
            });
        }

        protected override IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, ResourceLink<T> nextPageLink)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Shared starting point for Get and GetAll: Helper maps the CLR type to its entity-set
        /// name, and the context creates a query rooted at that set.
        /// </summary>
        private static IDssQueryable<T> GetEntitySet<T>(DssDataServiceContext context)
        {
            string entitySetName = Helper.GetEntitySet(typeof(T));
            return context.CreateQuery<T>(entitySetName);
        }

        #endregion // Get, GetAll

        #region LoadProperty

        /// <summary>
        /// Loads a navigation or other deferred property through the inner context, inside the
        /// re-authenticating error handler. The inner LoadProperty fills the property on the
        /// entity, so its return value is not kept.
        /// </summary>
        protected internal override void LoadProperty(DssDataServiceContext context, object entity, string propertyName)
        {
            ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(context, "loadProperty", null, () =>
            {
                return context.InnerContext.LoadProperty(entity, propertyName);
            });
        }

        protected override Task LoadPropertyAsync(DssDataServiceContext context, object entity, string propertyName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Typed overload: turns a lambda such as e =&gt; e.Orders into its PropertyInfo and reuses
        /// the string-based overload by property name, so the same error handling applies. A null
        /// lambda is rejected before anything else runs.
        /// </summary>
        internal override void LoadProperty<TEntity, TProperty>(DssDataServiceContext context, TEntity parentEntity, Expression<Func<TEntity, TProperty>> propertyLambda)
        {
            if (propertyLambda == null)
            {
                throw new ArgumentNullException("propertyLambda");
            }

            PropertyInfo property = Helper.GetPropertyInfo(propertyLambda);

            LoadProperty(context, parentEntity, property.Name);
        }

        protected override Task LoadPropertyAsync<TEntity, TProperty>(DssDataServiceContext context, TEntity entity, Expression<Func<TEntity, TProperty>> propertyLambda, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region GetStream

        /// <summary>
        /// Reads the media stream of the entity with the given id. The base-class helper hands the
        /// callback an entity of type T for that id, and the resulting DataServiceStreamResponse is
        /// wrapped in a DssStreamResponse.
        /// </summary>
        protected internal override async Task<DssStreamResponse> GetStreamAsync<T>(DssDataServiceContext context, object id, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            DataServiceStreamResponse response = await UsingTemporaryEntityAsync<T, DataServiceStreamResponse>(context, id, async (T entity) =>
            {
                return await context.InnerContext.GetReadStreamAsync(entity, GetRequestArgs(byteOffset));
            });

            return new DssStreamResponse(response);
        }

        /// <summary>
        /// Synchronous counterpart of the id-based stream read, using the same temporary-entity
        /// helper and the same Range handling.
        /// </summary>
        protected internal override DssStreamResponse GetStream<T>(DssDataServiceContext context, object id, long? byteOffset = default(long?))
        {
            DataServiceStreamResponse response = UsingTemporaryEntity<T, DataServiceStreamResponse>(context, id, (T entity) =>
            {
                return context.InnerContext.GetReadStream(entity, GetRequestArgs(byteOffset));
            });

            return new DssStreamResponse(response);
        }

        /// <summary>
        /// Entity-based stream read: the given entity instance goes straight to the inner context,
        /// with no temporary entity and no error handler.
        /// </summary>
        protected internal override async Task<DssStreamResponse> GetStreamAsync(DssDataServiceContext context, object entity, long? byteOffset = default(long?), CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            DataServiceStreamResponse response = await context.InnerContext.GetReadStreamAsync(entity, GetRequestArgs(byteOffset));
            return new DssStreamResponse(response);
        }

        protected internal override DssStreamResponse GetStream(DssDataServiceContext context, object entity, long? byteOffset = default(long?))
        {
            DataServiceStreamResponse response = context.InnerContext.GetReadStream(entity, GetRequestArgs(byteOffset));
            return new DssStreamResponse(response);
        }

        /// <summary>
        /// Builds the optional request arguments for stream reads. Without an offset it returns
        /// null, so the default request is sent. With an offset it sends an open-ended HTTP Range,
        /// for example 1024 becomes "bytes=1024-" (byte 1024 to the end), and 0 still sends
        /// "bytes=0-".
        /// </summary>
        private static DataServiceRequestArgs GetRequestArgs(long? byteOffset)
        {
            if (!byteOffset.HasValue)
            {
                return null;
            }

            // The nested initializer adds the header to the Headers dictionary that
            // DataServiceRequestArgs already holds, rather than replacing it.
            return new DataServiceRequestArgs
            {
                Headers =
                {
                    { "Range", string.Format("bytes={0}-", byteOffset.Value) }
                }
            };
        }

        #endregion // GetStream

        #region Post, Put, Patch, Delete

        protected internal override Task PostAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inserts a new entity by checking its tracking state, adding it to the context and
        /// saving, so SaveChanges sends the insert. The false flag passed to CheckEntityState
        /// differs from the true used by Put and Delete.
        /// </summary>
        protected internal override void Post(DssDataServiceContext context, object entity)
        {
            RequestInfo requestInfo = new RequestInfo { ContextName = context.GetType().Name, MethodName = "Post" };

            bool isAttached;
            Helper.CheckEntityState(context, entity, false, out isAttached, requestInfo);

            context.AddObject(entity);
            context.SaveChanges();
        }

        protected internal override Task PutAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Replaces an existing entity. It must be tracked before UpdateObject can mark it
        /// modified, so an untracked entity is attached first, and SaveChanges then sends the
        /// update.
        /// </summary>
        protected internal override void Put(DssDataServiceContext context, object entity)
        {
            RequestInfo requestInfo = new RequestInfo { ContextName = context.GetType().Name, MethodName = "Put" };

            bool isAttached;
            Helper.CheckEntityState(context, entity, true, out isAttached, requestInfo);

            if (!isAttached)
            {
                context.Attach(entity);
            }

            context.UpdateObject(entity);
            context.SaveChanges();
        }

        protected internal override Task PatchAsync<T>(DssDataServiceContext context, object id, Action<T> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotSupportedException();
        }

        protected internal override void Patch<T>(DssDataServiceContext context, object id, Action<T> patchMethod)
        {
            throw new NotSupportedException();
        }

        protected override Task DeleteAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes an entity instance. As in Put, the entity is attached if the context does not
        /// yet track it, because DeleteObject only works on tracked entities, and SaveChanges then
        /// sends the delete.
        /// </summary>
        protected override void Delete(DssDataServiceContext context, object entity)
        {
            RequestInfo requestInfo = new RequestInfo { ContextName = context.GetType().Name, MethodName = "Delete" };

            bool isAttached;
            Helper.CheckEntityState(context, entity, true, out isAttached, requestInfo);

            if (!isAttached)
            {
                context.Attach(entity);
            }

            context.DeleteObject(entity);
            context.SaveChanges();
        }

        protected override Task DeleteAsync<T>(DssDataServiceContext context, object id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes by key without fetching the entity first. It builds the entity's edit URI from
        /// T, the service root and the id, and reuses an instance the context already tracks under
        /// that URI. Attaching a second instance for the same identity would conflict with the
        /// tracked one.
        /// </summary>
        protected override void Delete<T>(DssDataServiceContext context, object id)
        {
            RequestInfo requestInfo = new RequestInfo { ContextName = context.GetType().Name, MethodName = "Delete" };

            Uri editUri = Helper.GetEntityUri(typeof(T), context.ServiceRoot, id, requestInfo);

            // Check to see whether it's being tracked
            object entity;
            if (!context.TryGetEntity(editUri, out entity))
            {
                // Creates a stub T with only its key set. That is enough to address the resource
                // once it is attached, and T must have a parameterless constructor for this to
                // compile.
                entity = new T();
                Helper.SetEntityId(entity, id, requestInfo);
                context.Attach(entity);
            }

            // The instance is tracked at this point in both branches, so the instance overload's
            // attach step is skipped and it goes straight to DeleteObject and SaveChanges.
            Delete(context, entity);
        }

        #endregion

        #region Execute

        /// <summary>
        /// Invokes a service operation that returns no data. Any status outside 200–299 is turned
        /// into an exception by ErrorHelper.CreateException, so 204 passes while 404 throws. On
        /// success the response's validation messages are stored on the context.
        /// </summary>
        protected internal override void Execute(DssDataServiceContext context, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null)
        {
            ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(context, httpMethod, uri, () =>
            {
                OperationResponse response = context.InnerContext.Execute(uri, httpMethod, parameters);

                if (response.StatusCode < 200 || response.StatusCode > 299)
                {
                    throw ErrorHelper.CreateException(response, this.GetType().Name, uri.ToString(), httpMethod, null);
                }

                context.UpdateValidationMessages(response);
            });
        }

        protected internal override Task<AsyncJob> ExecuteStartAsync(DssDataServiceContext context, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        protected internal override Task ExecuteAsync(DssDataServiceContext context, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Invokes a service operation that returns entities or values of T. The first response
        /// must be a QueryOperationResponse&lt;T&gt;, and a 202 response starts a polling loop.
        /// After polling, the validation messages of the last response are stored on the context
        /// and the last result is returned.
        /// </summary>
        protected internal override IEnumerable<T> Execute<T>(DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null)
        {
            return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(context, httpMethod, uri, () =>
            {
                IEnumerable<T> enumerable = context.InnerContext.Execute<T>(uri, httpMethod, isSingle, parameters);

                QueryOperationResponse<T> response = enumerable as QueryOperationResponse<T>;
                if (response == null)
                {
                    // The message names the type actually received, or <null>, to help diagnose a
                    // result that the client library did not wrap as a query response.
                    throw new InvalidResponseException(
                        null,
                        string.Format("Expected QueryOperationsResponse<{0}> response, but received '{1}'.", typeof(T), enumerable == null ? "<null>" : enumerable.GetType().ToString()),
                        this.GetType().Name,
                        uri.ToString(),
                        httpMethod,
                        null);
                }

                // Microsoft .NET Client Library failed to dispatch the async response for a query operation, though it's capable of handling success for common queries - so work around it here
                // Cf. http://social.msdn.microsoft.com/Forums/en-US/crmdevelopment/thread/e8455439-06c9-4c2a-af00-e38a909f229b/#6347ca41-087f-4ba0-8cf5-54630ff3220e
                string status = JobStatus.NotStarted.ToString();
                // current holds the latest polled result and response the latest one that passed
                // the type check. Once the loop ends, both refer to the response whose headers
                // supply the validation messages.
                QueryOperationResponse<T> current = response;
                // The loop runs while the previous Status header did not say Completed and the
                // latest response is 202. The Status value is read before each poll. So when a 202
                // carries Status Completed, one more GET to its Location is made and that result
                // is returned. A 202 with no Status header leaves status null and the polling
                // continues.
                while (status != JobStatus.Completed.ToString() && response.StatusCode == 202)
                {
                    string location;
                    // A 202 without a Location header cannot be followed, so it is reported as an
                    // invalid response for the GET that would have polled it.
                    current.Headers.TryGetValue("Location", out location); // No need to use DataServiceContext.CreateUri, as Microsoft .NET Client Library properly returns a fully qualified Uri in the Location header
                    current.Headers.TryGetValue("Status", out status);

                    if (location == null)
                    {
                        throw new InvalidResponseException(
                            null,
                            "202 response should have a location header",
                            this.GetType().Name,
                            uri.ToString(),
                            "GET",
                            null);
                    }

                    // Each poll is a parameterless GET to the Location URI, using the same
                    // isSingle setting as the original call.
                    enumerable = context.InnerContext.Execute<T>(new Uri(location), "GET", isSingle, null);
                    current = enumerable as QueryOperationResponse<T>;
                    if (current == null)
                    {
                        throw new InvalidResponseException(
                            null,
                            "Async operation returned bad polling response",
                            this.GetType().Name,
                            uri.ToString(),
                            httpMethod,
                            null);
                    }

                    response = current;
                }
                
                // Validation messages come only from the final response's headers, not from any
                // intermediate 202 responses.
                IEnumerable<ValidationMessage> validationMessages = response.Headers.GetValidationMessages();
                context.UpdateValidationMessages(validationMessages);
                return enumerable;
            });
        }

        protected internal override Task<AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IEnumerable<T>> ExecuteAsync<T>(DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            throw new NotImplementedException();
        }

        #endregion // Execute

        #region Monitor

        protected internal override ICollectionAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob MonitorJob(DssDataServiceContext context, IAsyncJob asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob MonitorJob(DssDataServiceContext context, string monitorUrl)
        {
            throw new NotImplementedException();
        }

        protected internal override Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Cancel

        protected internal override ICollectionAsyncJob<T> CancelJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob<T> CancelJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob CancelJob(DssDataServiceContext context, IAsyncJob asyncJob)
        {
            throw new NotImplementedException();
        }

        protected internal override IAsyncJob CancelJob(DssDataServiceContext context, string monitorUrl)
        {
            throw new NotImplementedException();
        }

        protected internal override Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        protected internal override Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
