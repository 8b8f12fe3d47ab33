using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.IO;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// Represents a handler for a response.
    /// </summary>
    /// <param name="sender">Object that will send the response event.</param>
    /// <param name="args">Object that contains the event data.</param>
    public delegate void HttpODataClientResponseHandler(IHttpODataClient sender, HttpRequestEventArgs args);

    /// <summary>
    /// Interface for classes which invoke service resources/operations using an HttpClient.
    /// </summary>
    public interface IHttpODataClient
    {
        /// <summary>
        /// Asynchronous invocation of resource to get an entity by id, using continuation task.
        /// </summary>
        /// <param name="id">Entity id to get.</param>
        /// <param name="queryOptions">Additional query options.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <typeparam name="T">This is a param T.</typeparam>
        /// <returns>The task object.</returns>
        Task<T> GetAsync<T>(
            object id, 
            string queryOptions = null, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// This overload has no query options. A lone CancellationToken argument binds here, while
        /// a string binds to the next overload.
        /// </summary>
        Task<IDssEnumerable<T>> GetAllAsync<T>(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// queryOptions is the only difference from the previous overload. Omitting it gives the
        /// same request as the parameterless form.
        /// </summary>
        Task<IDssEnumerable<T>> GetAllAsync<T>(
            string queryOptions = null, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// The link comes from a previous page's result, so it pages onward through a collection
        /// that was already requested.
        /// </summary>
        Task<IDssEnumerable<T>> GetAllAsync<T>(
            ResourceLink<T> link,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// T fixes the entity type whose stream is read by key. byteOffset is nullable, so a caller
        /// can request the stream from a given byte position instead of from the start.
        /// </summary>
        Task<ContentStream> GetStreamAsync<T>(
            object id,
            long? byteOffset,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// The entity instance, rather than a type and key, identifies the stream. The byteOffset
        /// rules are the same as in the generic overload.
        /// </summary>
        Task<ContentStream> GetStreamAsync(
            object entity,
            long? byteOffset,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// The property is named by a string, so a misspelt name is only caught when the call runs,
        /// not when it compiles.
        /// </summary>
        Task<object> GetPropertyAsync(
            object entity,
            string propertyName,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// The lambda names the property, so a rename is checked by the compiler. Unlike the string
        /// overload, it still returns object, not TProperty.
        /// </summary>
        Task<object> GetPropertyAsync<TEntity, TProperty>(
            TEntity parentEntity,
            Expression<Func<TEntity, TProperty>> propertyLambda,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Unlike GetPropertyAsync, this returns no value. Its task only signals that the named
        /// property has been loaded.
        /// </summary>
        Task LoadPropertyAsync(
            object entity,
            string propertyName,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// This is the lambda-checked form of LoadPropertyAsync and likewise returns no value.
        /// </summary>
        Task LoadPropertyAsync<TEntity, TProperty>(
            TEntity parentEntity,
            Expression<Func<TEntity, TProperty>> propertyLambda,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource to create entity, using continuation task.
        /// </summary>
        /// <param name="entity">Entity to be posted.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task PostAsync(
            object entity, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource to update entity, using continuation task.
        /// </summary>
        /// <param name="entity">Entity to be put.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task PutAsync(
            object entity, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource to update entity, using continuation task.
        /// </summary>
        /// <param name="id">Entity id to be patched.</param>
        /// <param name="patchMethod">Action that alters a new instance of the model to generate the patch/changes that will be applied.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <typeparam name="T">This is a param T.</typeparam>
        /// <returns>The task object.</returns>
        Task PatchAsync<T>(
            object id, 
            Action<T> patchMethod, 
            CancellationToken cancellationToken = default(CancellationToken), 
            IProgress<HttpAsyncStatus> progress = null) where T : IDssChangeTracking, new();

        /// <summary>
        /// Asynchronous invocation of resource to update entity, using continuation task.
        /// </summary>
        /// <param name="id">Entity id to be patched.</param>
        /// <param name="changes">Already computed changes/patch to be applied.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task PatchAsync(
            object id, 
            IDssChangeTracking changes,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource to delete entity, using continuation task.
        /// </summary>
        /// <param name="entity">Entity to be deleted.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task DeleteAsync(
            object entity, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource by id to delete entity, using continuation task.
        /// </summary>
        /// <param name="id">Key of entity to be deleted.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <typeparam name="T">The entity type</typeparam>
        /// <returns>The task object.</returns>
        Task DeleteByIdAsync<T>(
            object id, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null) where T : class;

        /// <summary>
        /// Asynchronous invocation of resource by id to delete entity, using continuation task.
        /// </summary>
        /// <param name="entityType">Type of entity to be deleted.</param>
        /// <param name="id">Key of entity to be deleted.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task DeleteByIdAsync(System.Type entityType, 
            object id, 
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource.
        /// </summary>
        /// <param name="uri">The target resource for the service resource/operation call.</param>
        /// <param name="httpMethod">HTTP Method</param>
        /// <param name="parameters">The function parameters at service resource/operation call.</param>
        /// <param name="queryOptions">Additional query options.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>The task object.</returns>
        Task<AsyncJob> ExecuteStartAsync(
            Uri uri, 
            string httpMethod,
            OperationParameter[] parameters, 
            string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Asynchronous invocation of resource.
        /// </summary>
        /// <param name="uri">The target resource for the service resource/operation call.</param>
        /// <param name="httpMethod">HTTP Method</param>
        /// <param name="parameters">The function parameters at service resource/operation call.</param>
        /// <param name="queryOptions">Additional query options.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>The task object.</returns>
        Task<AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(
            Uri uri,
            string httpMethod,
            bool isSingle,
            OperationParameter[] parameters,
            string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Asynchronous invocation of resource.
        /// </summary>
        /// <param name="uri">The target resource for the service resource/operation call.</param>
        /// <param name="httpMethod">HTTP Method</param>
        /// <param name="parameters">The action/function parameters at service resource/operation call.</param>
        /// <param name="queryOptions">Additional query options.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task ExecuteAsync(
            Uri uri, 
            string httpMethod,
            OperationParameter[] parameters, 
            string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken), 
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Asynchronous invocation of resource.
        /// </summary>
        /// <param name="uri">The target resource for the service resource/operation call.</param>
        /// <param name="httpMethod">HTTP Method</param>
        /// <param name="parameters">The action/function parameters at service resource/operation call.</param>
        /// <param name="queryOptions">Additional query options.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <param name="progress">The object to be used to report progress to the caller.</param>
        /// <returns>The task object.</returns>
        Task<IEnumerable<T>> ExecuteAsync<T>(
            Uri uri,
            string httpMethod,
            bool isSingle,
            OperationParameter[] parameters, 
            string queryOptions = null,
            CancellationToken cancellationToken = default(CancellationToken), 
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Pick this overload for collection jobs so the returned job keeps its
        /// IEnumerable&lt;T&gt; result type. The weaker overloads return a less specific interface.
        /// </summary>
        Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(
            ICollectionAsyncJob<T> asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This overload returns IAsyncJob&lt;T&gt;, so Result stays typed. Status and Progress
        /// should reflect the state after monitoring.
        /// </summary>
        Task<IAsyncJob<T>> MonitorJobAsync<T>(
            IAsyncJob<T> asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This is the untyped form, and its Result is object. It accepts any job, because every
        /// typed job is also an IAsyncJob.
        /// </summary>
        Task<IAsyncJob> MonitorJobAsync(
            IAsyncJob asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Cancellation has the same three-overload shape as monitoring, so the caller gets back
        /// the same job interface it passed in.
        /// </summary>
        Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(
            ICollectionAsyncJob<T> asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This is the typed single-result cancel. The returned job is the one whose Status to
        /// inspect afterwards.
        /// </summary>
        Task<IAsyncJob<T>> CancelJobAsync<T>(
            IAsyncJob<T> asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// This is the untyped cancel, for any IAsyncJob.
        /// </summary>
        Task<IAsyncJob> CancelJobAsync(
            IAsyncJob asyncJob,
            CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Begins a query that represents a query for a resource.
        /// </summary>
        /// <typeparam name="T">The element type of the entity set.</typeparam>
        /// <returns>A query for the given entity set.</returns>
        HttpODataClientQuery<T> CreateQuery<T>();

        /// <summary>
        /// Raised when a response has been received from the service when calling to that service.
        /// </summary>
        event HttpODataClientResponseHandler ResponseReceived;

        /// <summary>
        /// Gets a copy of internal calls log records.
        /// </summary>
        IEnumerable<CallLogEntry> CallLog { get; }

        /// <summary>
        /// Gets the last internal call log record.
        /// </summary>
        CallLogEntry LastCallLog { get; }
    }
}
