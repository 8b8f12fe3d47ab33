/*
 * Carries out the OData operations of OperationsBase over an HttpODataClient: entity and
 * collection reads, property loads, stream downloads, create, replace, patch and delete, function
 * and action calls, and starting, monitoring and cancelling server-side jobs. Each async method
 * hands a lambda to Helper.ReAuthenticateIfNecessaryAsync. That lambda calls
 * CallOnHttpODataClient, which builds a new client from the context's settings, runs the one
 * client call, and then copies the client's call log and validation messages back into the
 * context. Each synchronous method blocks on its async twin through Helper.InvokeSynchronously,
 * with the default cancellation token and no progress reporter. Stream reads are the only calls
 * that let the client decompress, and CountResult is instance state set by one ExecuteAsync
 * overload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core.HttpOData;
using System.Net.Http.Headers;
using ValvaTo.Select.Core.RestApi.IO;
using ValvaTo.Select.Core.RestApi.Domain;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Operations Base Class for HTTP OData Client
    /// </summary>
    internal class OperationsBaseForHttpODataClient
    : OperationsBase
    {
        #region CRUD

        /// <summary>
        /// Reads one entity of type T by id. queryOptions, cancellationToken and progress are
        /// passed to the client's GetAsync as they are.
        /// </summary>
        protected override async Task<T> GetAsync<T>(DssDataServiceContext context, object id, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A null id fails here, before any client is built or request sent, so nothing is
            // added to the context's call log for it.
            if (id == null)
            {
                // The exception's url is built from T and the service root, with the text "null"
                // in the key's place, so the error names the address the read would have used.
                var url = Helper.GetEntityUri(typeof(T), context.ServiceRoot, "null");
                var idName = Helper.GetEntityIdName<T>();
                throw new NotFoundException("Null Id", string.Format("{0} with {1} = 'null' not found.", typeof(T), idName), context.GetType().Name, url.ToString(), "Get");
            }

            // The lambda is handed over instead of a started request, so any run of it by
            // ReAuthenticateIfNecessaryAsync goes through CallOnHttpODataClient again and gets a
            // newly created client.
            return await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                // false means this read gets no automatic decompression and uses
                // context.RetryPolicy, not the streaming policy.
                return await CallOnHttpODataClient(context, client => client.GetAsync<T>(id, queryOptions, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocks on GetAsync, so the caller can neither cancel the request nor watch its progress.
        /// </summary>
        protected override T Get<T>(DssDataServiceContext context, object id, string queryOptions = null)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return GetAsync<T>(context, id, queryOptions);
            });
        }

        /// <summary>
        /// Reads the collection of T, shaped by the optional queryOptions, and returns the client's
        /// IDssEnumerable.
        /// </summary>
        protected override async Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, client => client.GetAllAsync<T>(queryOptions, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Same read as the overload above, but the target comes from a ResourceLink&lt;T&gt;
        /// instead of T's entity set and query options.
        /// </summary>
        protected override async Task<IDssEnumerable<T>> GetAllAsync<T>(DssDataServiceContext context, ResourceLink<T> link, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, client => client.GetAllAsync(link, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocking form of the query-options read, with the default token and no progress.
        /// </summary>
        protected override IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, string queryOptions = null)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return GetAllAsync<T>(context, queryOptions);
            });
        }

        /// <summary>
        /// Blocking form of the ResourceLink read, with the default token and no progress.
        /// </summary>
        protected override IDssEnumerable<T> GetAll<T>(DssDataServiceContext context, ResourceLink<T> link)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return GetAllAsync<T>(context, link);
            });
        }
        /// <summary>
        /// Loads the property named by propertyName onto an entity the caller already holds,
        /// through the client's LoadPropertyAsync.
        /// </summary>
        protected override async Task LoadPropertyAsync(DssDataServiceContext context, object entity, string propertyName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                await CallOnHttpODataClient(context, async client => await client.LoadPropertyAsync(entity, propertyName, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Same load, with the property picked by an expression such as e =&gt; e.Name instead of a
        /// string, so the compiler checks the name.
        /// </summary>
        protected override async Task LoadPropertyAsync<TEntity, TProperty>(DssDataServiceContext context, TEntity entity, Expression<Func<TEntity, TProperty>> propertyLambda, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                await CallOnHttpODataClient(context, async client => await client.LoadPropertyAsync(entity, propertyLambda, cancellationToken, progress), false);
            }, cancellationToken);
        }

        #endregion CRUD

        #region Stream Operations

        /// <summary>
        /// Downloads the stream of the entity of type T with the given id. byteOffset is passed to
        /// the client unchanged.
        /// </summary>
        protected internal override async Task<DssStreamResponse> GetStreamAsync<T>(DssDataServiceContext context, object id, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var stream = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                // true is what sets stream reads apart: CreateHttpODataClient then uses
                // context.StreamingRetryPolicy, or context.RetryPolicy when that is null, and
                // turns on decompression only if context.Options.AutomaticDecompression is set.
                return await CallOnHttpODataClient(context, async client => await client.GetStreamAsync<T>(id, byteOffset, cancellationToken, progress), true);
            }, cancellationToken);
            // The client's result is wrapped in a DssStreamResponse only after
            // ReAuthenticateIfNecessaryAsync has returned, so a repeated attempt never leaves a
            // half-built response.
            return new DssStreamResponse(stream);
        }

        /// <summary>
        /// Blocking form of the id-based stream read; the default token and no progress are used.
        /// </summary>
        protected internal override DssStreamResponse GetStream<T>(DssDataServiceContext context, object id, long? byteOffset = null)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return GetStreamAsync<T>(context, id, byteOffset);
            });
        }

        /// <summary>
        /// Same download as GetStreamAsync&lt;T&gt;, but the target is found from an entity object
        /// instead of a type and id.
        /// </summary>
        protected internal override async Task<DssStreamResponse> GetStreamAsync(DssDataServiceContext context, object entity, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var stream = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.GetStreamAsync(entity, byteOffset, cancellationToken, progress), true);
            }, cancellationToken);
            return new DssStreamResponse(stream);
        }

        /// <summary>
        /// Blocking form of the entity-based stream read.
        /// </summary>
        protected internal override DssStreamResponse GetStream(DssDataServiceContext context, object entity, long? byteOffset = null)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return GetStreamAsync(context, entity, byteOffset);
            });
        }

        #endregion Stream Operations

        #region Assert Operations

        /// <summary>
        /// Hands entity to the client's PostAsync. This layer adds only re-authentication and the
        /// copying of logs and validation messages.
        /// </summary>
        protected internal override async Task PostAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                // Asynchronous operation
                await CallOnHttpODataClient(context, async client => await client.PostAsync(entity, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocks on PostAsync; exceptions from the request come out of this call.
        /// </summary>
        protected internal override void Post(DssDataServiceContext context, object entity)
        {
            Helper.InvokeSynchronously(() =>
            {
                return this.PostAsync(context, entity);
            });
        }

        /// <summary>
        /// Hands entity to the client's PutAsync, with the same re-authentication and log copying
        /// as every other call.
        /// </summary>
        protected internal override async Task PutAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                await CallOnHttpODataClient(context, async client => await client.PutAsync(entity, cancellationToken, progress), false);
            }, cancellationToken);
        }
        /// <summary>
        /// Blocking form of PutAsync.
        /// </summary>
        protected internal override void Put(DssDataServiceContext context, object entity)
        {
            Helper.InvokeSynchronously(() =>
            {
                return this.PutAsync(context, entity);
            });
        }

        /// <summary>
        /// The id and the Action&lt;T&gt; patchMethod go to the client's PatchAsync&lt;T&gt; as
        /// they are. The client, not this class, decides how patchMethod is applied.
        /// </summary>
        protected internal override async Task PatchAsync<T>(
            DssDataServiceContext context,
            object id,
            Action<T> patchMethod,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                await CallOnHttpODataClient(context, async client => await client.PatchAsync<T>(id, patchMethod, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocking form of PatchAsync&lt;T&gt;, with the default token.
        /// </summary>
        protected internal override void Patch<T>(DssDataServiceContext context, object id, Action<T> patchMethod)
        {
            Helper.InvokeSynchronously(() =>
            {
                return this.PatchAsync<T>(context, id, patchMethod);
            });
        }

        /// <summary>
        /// Deletes by entity object through client.DeleteAsync. The DeleteAsync&lt;T&gt; overload
        /// below deletes by key through client.DeleteByIdAsync&lt;T&gt; instead.
        /// </summary>
        protected override async Task DeleteAsync(DssDataServiceContext context, object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                // Asynchronous operation
                await CallOnHttpODataClient(context, async client => await client.DeleteAsync(entity, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocking form of the entity-based delete.
        /// </summary>
        protected override void Delete(DssDataServiceContext context, object entity)
        {
            Helper.InvokeSynchronously(() =>
            {
                return DeleteAsync(context, entity);
            });
        }

        /// <summary>
        /// Deletes the entity of type T with the given id. Unlike GetAsync, there is no null check
        /// here; id goes straight to DeleteByIdAsync&lt;T&gt;.
        /// </summary>
        protected override async Task DeleteAsync<T>(DssDataServiceContext context, object id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                // Asynchronous operation
                await CallOnHttpODataClient(context, async client => await client.DeleteByIdAsync<T>(id, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// Blocking form of the id-based delete.
        /// </summary>
        protected override void Delete<T>(DssDataServiceContext context, object id)
        {
            Helper.InvokeSynchronously(() =>
            {
                return this.DeleteAsync<T>(context, id);
            });
        }

        #endregion Assert Operations

        #region Function and Action

        /// <summary>
        /// Calls a service function or action at uri with the given HTTP method, parameters and
        /// query options. Any result body is not returned.
        /// </summary>
        protected internal override async Task ExecuteAsync(DssDataServiceContext context, System.Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                await CallOnHttpODataClient(context, async client => await client.ExecuteAsync(uri, httpMethod, parameters, queryOptions, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// isSingle goes to the client unchanged, and the result comes back as an
        /// IEnumerable&lt;T&gt; whether one value or many was asked for.
        /// </summary>
        protected internal override async Task<IEnumerable<T>> ExecuteAsync<T>(DssDataServiceContext context, System.Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            IEnumerable<T> value = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.ExecuteAsync<T>(uri, httpMethod, isSingle, parameters, queryOptions, cancellationToken, progress), false);
            }, cancellationToken);
            return value;
        }

        /// <summary>
        /// Posts <paramref name="content"/> as it is to <paramref name="path"/>, relative to the
        /// context's service root, and returns the body of the response.
        /// </summary>
        protected async Task<string> PostRawAsync(DssDataServiceContext context, string path, System.Net.Http.HttpContent content, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Like the other non-stream calls, the raw post runs with decompression off and
            // context.RetryPolicy.
            return await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.PostRawAsync(path, content, cancellationToken, progress), false);
            }, cancellationToken);
        }

        /// <summary>
        /// The total count of the collection that the last counted read (a GET sent through the
        /// overload below, with $count=true) handed back; 0 when it carried none.
        /// </summary>
        protected long CountResult { get; private set; }

        /// <summary>
        /// The total count that an operation kept from its last counted read.
        /// </summary>
        protected int _countResult;

        /// <summary>
        /// Reads the collection at the given uri and keeps its total count in CountResult.
        /// </summary>
        protected async Task<IEnumerable<T>> ExecuteAsync<T>(DssDataServiceContext context, System.Uri uri, string httpMethod, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Passes isSingle false, no parameters and no query options, so any query text, such
            // as $count, must already be in uri.
            IEnumerable<T> value = await ExecuteAsync<T>(context, uri, httpMethod, false, null, null, cancellationToken, progress).ConfigureAwait(false);
            // The result is an IDssEnumerable only when the client returns one; otherwise the
            // as-cast gives null here, not an exception.
            var result = value as IDssEnumerable<T>;
            // Example: a TotalCount of 42 sets CountResult to 42. A non-IDssEnumerable result, or
            // one whose TotalCount has no value, sets 0, so every call overwrites the count left
            // by the one before. _countResult is not touched here.
            CountResult = result != null && result.TotalCount.HasValue ? result.TotalCount.Value : 0;
            return value;
        }

        /// <summary>
        /// Starts a function or action as a server-side job and returns the AsyncJob the client
        /// hands back. progress is accepted but is not passed to the client's ExecuteStartAsync.
        /// </summary>
        protected internal override async Task<Core.HttpOData.AsyncJob> ExecuteStartAsync(DssDataServiceContext context, System.Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Core.HttpOData.AsyncJob value = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.ExecuteStartAsync(uri, httpMethod, parameters, queryOptions, cancellationToken), false);
            }, cancellationToken);
            return value;
        }

        /// <summary>
        /// Typed form of job start; isSingle and parameters go to the client unchanged, and the
        /// result is an AsyncJobCollectionResult&lt;T&gt;.
        /// </summary>
        protected internal override async Task<Core.HttpOData.AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(DssDataServiceContext context, System.Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Core.HttpOData.AsyncJobCollectionResult<T> value = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.ExecuteStartAsync<T>(uri, httpMethod, isSingle, parameters, queryOptions, cancellationToken), false);
            }, cancellationToken);
            return value;
        }

        #endregion Function and Action

        #region Asynchronous Operations

        /// <summary>
        /// Each blocking monitor and cancel method below runs its async twin with the default
        /// token, so a long poll can't be cancelled from these.
        /// </summary>
        protected internal override ICollectionAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return MonitorJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking monitor for a typed single-result job.
        /// </summary>
        protected internal override IAsyncJob<T> MonitorJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return MonitorJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking monitor for an untyped job object.
        /// </summary>
        protected internal override IAsyncJob MonitorJob(DssDataServiceContext context, IAsyncJob asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return MonitorJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking monitor by monitor URL, for callers that hold only the URL.
        /// </summary>
        protected internal override IAsyncJob MonitorJob(DssDataServiceContext context, string monitorUrl)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return MonitorJobAsync(context, monitorUrl);
            });
        }

        /// <summary>
        /// Returns whatever job object the client's MonitorJobAsync&lt;T&gt; hands back for a
        /// collection job; this class does not read or change it.
        /// </summary>
        protected internal override async Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.MonitorJobAsync<T>(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Same as above for a typed job that is not a collection.
        /// </summary>
        protected internal override async Task<IAsyncJob<T>> MonitorJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.MonitorJobAsync<T>(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Untyped job monitoring; the same wrapping as the typed overloads.
        /// </summary>
        protected internal override async Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.MonitorJobAsync(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Monitors a job known only by its monitor URL, with no job object at hand.
        /// </summary>
        protected internal override async Task<IAsyncJob> MonitorJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.MonitorJobAsync(monitorUrl, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Blocking cancel for a collection job.
        /// </summary>
        protected internal override ICollectionAsyncJob<T> CancelJob<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return CancelJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking cancel for a typed job.
        /// </summary>
        protected internal override IAsyncJob<T> CancelJob<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return CancelJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking cancel for an untyped job object.
        /// </summary>
        protected internal override IAsyncJob CancelJob(DssDataServiceContext context, IAsyncJob asyncJob)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return CancelJobAsync(context, asyncJob);
            });
        }

        /// <summary>
        /// Blocking cancel by monitor URL.
        /// </summary>
        protected internal override IAsyncJob CancelJob(DssDataServiceContext context, string monitorUrl)
        {
            return Helper.InvokeSynchronously(() =>
            {
                return CancelJobAsync(context, monitorUrl);
            });
        }

        /// <summary>
        /// Asks the client to cancel a collection job and returns the job object the client gives
        /// back.
        /// </summary>
        protected internal override async Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.CancelJobAsync<T>(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Typed cancel; the client's CancelJobAsync&lt;T&gt; gets the job and the token.
        /// </summary>
        protected internal override async Task<IAsyncJob<T>> CancelJobAsync<T>(DssDataServiceContext context, IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.CancelJobAsync<T>(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Untyped cancel through the client's CancelJobAsync.
        /// </summary>
        protected internal override async Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.CancelJobAsync(asyncJob, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        /// <summary>
        /// Cancels a job known only by its monitor URL.
        /// </summary>
        protected internal override async Task<IAsyncJob> CancelJobAsync(DssDataServiceContext context, string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = await Helper.ReAuthenticateIfNecessaryAsync(context, async () =>
            {
                return await CallOnHttpODataClient(context, async client => await client.CancelJobAsync(monitorUrl, cancellationToken), false);
            }, cancellationToken);
            return result;
        }

        #endregion Asynchronous Operations

        #region Protected Methods

        /// <summary>
        /// Non-generic path: it wraps method so that it returns a dummy value and reuses the
        /// generic overload, so client creation and log copying are kept in one place.
        /// </summary>
        protected virtual async Task CallOnHttpODataClient(DssDataServiceContext context, Func<HttpODataClient, Task> method, bool allowAutomaticDecompression)
        {
            await CallOnHttpODataClient(context, async client =>
            {
                await method(client);
                // The 0 only satisfies Task<int> and is discarded by the caller.
                return 0;
            }, allowAutomaticDecompression);
        }

        /// <summary>
        /// Each call gets its own HttpODataClient. None is stored on this instance, so nothing
        /// carries over from one request to the next.
        /// </summary>
        protected virtual async Task<T> CallOnHttpODataClient<T>(DssDataServiceContext context, Func<HttpODataClient, Task<T>> method, bool allowAutomaticDecompression)
        {
            HttpODataClient client = this.CreateHttpODataClient(context, allowAutomaticDecompression);

            try
            {
                // The await is inside try, so the finally runs only after the client call has
                // finished, whether it returned or threw.
                return await method(client);
            }
            finally
            {
                // Call log entries and validation messages are copied even when the call threw, so
                // failed requests leave a record too. A context that does not implement
                // IDssDataServiceContextInternal gets neither.
                var oDataContext = context as IDssDataServiceContextInternal;
                if (oDataContext != null)
                {
                    // The client's CallLog is read only after the call, so entries from every
                    // request the method made reach the context.
                    oDataContext.AddCallLogEntries(client.CallLog);
                    context.UpdateValidationMessages(client.ValidationMessages);
                }
            }
        }

        /// <summary>
        /// Create HttpODataClient instance
        /// </summary>
        /// <param name="context">OData Context</param>
        /// <param name="allowAutomaticDecompression">Whether automatic decompression may be used</param>
        /// <returns>A HttpODataClient instance</returns>
        protected virtual HttpODataClient CreateHttpODataClient(DssDataServiceContext context, bool allowAutomaticDecompression)
        {
            // Format and MetadataDetails always come from HttpODataClientOptions.Default; the rest
            // come from the context. Example: Timeout 100 gives a 100-second TimeSpan. With
            // Options.AutomaticDecompression true, a stream read gets decompression and any other
            // call does not. With it false, no call does.
            var clientOptions = new HttpODataClientOptions(
                 HttpODataClientOptions.Default.Format,
                 HttpODataClientOptions.Default.MetadataDetails,
                 context.IgnoreResourceNotFoundException,
                 TimeSpan.FromSeconds(context.Timeout),
                 allowAutomaticDecompression ? context.StreamingRetryPolicy ?? context.RetryPolicy : context.RetryPolicy,
                 context.Options.AutomaticDecompression ? allowAutomaticDecompression : false,
                 context.Options.Proxy,
                 context.Options.UseProxy
            );
            
            // Direct cast: a context that does not implement IDssDataServiceContextInternal throws
            // InvalidCastException here, before any request is made, whereas
            // CallOnHttpODataClient's finally only checks with as.
            var internalContext = (IDssDataServiceContextInternal)context;
            // The context supplies the service root, its Preferences and its GetRequestHeaders, so
            // every request of this client carries the context's headers.
            HttpODataClient client = new Core.HttpOData.HttpODataClient(context.ServiceRoot, clientOptions, context.Preferences, internalContext.GetRequestHeaders, null);
            // The handler is attached only when the context has listeners, so clients made for
            // contexts without any raise to no one.
            if (internalContext.HasResponseReceivedHandlers)
            {
                // Only the event args are forwarded; the sending client is dropped, and the
                // context raises its own ResponseReceived with them.
                client.ResponseReceived += (dataClient, args) => internalContext.RaiseResponseReceived(args);
            }
            return client;
        }

        #endregion Protected Methods
    }
}
