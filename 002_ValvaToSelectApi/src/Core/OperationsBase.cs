using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Threading.Tasks;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Base class to set up all the operations for the connector.
    /// </summary>
    internal abstract class OperationsBase
    {
        #region Abstract method

        #region GET operations

        /// <summary>
        /// Fetches a single entity of type T by key, with optional OData query options.
        /// </summary>
        protected abstract Task<T> GetAsync<T>(DssDataServiceContext context, object id, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class;
        /// <summary>
        /// Blocking counterpart of GetAsync.
        /// </summary>
        protected abstract T Get<T>(DssDataServiceContext context, object id, string queryOptions = null) where T : class;
        /// <summary>
        /// Fetches a collection of T, with optional OData query options.
        /// </summary>
        protected abstract Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class;
        /// <summary>
        /// Blocking counterpart of GetAllAsync.
        /// </summary>
        protected abstract IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, string queryOptions = null) where T : class;
        /// <summary>
        /// Fetches the collection page addressed by the given resource link.
        /// </summary>
        protected abstract Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, ResourceLink<T> link, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class;
        /// <summary>
        /// Blocking counterpart of the link-based GetAllAsync, taking the link to the next page.
        /// </summary>
        protected abstract IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, ResourceLink<T> nextPageLink) where T : class;
        /// <summary>
        /// Asynchronously loads a property from the specified request URI.
        /// </summary>
        /// <param name="context"> The <see cref="DssDataServiceContext"/> that contains the entity. </param>
        /// <param name="entity"> The entity from the <see cref="DssDataServiceContext"/>.</param>
        /// <param name="propertyName"> The name of the property to load. </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to monitor for cancellation requests. </param>
        /// <param name="progress"> The <see cref="T:IProgress`1"/> to use for reporting progress information. </param>
        /// <returns> A task that represents the asynchronous load operation.</returns>
        protected abstract Task LoadPropertyAsync(DssDataServiceContext context, object entity, string propertyName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Loads a property chosen by an expression rather than by name.
        /// </summary>
        protected abstract Task LoadPropertyAsync<TEntity, TProperty>(DssDataServiceContext context, TEntity entity, System.Linq.Expressions.Expression<Func<TEntity, TProperty>> propertyLambda, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Opens the stream of the entity of type T with the given key, optionally from a byte
        /// offset.
        /// </summary>
        protected internal abstract Task<DssStreamResponse> GetStreamAsync<T>(DssDataServiceContext context, object id, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class, new();
        /// <summary>
        /// Blocking counterpart of the key-based GetStreamAsync.
        /// </summary>
        protected internal abstract DssStreamResponse GetStream<T>(DssDataServiceContext context, object id, long? byteOffset = null) where T : class, new();
        /// <summary>
        /// Opens the stream of an entity instance, optionally from a byte offset.
        /// </summary>
        protected internal abstract Task<DssStreamResponse> GetStreamAsync(DssDataServiceContext context, object entity, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// Blocking counterpart of the instance-based GetStreamAsync.
        /// </summary>
        protected internal abstract DssStreamResponse GetStream(DssDataServiceContext context, object entity, long? byteOffset = null);

        #endregion

        #region INSERT/POST operations

        /// <summary>
        /// Asynchronously adds an object to the target referenced by the URI in the metadata of the source object.
        /// </summary>
        /// <param name="context">The <see cref="DssDataServiceContext"/> that contains the entity.</param>
        /// <param name="entity">The entity to be added to the target referenced in the URI.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous save operation.</returns>
        protected internal abstract Task PostAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        /// <summary>
        /// Adds an object to the target referenced by the URI in the metadata of the source object.
        /// </summary>
        /// <param name="context">The <see cref="DssDataServiceContext"/> that contains the entity.</param>
        /// <param name="entity">The entity to be added to the target referenced in the URI.</param>
        protected internal abstract void Post(DssDataServiceContext context, object entity);

        #endregion

        #region UPDATE/PUT operations

        /// <summary>
        /// Asynchronously replace properties values of an entity in the data service.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="cancellationToken">The cancellation token to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <param name="entity">The entity to update.</param>
        /// <returns>A task that represents the asynchronous save operation.</returns>
        protected internal abstract Task PutAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Replace properties values of an entity in the data service.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="entity">The entity to update.</param>
        protected internal abstract void Put(DssDataServiceContext context, object entity);

        #endregion

        #region PATCH operations

        /// <summary>
        /// Asynchronously updates an entity by identifier in a PATCH request.
        /// </summary>
        /// <typeparam name="T">The entity type.</typeparam>
        /// <param name="context">The context.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="patchMethod">The patch update method.</param>
        /// <param name="cancellationToken">The cancellation token to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        protected internal abstract Task PatchAsync<T>(DssDataServiceContext context, object id, Action<T> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : IDssChangeTracking, new();

        /// <summary>
        /// Updates an entity by identifier in a PATCH request.
        /// </summary>
        /// <typeparam name="T">The entity type.</typeparam>
        /// <param name="context">The context.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="patchMethod">The patch update method.</param>
        protected internal abstract void Patch<T>(DssDataServiceContext context, object id, Action<T> patchMethod) where T : IDssChangeTracking, new();

        #endregion

        #region DELETE operations

        /// <summary>
        /// Asynchronously deletes an entity in the data service.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="entity">The entity to delete.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        protected abstract Task DeleteAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes the specified entity in the data service.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="entity">The entity to delete.</param>
        protected abstract void Delete(DssDataServiceContext context, object entity);

        /// <summary>
        /// Deletes by key; this overload requires only that T is a class.
        /// </summary>
        protected abstract Task DeleteAsync<T>(DssDataServiceContext context, object id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class;
        /// <summary>
        /// Blocking delete by key; unlike the asynchronous form it also requires T to have a
        /// parameterless constructor.
        /// </summary>
        protected abstract void Delete<T>(DssDataServiceContext context, object id) where T : class, new();
        #endregion

        #region Action/Function operations

        /// <summary>
        /// Asynchronously executes an action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation.</returns>
        protected internal abstract Task ExecuteAsync(DssDataServiceContext context, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronously starts an asynchronous action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation, optionally containing the monitor Uri.</returns>
        protected internal abstract Task<AsyncJob> ExecuteStartAsync(DssDataServiceContext context, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronously executes an action or function operation that returns a collection.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation.</returns>
        protected internal abstract Task<IEnumerable<T>> ExecuteAsync<T>(DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronously starts an asynchronous action or function operation that returns a collection.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation, optionally containing the monitor Uri.</returns>
        protected internal abstract Task<AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        #region Job operations

        /// <summary>
        /// Job operations come in overloads for collection jobs, typed jobs, untyped jobs and a
        /// bare monitor URL.
        /// </summary>
        protected internal abstract ICollectionAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob);
        protected internal abstract IAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob);
        protected internal abstract IAsyncJob MonitorJob(DssDataServiceContext context, IAsyncJob asyncJob);
        /// <summary>
        /// Checks a job known only by its monitor URL.
        /// </summary>
        protected internal abstract IAsyncJob MonitorJob(DssDataServiceContext context, string monitorUrl);
        protected internal abstract Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        protected internal abstract Task<IAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        protected internal abstract Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Asynchronously checks a job known only by its monitor URL.
        /// </summary>
        protected internal abstract Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Cancels a running collection job and returns its state.
        /// </summary>
        protected internal abstract ICollectionAsyncJob<T> CancelJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob);
        protected internal abstract IAsyncJob<T> CancelJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob);
        protected internal abstract IAsyncJob CancelJob(DssDataServiceContext context, IAsyncJob asyncJob);
        /// <summary>
        /// Cancels a job known only by its monitor URL.
        /// </summary>
        protected internal abstract IAsyncJob CancelJob(DssDataServiceContext context, string monitorUrl);
        protected internal abstract Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        protected internal abstract Task<IAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        protected internal abstract Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Asynchronously cancels a job known only by its monitor URL.
        /// </summary>
        protected internal abstract Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #endregion

        #endregion

        #region Non-Abstract method

        #region GET operations

        /// <summary>
        /// Blocking form of LoadPropertyAsync; it waits for the load to finish on the calling
        /// thread.
        /// </summary>
        protected internal virtual void LoadProperty(DssDataServiceContext context, object entity, string propertyName)
        {
            // The entity and property name are checked before blocking; the context is passed on
            // unchecked.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            // No cancellation token or progress is passed, so the load cannot be cancelled and
            // reports no progress.
            InvokeSynchronously(() => LoadPropertyAsync(context, entity, propertyName));
        }

        /// <summary>
        /// Blocking form of the expression-based property load; unlike the string overload it does
        /// no null checks of its own.
        /// </summary>
        internal virtual void LoadProperty<TEntity, TProperty>(DssDataServiceContext context, TEntity parentEntity,
            System.Linq.Expressions.Expression<Func<TEntity, TProperty>> propertyLambda)
        {
            // No cancellation token or progress is passed, so the load cannot be cancelled once
            // started.
            InvokeSynchronously(() => LoadPropertyAsync(context, parentEntity, propertyLambda));
        }

        #endregion

        #region Action/Function operations

        /// <summary>
        /// Asynchronously executes an action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation.</returns>
        protected internal virtual Task ExecuteAsync(DssDataServiceContext context, Uri uri, string httpMethod,
            string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            // An empty array rather than null is passed, so the full overload always receives a
            // parameters array.
            return ExecuteAsync(context, uri, httpMethod, new OperationParameter[0], queryOptions, cancellationToken,
                progress);
        }

        /// <summary>
        /// Executes an action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual void Execute(DssDataServiceContext context, Uri uri, string httpMethod,
            string queryOptions = null)
        {
            // An empty array rather than null is passed, so the full overload always receives a
            // parameters array.
            Execute(context, uri, httpMethod, new OperationParameter[0], queryOptions);
        }

        /// <summary>
        /// Asynchronously starts an asynchronous action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <returns>A task that represents the asynchronous execution operation, optionally containing the monitor Uri.</returns>
        protected internal virtual Task<AsyncJob> ExecuteStartAsync(DssDataServiceContext context, Uri uri,
            string httpMethod, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Delegates with no parameters; no progress reporter is passed, so this start call
            // reports no progress.
            return ExecuteStartAsync(context, uri, httpMethod, new OperationParameter[0], queryOptions, cancellationToken);
        }

        /// <summary>
        /// Starts an asynchronous action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <returns>The monitor Uri.</returns>
        protected internal virtual AsyncJob ExecuteStart(DssDataServiceContext context, Uri uri, string httpMethod,
            string queryOptions = null)
        {
            return ExecuteStart(context, uri, httpMethod, new OperationParameter[0], queryOptions);
        }

        /// <summary>
        /// Executes an action or function operation.
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual void Execute(DssDataServiceContext context, Uri uri, string httpMethod,
            OperationParameter[] parameters, string queryOptions = null)
        {
            // The blocking wrapper passes no cancellation token or progress; a single failure is
            // rethrown as its original exception type.
            InvokeSynchronously(() => ExecuteAsync(context, uri, httpMethod, parameters, queryOptions));
        }

        /// <summary>
        /// Starts an asynchronous action or function operation. 
        /// </summary>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <returns>The monitor Uri.</returns>
        protected internal virtual AsyncJob ExecuteStart(DssDataServiceContext context, Uri uri, string httpMethod,
            OperationParameter[] parameters, string queryOptions = null)
        {
            // Blocks until the start request completes and returns the job it yields; no
            // cancellation token or progress is passed.
            return InvokeSynchronously(() => ExecuteStartAsync(context, uri, httpMethod, parameters, queryOptions));
        }

        /// <summary>
        /// Asynchronously executes an action or function operation.
        /// </summary>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <param name="progress">The <see cref="IProgress{HttpAsyncStatus}"/> to use for reporting progress information.</param>
        /// <returns>A task that represents the asynchronous execution operation.</returns>
        protected internal virtual Task<IEnumerable<T>> ExecuteAsync<T>(DssDataServiceContext context, Uri uri,
            string httpMethod, bool isSingle, string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // An empty parameter array stands for an operation without parameters.
            return ExecuteAsync<T>(context, uri, httpMethod, isSingle, new OperationParameter[0], queryOptions,
                cancellationToken, progress);
        }

        /// <summary>
        /// Executes an action or function operation.
        /// </summary>
        /// <returns>The results retrieved from the server.</returns>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual IEnumerable<T> Execute<T>(DssDataServiceContext context, Uri uri, string httpMethod,
            bool isSingle, string queryOptions = null)
        {
            // An empty parameter array stands for an operation without parameters.
            return Execute<T>(context, uri, httpMethod, isSingle, new OperationParameter[0], queryOptions);
        }

        /// <summary>
        /// Asynchronously starts an asynchronous action or function operation that returns a collection.
        /// </summary>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to monitor for cancellation requests.</param>
        /// <returns>A task that represents the asynchronous execution operation, optionally containing the monitor Uri.</returns>
        protected internal virtual Task<AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(
            DssDataServiceContext context, Uri uri, string httpMethod, bool isSingle, string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // An empty parameter array stands for an operation without parameters; no progress
            // reporter is passed.
            return ExecuteStartAsync<T>(context, uri, httpMethod, isSingle, new OperationParameter[0], queryOptions,
                cancellationToken);
        }

        /// <summary>
        /// Starts an asynchronous action or function operation that returns a collection.
        /// </summary>
        /// <returns>The monitor Uri.</returns>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual AsyncJob<IEnumerable<T>> ExecuteStart<T>(DssDataServiceContext context, Uri uri,
            string httpMethod, bool isSingle, string queryOptions = null)
        {
            // The collection result from the full overload is returned through the
            // AsyncJob<IEnumerable<T>> return type.
            return ExecuteStart<T>(context, uri, httpMethod, isSingle, new OperationParameter[0], queryOptions);
        }

        /// <summary>
        /// Executes an action or function operation.
        /// </summary>
        /// <returns>The results retrieved from the server.</returns>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual IEnumerable<T> Execute<T>(DssDataServiceContext context, Uri uri, string httpMethod,
            bool isSingle, OperationParameter[] parameters, string queryOptions = null)
        {
            // Blocks the calling thread until the results arrive; no cancellation token or
            // progress is passed.
            return InvokeSynchronously(() => ExecuteAsync<T>(context, uri, httpMethod, isSingle, parameters, queryOptions));
        }

        /// <summary>
        /// Starts an asynchronous action or function operation that returns a collection.
        /// </summary>
        /// <returns>The monitor Uri.</returns>
        /// <typeparam name="T">The type of the results retrieved from the server.</typeparam>
        /// <param name="context">The data service context.</param>
        /// <param name="uri">The URI for the execution.</param>
        /// <param name="httpMethod">The HTTP method for the execution.</param>
        /// <param name="isSingle">The value indicating if the expected result is a single entity.</param>
        /// <param name="parameters">The parameters for the execution.</param>
        /// <param name="queryOptions">The OData expand/select/filter options.</param>
        protected internal virtual AsyncJobCollectionResult<T> ExecuteStart<T>(DssDataServiceContext context, Uri uri,
            string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null)
        {
            // Blocks until the start request completes; no cancellation token or progress is
            // passed.
            return InvokeSynchronously(() => ExecuteStartAsync<T>(context, uri, httpMethod, isSingle, parameters, queryOptions));
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Runs an action against an entity identified only by its key, building a temporary
        /// tracked instance when the context does not already hold one.
        /// </summary>
        protected void UsingTemporaryEntity<TEntity>(DssDataServiceContext context, object id,
            Action<TEntity> action) where TEntity : class, new()
        {
            // Adapts the void action to the result-returning overload; the returned 1 is a
            // placeholder and is discarded.
            UsingTemporaryEntity<TEntity, int>(context, id, entity =>
                {
                    action(entity);
                    return 1;
                });
        }

        /// <summary>
        /// Runs an action against the entity with the given key and returns its result. An entity
        /// already tracked by the context is used as is; otherwise a new TEntity with only its key
        /// set is created for the duration of the action and detached afterwards.
        /// </summary>
        protected TResult UsingTemporaryEntity<TEntity, TResult>(DssDataServiceContext context, object id,
            Func<TEntity, TResult> action) where TEntity : class, new()
        {
            // These checks run before any lookup, so a null context or action throws immediately
            // without touching the context.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            // The entity URI built from the type, service root and key is what the tracking lookup
            // is matched against.
            var uri = Helper.GetEntityUri(typeof(TEntity), context.ServiceRoot, id);
            object entity;
            bool detachEntity = false;
            // Reuses the tracked instance when the context already knows this key; otherwise a
            // stub carrying only the key is built and later detached. For example, a first call
            // with id 5 creates and detaches a stub, while a call after the entity with id 5 was
            // loaded uses the loaded instance and keeps it.
            if (!context.TryGetEntity(uri, out entity))
            {
                detachEntity = true;
                entity = new TEntity();
                // Only the key is set on the stub; every other property keeps its default value.
                Helper.SetEntityId(entity, id);
            }

            try
            {
                // The tracked object found under the entity URI is cast to TEntity; if a different
                // type is tracked under that URI the cast throws an InvalidCastException.
                return action((TEntity) entity);
            }
            finally
            {
                // Only an entity created here is detached; an entity the context was already
                // tracking is left tracked, so the caller's existing state is not disturbed.
                if (detachEntity)
                {
                    // Runs in finally, so the stub is detached even when the action throws.
                    context.Detach(entity);
                }
            }
        }

        /// <summary>
        /// The action is synchronous and runs to completion inside the temporary-entity scope, so
        /// the entity is detached only after it returns.
        /// </summary>
        protected Task UsingTemporaryEntityAsync<TEntity>(DssDataServiceContext context, object id,
            Action<TEntity> action) where TEntity : class, new()
        {
            // Adapts the void action to the result-returning overload so both share one
            // implementation; the value 1 is a placeholder that is discarded.
            return UsingTemporaryEntityAsync<TEntity, int>(context, id, entity =>
                {
                    action(entity);
                    // An already completed task, since the synchronous work is done by this point.
                    return Task.FromResult(1);
                });
        }

        /// <summary>
        /// The form for an asynchronous action: the returned task ends when the action's task ends.
        /// </summary>
        protected Task UsingTemporaryEntityAsync<TEntity>(DssDataServiceContext context, object id,
            Func<TEntity, Task> action) where TEntity : class, new()
        {
            return UsingTemporaryEntityAsync<TEntity, int>(context, id, async entity =>
                {
                    await action(entity);
                    return 1;
                });
        }

        /// <summary>
        /// Because this method is async, the null checks below do not throw at the call; they
        /// surface as a faulted task that the caller sees when awaiting.
        /// </summary>
        protected async Task<TResult> UsingTemporaryEntityAsync<TEntity, TResult>(DssDataServiceContext context,
            object id, Func<TEntity, Task<TResult>> action) where TEntity : class, new()
        {
            // A null context here becomes a faulted task rather than an immediate exception.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            var uri = Helper.GetEntityUri(typeof(TEntity), context.ServiceRoot, id);
            object entity;
            bool detachEntity = false;
            // Reuses the tracked instance when the context already knows this key; otherwise a
            // stub carrying only the key is built and later detached.
            if (!context.TryGetEntity(uri, out entity))
            {
                detachEntity = true;
                entity = new TEntity();
                Helper.SetEntityId(entity, id);
            }

            try
            {
                // The await must stay inside the try; returning the task without awaiting it would
                // run the finally block, and detach the temporary entity, before the asynchronous
                // work that uses it has finished.
                return await action((TEntity) entity);
            }
            finally
            {
                // Only an entity created here is detached; an entity the context was already
                // tracking is left tracked, so the caller's existing state is not disturbed.
                if (detachEntity)
                {
                    // Runs in finally, so the stub is detached whether the action's task
                    // completes, faults or is cancelled.
                    context.Detach(entity);
                }
            }
        }

        /// <summary>
        /// Marked hidden so the debugger does not stop inside this helper; a rethrown exception
        /// appears at the calling wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        protected static void InvokeSynchronously(Func<Task> action)
        {
            if (action == null)
            {
                // A null delegate is a silent no-op rather than an error; callers get no signal
                // that nothing ran.
                return;
            }

            try
            {
                AsyncHelper.RunSync(action);
            }
            catch (AggregateException e)
            {
                // Only the one-exception case is unwrapped; several exceptions are kept together
                // so none are lost.
                if (e.InnerExceptions.Count() == 1)
                {
                    // When exactly one exception caused the failure, it is rethrown with its
                    // original stack trace kept, so callers of the blocking wrappers catch the
                    // same exception type the asynchronous call would have produced instead of an
                    // AggregateException wrapper.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }

                // This is reached only when there are zero or several inner exceptions, because
                // the Throw call above never returns; the AggregateException is then rethrown
                // unchanged so no failure is lost.
                throw;
            }
        }

        /// <summary>
        /// Marked hidden so the debugger does not stop inside this helper; a rethrown exception
        /// appears at the calling wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        protected static T InvokeSynchronously<T>(Func<Task<T>> action)
        {
            if (action == null)
            {
                // A null delegate yields default(T) without any call: null for reference types, 0
                // for int, and so on, which callers cannot tell apart from a real result of that
                // value.
                return default(T);
            }

            try
            {
                return AsyncHelper.RunSync(action);
            }
            catch (AggregateException e)
            {
                if (e.InnerExceptions.Count() == 1)
                {
                    // Unwraps a single inner exception with its original stack trace, so the
                    // blocking call fails with the same exception type the awaited task would
                    // have.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }

                // Reached only with zero or several inner exceptions; the aggregate is rethrown as
                // is so every failure stays visible.
                throw;
            }
        }

        #endregion

        #endregion
    }
}
