/*
 * Implements an OData client that turns entity reads and writes, property loads, media stream
 * reads, operation calls and async-job monitoring into HTTP requests, and turns the JSON responses
 * back into typed objects. Requests go through two IHttpClient chains: a direct client and an
 * async-job client built over it, which uses the async job strategy to follow server-side jobs.
 * Monitoring, cancelling and starting jobs use the direct client so they get the raw job status
 * back. Most responses pass through ParseResponse, which maps 404 to null, rejects 202, records
 * validation messages from the headers and deserializes 200, 201 and 206 bodies. Single-entity
 * GETs, property GETs, POST and PUT attach their result to the object space unless the URI or
 * entity is already tracked, and DELETE detaches the URI. State shared across calls includes the
 * static serializer factory, a per-type cache of AsyncJob<> types, a call log of at most 20
 * entries and the ValidationMessages of the latest parsed response.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using ValvaTo.Select.Api.Core.HttpOData.Http;
using ValvaTo.Select.Api.Core.Serializers.Json;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.IO;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    public class HttpODataClient : IHttpODataClient
    {
        /// <summary>
        /// Guards subscribing to ResponseReceived, so the forwarding handler is hooked onto
        /// _asyncJobClient only when the first subscriber arrives.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Sends each request once and returns its response. Unless a client is injected, it is the
        /// adapter wrapped in the call-log and exception decorators.
        /// </summary>
        private readonly IHttpClient _directClient;
        /// <summary>
        /// Wraps the direct client, unless injected, so that a request answered with a server-side
        /// job is followed through the async job strategy. CRUD, property, stream and ExecuteAsync
        /// calls go through it.
        /// </summary>
        private readonly IHttpClient _asyncJobClient;
        private readonly Uri _serviceRoot;
        private readonly HttpODataClientOptions _options;
        private readonly ODataPreferences _preferences;
        /// <summary>
        /// Invoked only once, by ApplyHeaders in the constructor. Its values become default
        /// headers, so later changes to what it returns are not picked up by this client.
        /// </summary>
        private readonly Func<IDictionary<string, string>> _getRequestHeaders;
        private readonly IObjectSpace _objectSpace;
        /// <summary>
        /// Static, so the serializers registered in the static constructor go into this one factory
        /// for every instance. ParseResponseEntity looks up deserializers here.
        /// </summary>
        private static readonly TypeSerializerFactory TypeSerializerFactory;
        private static readonly IPrimitiveValueFormatter PrimitiveValueFormatter;
        private readonly ITypeSerializerContext _serializerContext;
        private readonly IHttpAsyncJobStrategy _asyncJobStrategy;
        /// <summary>
        /// Caches the closed AsyncJob&lt;T&gt; type per entity type, so MakeGenericType runs once
        /// per type. It is a ConcurrentDictionary because it is shared by all instances and
        /// threads.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Type> _responseTypes;
        /// <summary>
        /// Combined delegate of all ResponseReceived subscribers; null means there is no subscriber
        /// yet.
        /// </summary>
        private HttpODataClientResponseHandler _responseReceivedHandler;

        /// <summary>
        /// Replaced by every response that ParseResponse reads past its 404 and 202 checks. It is
        /// not kept per call, so concurrent requests overwrite each other's messages. It starts
        /// empty.
        /// </summary>
        public IEnumerable<ValidationMessage> ValidationMessages{ get; private set; }

        /// <summary>
        /// Runs once for the type, before its first use. It sets the shared factory and formatter
        /// and registers the JSON serializers for body operation parameters and OData errors, which
        /// the serializer context built in the constructor relies on.
        /// </summary>
        static HttpODataClient()
        {
            TypeSerializerFactory = TypeSerializerFactory.Default;
            PrimitiveValueFormatter = new JsonPrimitiveValueFormatterClient();
            _responseTypes = new ConcurrentDictionary<Type, Type>();

            TypeSerializerFactory.RegisterSerializer(typeof(BodyOperationParameter), new JsonBodyOperationParameterSerializer());
            TypeSerializerFactory.RegisterSerializer(typeof(ODataError), new JsonErrorSerializer());
        }

        /// <summary>
        /// Public entry point. It passes null dependencies, so the internal constructor uses
        /// HttpODataClientDependencies.Default.
        /// </summary>
        public HttpODataClient(Uri serviceRoot, HttpODataClientOptions options = null, ODataPreferences preferences = null, Func<IDictionary<string, string>> getRequestHeaders = null, IObjectSpace objectSpace = null)
            : this(null, serviceRoot, options, preferences, getRequestHeaders, objectSpace)
        {
        }

        /// <summary>
        /// Optional arguments fall back to defaults. The serializer context is created before the
        /// HTTP clients because the exception decorator is given it. Injected clients, strategy and
        /// context take priority over the ones built here.
        /// </summary>
        internal HttpODataClient(HttpODataClientDependencies dependencies, Uri serviceRoot, HttpODataClientOptions options = null, ODataPreferences preferences = null, Func<IDictionary<string, string>> getRequestHeaders = null, IObjectSpace objectSpace = null)
        {
            dependencies = dependencies ?? HttpODataClientDependencies.Default;
            _serviceRoot = serviceRoot;
            _getRequestHeaders = getRequestHeaders;

            // serviceRoot is the base of every entity, entity set, stream and operation URI built
            // later, so construction fails here without it.
            if (serviceRoot == null) 
            {
                throw new ArgumentNullException("serviceRoot");
            }

            // Without an object space, a NullObjectSpace is used, so TryGetEntity, Attach, Detach
            // and EnsureEditableState can be called later without null checks.
            _objectSpace = objectSpace ?? new NullObjectSpace();
            _options = options ?? HttpODataClientOptions.Default;
            _preferences = preferences ?? new ODataPreferences();
            _serializerContext = dependencies.SerializerContext ?? new TypeSerializerContext(TypeSerializerFactory, Options.MicrosoftV6Client, PrimitiveValueFormatter);

            // The type name of the object space is handed to the exception decorator as its model
            // context name.
            string modelContextName = _objectSpace == null ? "" : _objectSpace.GetType().Name;

            // An injected direct client is used exactly as given: no call logging, exception
            // decorator or timeout from the options is added to it.
            if (dependencies.DirectClient != null)
            {
                _directClient = dependencies.DirectClient;
            }
            else
            {
                // create the client with means to log calls. We create it directly because we must record the direct calls- we still record the result of the asynchronous calls.
                _directClient = new HttpClientAdapter(_options.AutomaticDecompression, _options.Proxy, _options.UseProxy);

                // create the client intercepting means to pack exceptions.
                _directClient = new HttpClientCallLogDecorator(_directClient, AddCallLogEntry);
                // Decorator order is adapter, then call log, then exception decorator outermost,
                // so exceptions from logging or the adapter pass through the exception decorator
                // too.
                _directClient = new HttpClientExceptionDecorator(_directClient, _serializerContext, modelContextName, _options);
                // Timeout is set on the outermost decorator, which is the object the rest of this
                // class calls.
                _directClient.Timeout = _options.TimeOut;
            }
            // The strategy and the async-job decorator both work over the same direct client, so
            // their requests also go through its logging and exception handling when those were
            // built here.
            _asyncJobStrategy = dependencies.AsyncJobStrategy ?? new HttpAsyncJobStrategy(_directClient);
            _asyncJobClient = dependencies.AsyncJobClient ?? new HttpClientAsyncJobDecorator(_directClient, _asyncJobStrategy);

            // Default headers are applied once, to whichever direct client is in use, including an
            // injected one.
            ApplyHeaders(_directClient.DefaultRequestHeaders);
            ValidationMessages = Enumerable.Empty<ValidationMessage>();
        }

        /// <summary>
        /// Custom accessors let this client forward events from _asyncJobClient with itself as
        /// sender. Removing a handler only takes it out of _responseReceivedHandler.
        /// </summary>
        public event HttpODataClientResponseHandler ResponseReceived
        {
            add
            {
                lock (_lock)
                {
                    // Hooking only when there is no handler yet gives one forwarding subscription
                    // for any number of subscribers.
                    if (_responseReceivedHandler == null)
                    {
                        _asyncJobClient.ResponseReceived += AsyncJobClientOnResponseReceived;
                    }
                    _responseReceivedHandler += value;
                }
            }
            remove
            {
                lock (_lock)
                {
                    if (_responseReceivedHandler != null)
                    {
                        _responseReceivedHandler -= value;
                    }
                }
            }
        }

        /// <summary>
        /// Copying the delegate to a local first means a concurrent remove between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        private void AsyncJobClientOnResponseReceived(IHttpClient sender, HttpRequestEventArgs args)
        {
            var handler = _responseReceivedHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        #region Call Log
        /// <summary>
        /// Bounded, thread-safe log of direct HTTP calls, filled by the call-log decorator through
        /// AddCallLogEntry.
        /// </summary>
        private readonly ConcurrentQueue<CallLogEntry> _callLog = new ConcurrentQueue<CallLogEntry>();

        public IEnumerable<CallLogEntry> CallLog
        {
            // ToArray returns a snapshot, so callers can enumerate it while new entries are being
            // added.
            get { return _callLog.ToArray(); }
        }

        public CallLogEntry LastCallLog
        {
            // Enumerates the queue to its tail and returns the newest entry, or null when nothing
            // has been logged.
            get { return _callLog.LastOrDefault(); }
        }

        /// <summary>
        /// Keeps only the 20 most recent entries. For example, enqueuing a 21st entry makes the
        /// count 21, which is more than 20, so one dequeue removes the oldest. TryDequeue can fail
        /// if another thread empties the queue first; the loop re-checks the count.
        /// </summary>
        protected void AddCallLogEntry(CallLogEntry callLogEntry)
        {
            _callLog.Enqueue(callLogEntry);
            while (_callLog.Count() > 20)
            {
                CallLogEntry entryToTrash;
                _callLog.TryDequeue(out entryToTrash);
            }
        }

        #endregion

        /// <summary>
        /// Builds the entity URI from typeof(T) and id, reads it through the async-job client, and
        /// returns the parsed entity. The result is null on 404.
        /// </summary>
        public async Task<T> GetAsync<T>(object id, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            RequestInfo info = CreateRequestInfo("Get");
            Uri uri = Helper.GetEntityUri(typeof(T), _serviceRoot, id, info);
            if (!string.IsNullOrEmpty(queryOptions))
            {
                // The '?' is added here, so callers pass query options without it.
                uri = uri.Combine("?" + queryOptions);
            }

            var response = await _asyncJobClient.GetAsync(uri, false, null, cancellationToken, progress);
            bool existsInSpace = _objectSpace.TryGetEntity(uri, out var entity);
            // The entity found in the space is passed to the parser, so a tracked instance is
            // filled in place. A 404 gives null, and null is then passed to
            // Attach.
            entity = await ParseResponse(typeof(T), info, response, entity);
            // Only an entity the space was not already tracking is attached, so a tracked instance
            // that was filled in place is not attached twice.
            if (!existsInSpace)
            {
                _objectSpace.Attach(entity);
            }
            return (T)entity;
        }

        /// <summary>
        /// The (string) cast on null picks the query-options overload rather than the ResourceLink
        /// one.
        /// </summary>
        public Task<IDssEnumerable<T>> GetAllAsync<T>(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            return this.GetAllAsync<T>((string)null, cancellationToken, progress);
        }

        /// <summary>
        /// Builds the entity set URI and wraps it in a ResourceLink, so this path and paged
        /// follow-up links share the same read code.
        /// </summary>
        public Task<IDssEnumerable<T>> GetAllAsync<T>(string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            RequestInfo info = CreateRequestInfo("GetAll");
            Uri uri = Helper.GetEntitySetUri(typeof(T), _serviceRoot, info);

            if (!string.IsNullOrEmpty(queryOptions))
            {
                uri = uri.Combine("?" + queryOptions);
            }

            ResourceLink<T> link = new ResourceLink<T>(uri.ToString());

            return this.GetAllAsync(link, cancellationToken, progress);
        }

        /// <summary>
        /// Reads a collection from an absolute link and parses it as IEnumerable&lt;T&gt;. Unlike
        /// GetAsync, the items are not attached to the object space.
        /// </summary>
        public async Task<IDssEnumerable<T>> GetAllAsync<T>(ResourceLink<T> link, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            if (link == null)
            {
                throw new ArgumentNullException("link", "The ResourceLink cannot be null.");
            }

            RequestInfo info = CreateRequestInfo("GetAll");

            // new Uri(string) throws UriFormatException for a relative URL, so link.Url must be
            // absolute.
            var uri = new Uri(link.Url);

            var response = await _asyncJobClient.GetAsync(uri, false, null, cancellationToken, progress);
            var result = await ParseResponse(typeof(IEnumerable<T>), info, response);

            var dssEnumerable = result as IDssEnumerable<T>;
            // A result the serializer already produced as IDssEnumerable<T> is returned as is. Any
            // other result is wrapped, including the null that a 404 gives.
            return dssEnumerable ?? new DssEnumerable<T>((IEnumerable<T>) result);
        }

        /// <summary>
        /// Finds the property by name on the entity's runtime type through reflection before the
        /// fetch, so a wrong name fails here with InvalidOperationException and no request is sent.
        /// </summary>
        public Task<object> GetPropertyAsync(object entity, string propertyName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }

            PropertyInfo property = entity.GetType().GetProperty(propertyName);

            if (property == null)
            {
                throw new InvalidOperationException(string.Format("Property, ' {0}' does not exist on entity, '{1} ", propertyName, entity.GetType()));
            }

            return GetPropertyAsync(entity, property, cancellationToken, progress);
        }

        /// <summary>
        /// Extracts the PropertyInfo from a lambda such as e =&gt; e.Parts. The parent entity is
        /// null-checked in the private overload.
        /// </summary>
        public Task<object> GetPropertyAsync<TEntity, TProperty>(TEntity parentEntity, Expression<Func<TEntity, TProperty>> propertyLambda, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (propertyLambda == null)
            {
                throw new ArgumentNullException("propertyLambda");
            }

            PropertyInfo propertyInfo = Helper.GetPropertyInfo(propertyLambda);
            return GetPropertyAsync(parentEntity, propertyInfo, cancellationToken, progress);
        }

        /// <summary>
        /// Fetches the property's URI and returns the parsed value without assigning it to the
        /// entity. LoadPropertyAsync is the variant that assigns it.
        /// </summary>
        private async Task<object> GetPropertyAsync(object entity, PropertyInfo propertyInfo, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            RequestInfo info = CreateRequestInfo("Get");
            Uri uri = Helper.GetEntityPropertyUri(entity, propertyInfo.Name, _serviceRoot);

            HttpResponseMessage response = await _asyncJobClient.GetAsync(uri, false, null, cancellationToken, progress);
            // The object space is checked for the property URI. When it is not tracked yet, the
            // fetched value is attached, not the parent entity.
            bool existsInSpace = _objectSpace.TryGetEntity(uri, out _);
            // The declared property type decides how the body is parsed. No existing instance is
            // passed, so each call yields a new object, or null on 404.
            object result = await ParseResponse(propertyInfo.PropertyType, info, response);
            if (!existsInSpace)
            {
                _objectSpace.Attach(result);
            }
            return result;
        }

        /// <summary>
        /// Same lookup as GetPropertyAsync by name, but the fetched value is stored into the entity
        /// instead of returned.
        /// </summary>
        public Task LoadPropertyAsync(object entity, string propertyName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }

            PropertyInfo property = entity.GetType().GetProperty(propertyName);

            if (property == null)
            {
                throw new InvalidOperationException(string.Format("Property, ' {0}' does not exist on entity, '{1} ", propertyName, entity.GetType()));
            }

            return LoadPropertyAsync(entity, property, cancellationToken, progress);
        }

        public Task LoadPropertyAsync<TEntity, TProperty>(TEntity parentEntity, Expression<Func<TEntity, TProperty>> propertyLambda, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (propertyLambda == null)
            {
                throw new ArgumentNullException("propertyLambda");
            }

            PropertyInfo propertyInfo = Helper.GetPropertyInfo(propertyLambda);
            return LoadPropertyAsync(parentEntity, propertyInfo, cancellationToken, progress);
        }

        /// <summary>
        /// Fetches the property and stores it into the entity. A single value is assigned directly,
        /// and a collection is copied into the list the entity already holds. On 404 the parsed
        /// result is null, so the property is set to null.
        /// </summary>
        private async Task LoadPropertyAsync(object entity, PropertyInfo propertyInfo, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            RequestInfo info = CreateRequestInfo("Get");
            Uri uri = Helper.GetEntityPropertyUri(entity, propertyInfo.Name, _serviceRoot);

            HttpResponseMessage response = await _asyncJobClient.GetAsync(uri, false, null, cancellationToken, progress);
            var result = await ParseResponse(propertyInfo.PropertyType, info, response);

            // A string counts as IEnumerable, so it is excluded here and assigned directly, like
            // any other non-enumerable result.
            var entities = result is string ? null : result as IEnumerable;

            if (entities == null)
            {
                propertyInfo.SetValue(entity, result);
            }
            else
            {
                // A collection property must hold an IList or null; any other collection type
                // fails this cast.
                var entitiesProperty = (IList)propertyInfo.GetValue(entity);

                if (entitiesProperty != null)
                {
                    // Refilling the existing list keeps its identity, so code already holding a
                    // reference to it sees the new items.
                    entitiesProperty.Clear();
                    foreach (var entityItem in entities)
                    {
                        entitiesProperty.Add(entityItem);
                    }
                }
                else
                {
                    // When the entity has no list yet, the parsed collection itself is assigned.
                    propertyInfo.SetValue(entity, result);
                }
            }
        }

        /// <summary>
        /// Reads an entity's media stream by type and id, optionally from byteOffset, wrapped so it
        /// can resume after a failure.
        /// </summary>
        public async Task<ContentStream> GetStreamAsync<T>(object id, long? byteOffset, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            var uri = Helper.GetReadStreamUri(_serviceRoot, typeof(T), id);
            return await InternalGetStreamAsync(uri, byteOffset, true, cancellationToken, progress);
        }

        public async Task<ContentStream> GetStreamAsync(object entity, long? byteOffset, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var uri = Helper.GetReadStreamUri(_serviceRoot, entity);
            return await InternalGetStreamAsync(uri, byteOffset, true, cancellationToken, progress);
        }

        /// <summary>
        /// Opens the stream and, for the first request only, wraps it in ResillientStream. The
        /// local function lets ResillientStream reopen the same URI at a resume offset, and it
        /// passes false so a reopened stream is not wrapped again.
        /// </summary>
        private async Task<ContentStream> InternalGetStreamAsync(Uri uri, long? byteOffset, bool useResillientStream, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            async Task<Stream> Func(long resumeOffset)
            {
                return await InternalGetStreamAsync(uri, resumeOffset, false, cancellationToken, progress);
            }

            var headers = GetStreamHeaders(byteOffset);
            var response = await _asyncJobClient.GetAsync(uri, true, headers, cancellationToken, progress);
            // The raw content stream is read from the response; the 404 and status handling of
            // ParseResponse is not applied here.
            Stream stream = await response.Content.ReadAsStreamAsync();

            if (useResillientStream)
            {
                // The retry policy from the options decides whether and how often Func is called
                // to resume.
                stream = new ResillientStream(stream, _options.RetryPolicy, Func);
            }

            stream = stream.WithFullBufferReading();

            // The returned ContentStream carries the content type taken from the response's
            // content headers.
            return stream.WithContentTypeFrom(response.Content.Headers);
        }

        /// <summary>
        /// Returns no extra headers for a null or zero offset, so the whole stream is requested.
        /// Any other offset asks for an open-ended range; for example, 1024 gives "Range:
        /// bytes=1024-".
        /// </summary>
        private static Dictionary<string, string> GetStreamHeaders(long? byteOffset)
        {
            if (!byteOffset.HasValue || byteOffset.Value == 0)
            {
                return null;
            }

            return new Dictionary<string, string> 
            {
                {"Range", string.Format("bytes={0}-", byteOffset.Value)}
            };
        }

        /// <summary>
        /// Creates an entity by POSTing it to its entity set URI. The response body is parsed back
        /// into the same instance, so server-assigned values end up in the caller's object.
        /// </summary>
        public async Task PostAsync(object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            Type entityType = entity.GetType();
            RequestInfo info = CreateRequestInfo("Post");

            // The space is asked to prepare the entity, with false here and true in PutAsync. It
            // also reports whether the space already tracks the entity, which decides the Attach
            // below.
            _objectSpace.EnsureEditableState(entity, false, out var existsInSpace);

            //DSS we need to POST to this URI which is the entitities Parent collection location. eg POST http://serviceRoot/Assets
            var uri = Helper.GetEntitySetUri(entityType, _serviceRoot, info);
            // The body is passed as a factory rather than built here, so the client creates the
            // HttpContent each time it sends.
            var response = await _asyncJobClient.PostAsync(uri, () => CreateEntityContent(entity), null, cancellationToken, progress);

            await ParseResponse(entityType, info, response, entity);

            if (!existsInSpace)
            {
                _objectSpace.Attach(entity);
            }
        }

        /// <summary>
        /// Replaces an entity at its own URI, built from the id read out of the entity. The
        /// response is parsed into the same instance and the entity is attached if untracked.
        /// </summary>
        public async Task PutAsync(object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            Type entityType = entity.GetType();
            RequestInfo info = CreateRequestInfo("Put");

            _objectSpace.EnsureEditableState(entity, true, out var existsInSpace);

            object id = Helper.GetEntityId(entity, info);
            Uri uri = Helper.GetEntityUri(entity.GetType(), _serviceRoot, id, info);
            HttpResponseMessage response = await _asyncJobClient.PutAsync(uri, () => CreateEntityContent(entity), null, cancellationToken, progress);

            await ParseResponse(entityType, info, response, entity);
            if (!existsInSpace)
            {
                _objectSpace.Attach(entity);
            }
        }

        /// <summary>
        /// Records a partial update. Change tracking is on only while patchMethod runs, so only the
        /// properties it sets are recorded. For example, p =&gt; p.Name = "x" records only Name,
        /// which CreateEntityContent then serializes in patch mode.
        /// </summary>
        public Task PatchAsync<T>(object id, Action<T> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : IDssChangeTracking, new()
        {
            if (patchMethod == null)
            {
                throw new ArgumentNullException("patchMethod");
            }

            var changes = new T {ChangeTrackingEnabled = true};
            patchMethod(changes);
            changes.ChangeTrackingEnabled = false;

            return PatchAsync(id, changes, cancellationToken, progress);
        }

        /// <summary>
        /// Sends the tracked changes as a PATCH to the URI built from the runtime type of changes
        /// and id. The response is parsed into the changes object, and the object space is not
        /// touched.
        /// </summary>
        public async Task PatchAsync(object id, IDssChangeTracking changes, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            if (changes == null)
            {
                throw new ArgumentNullException("changes");
            }

            Type entityType = changes.GetType();
            RequestInfo info = CreateRequestInfo("Patch");

            Uri uri = Helper.GetEntityUri(changes.GetType(), _serviceRoot, id, info);

            var response = await _asyncJobClient.PatchAsync(uri, () => CreateEntityContent(changes, true), null, cancellationToken, progress);
            await ParseResponse(entityType, info, response, changes);
            return;
        }

        /// <summary>
        /// Reads the id from the entity and deletes by its runtime type and that id.
        /// </summary>
        public async Task DeleteAsync(object entity, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            RequestInfo info = CreateRequestInfo("Delete");
            object id = Helper.GetEntityId(entity, info);

            await DeleteByIdAsync(entity.GetType(), id, cancellationToken);
        }

        public Task DeleteByIdAsync<T>(object id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null) where T : class
        {
            return DeleteByIdAsync(typeof(T), id, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes the entity at the URI built from its type and id, checks the response, then
        /// detaches the URI from the object space. A 404 parses to null without throwing, so the
        /// URI is still detached.
        /// </summary>
        public async Task DeleteByIdAsync(Type entityType, object id, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            RequestInfo info = CreateRequestInfo("Delete");
            Uri uri = Helper.GetEntityUri(entityType, _serviceRoot, id, info);
            var response = await _asyncJobClient.DeleteAsync(uri, null, cancellationToken, progress);
            await ParseResponse(entityType, info, response);
            _objectSpace.Detach(uri);
        }

        /// <summary>
        /// Starts an operation without waiting. The direct client is used and waitOverride 0 adds a
        /// "wait=0" preference, so the server can reply at once with a job that is returned for
        /// monitoring. The result is null on 404.
        /// </summary>
        public async Task<AsyncJob> ExecuteStartAsync(Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await InternalExecuteAsync(_directClient, null, uri, httpMethod, parameters, queryOptions, 0, cancellationToken);
            RequestInfo info = CreateRequestInfo(uri.ToString());
            return await ParseResponseAsODataResult(null, info, response, uri, null);
        }

        /// <summary>
        /// Typed start of an operation. The response becomes a job collection result, still pending
        /// or with T items parsed according to isSingle.
        /// </summary>
        public async Task<AsyncJobCollectionResult<T>> ExecuteStartAsync<T>(Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await InternalExecuteAsync(_directClient, typeof(T), uri, httpMethod, parameters, queryOptions, 0, cancellationToken);
            RequestInfo info = CreateRequestInfo(uri.ToString());
            return await ParseResponseAsODataResultOfEnumerable<T>(info, response, isSingle, null, null);
        }

        /// <summary>
        /// Runs an operation through the async-job client and waits for it. With a null type, the
        /// parser only checks the status and reads validation messages; the body is not
        /// deserialized.
        /// </summary>
        public async Task ExecuteAsync(Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            HttpResponseMessage response = await InternalExecuteAsync(_asyncJobClient, null, uri, httpMethod, parameters, queryOptions, null, cancellationToken, progress);
            RequestInfo info = CreateRequestInfo(uri.ToString());
            await ParseResponse(info, response, false);
        }

        /// <summary>
        /// Runs an operation through the async-job client and returns its result as T items.
        /// isSingle chooses between one parsed element and a parsed collection.
        /// </summary>
        public async Task<IEnumerable<T>> ExecuteAsync<T>(Uri uri, string httpMethod, bool isSingle, OperationParameter[] parameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var response = await InternalExecuteAsync(_asyncJobClient, typeof(T), uri, httpMethod, parameters, queryOptions, null, cancellationToken, progress);
            RequestInfo info = CreateRequestInfo(uri.ToString());
            return await ParseResponseToEnumerable<T>(info, response, isSingle);
        }

        /// <summary>
        /// Posts <paramref name="content"/> as it is to <paramref name="path"/>, relative to the
        /// service root, and returns the body of the response.
        /// </summary>
        public async Task<string> PostRawAsync(string path, HttpContent content, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The factory returns the same caller-owned content each time. The body is read as a
            // string with no OData parsing.
            var response = await _asyncJobClient.PostAsync(_serviceRoot.Combine(path), () => content, null, cancellationToken, progress);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Validates the operation call, splits the parameters into body and URI parameters, and
        /// builds the operation URI from the URI parameters. Parentheses are used unless the
        /// serializer options turn them off. It then sends a POST with the body parameters or a
        /// GET.
        /// </summary>
        private async Task<HttpResponseMessage> InternalExecuteAsync(IHttpClient httpClient, Type resultEntityType, Uri uri, string httpMethod, OperationParameter[] parameters, string queryOptions = null, int? waitOverride = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            bool? singleResult = null;
            List<BodyOperationParameter> bodyParameters;
            List<UriOperationParameter> uriParameters;

            Helper.ValidateExecuteParameters(resultEntityType, uri, httpMethod, ref singleResult, out bodyParameters, out uriParameters, parameters);
            uri = Helper.GetExecuteUri(_serviceRoot, uri, uriParameters, !_serializerContext.Options.DontUseParenthesisForOperationCalls);

            if (!string.IsNullOrEmpty(queryOptions))
            {
                uri = uri.Combine("?" + queryOptions);
            }

            Dictionary<string, string> headers = null;
            // A per-request Prefer header is added only when a wait override is given.
            // ExecuteStartAsync passes 0; the Execute calls pass null and rely on the default
            // headers from the constructor.
            if (waitOverride.HasValue)
            {
                headers = new Dictionary<string, string>
                {
                    { "Prefer", GetPreferenceHeader(waitOverride) }
                };
            }

            HttpResponseMessage response;

            // The comparison is ordinal and case-sensitive, so only "POST" sends a body; every
            // other method string, including "post", results in a GET.
            if (httpMethod == "POST")
            {
                response = await httpClient.PostAsync(uri, () => CreateEntityContent(bodyParameters), headers, cancellationToken, progress);
            }
            else
            {
                response = await httpClient.GetAsync(uri, false, headers, cancellationToken, progress);
            }

            return response;
        }

        /// <summary>
        /// Polls a collection job once and casts the result back to the collection job type.
        /// </summary>
        public async Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return (ICollectionAsyncJob<T>)await InternalMonitorAsync<T>(asyncJob, cancellationToken, ResultType.Collection);
        }

        public async Task<IAsyncJob<T>> MonitorJobAsync<T>(IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return (IAsyncJob<T>)await InternalMonitorAsync<T>(asyncJob, cancellationToken, ResultType.Single);
        }

        public async Task<IAsyncJob> MonitorJobAsync(IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await InternalMonitorAsync<object>(asyncJob, cancellationToken, ResultType.None);
        }

        /// <summary>
        /// Wraps a bare monitor URL in a NotStarted job with progress 0 and polls it as an untyped
        /// job.
        /// </summary>
        public async Task<IAsyncJob> MonitorJobAsync(string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            AsyncJob monitor = new AsyncJob(new Uri(monitorUrl), JobStatus.NotStarted, 0, null);
            return await MonitorJobAsync(monitor, cancellationToken);
        }

        /// <summary>
        /// Polls the job's monitor URI once through the direct client, so the current status comes
        /// back instead of being waited out. The response is parsed according to resultType.
        /// </summary>
        private async Task<IAsyncJob> InternalMonitorAsync<T>(IAsyncJob asyncJob, CancellationToken cancellationToken, ResultType resultType)
        {
            if (asyncJob == null)
            {
                throw new ArgumentNullException("asyncJob");
            }

            try
            {
                var response = await _directClient.GetAsync(asyncJob.MonitorUri, false, null, cancellationToken, null);
                RequestInfo info = CreateRequestInfo(asyncJob.MonitorUri.ToString());
                switch (resultType)
                {
                    case ResultType.None:
                        return await ParseResponseAsODataResult(null, info, response, asyncJob.MonitorUri);
                    case ResultType.Single:
                        var result = await ParseResponseAsODataResultOfEnumerable<T>(info, response, true, asyncJob.MonitorUri);
                        // Single reuses the collection parse with isSingle true and returns its
                        // first element.
                        return result.FirstOrDefault();
                    case ResultType.Collection:
                        return await ParseResponseAsODataResultOfEnumerable<T>(info, response, false, asyncJob.MonitorUri);
                    default:
                        throw new InvalidOperationException("Unexpected Result Type: " + resultType);
                }
            }
            catch (GoneException)
            {
                // A GoneException from the monitor URI is reported as a Cancelled job that keeps
                // its last known progress and has no result.
                var status = new HttpAsyncStatus(asyncJob.MonitorUri, JobStatus.Cancelled.ToString(), asyncJob.Progress, true);
                switch (resultType)
                {
                    case ResultType.None:
                        return CreateODataResponse(status, null, null);
                    case ResultType.Single:
                        return CreateODataResponse<T>(status, null).FirstOrDefault();
                    case ResultType.Collection:
                        return CreateODataResponse<T>(status, null);
                    default:
                        throw new InvalidOperationException("Unexpected Result Type: " + resultType);
                }
            }
        }

        /// <summary>
        /// Cancels a collection job and casts the result back to the collection job type.
        /// </summary>
        public async Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(ICollectionAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return (ICollectionAsyncJob<T>)await InternalCancelAsync<T>(asyncJob, cancellationToken, ResultType.Collection);
        }

        public async Task<IAsyncJob<T>> CancelJobAsync<T>(IAsyncJob<T> asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return (IAsyncJob<T>)await InternalCancelAsync<T>(asyncJob, cancellationToken, ResultType.Single);
        }

        public async Task<IAsyncJob> CancelJobAsync(IAsyncJob asyncJob, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await InternalCancelAsync<object>(asyncJob, cancellationToken, ResultType.None);
        }

        /// <summary>
        /// Wraps a bare monitor URL in a NotStarted job with progress 0 and cancels it as an
        /// untyped job.
        /// </summary>
        public async Task<IAsyncJob> CancelJobAsync(string monitorUrl, CancellationToken cancellationToken = default(CancellationToken))
        {
            AsyncJob monitor = new AsyncJob(new Uri(monitorUrl), JobStatus.NotStarted, 0, null);
            return await CancelJobAsync(monitor, cancellationToken);
        }

        /// <summary>
        /// Sends DELETE to the monitor URI through the direct client and parses the reply like a
        /// monitor poll. A GoneException is not caught here.
        /// </summary>
        private async Task<IAsyncJob> InternalCancelAsync<T>(IAsyncJob asyncJob, CancellationToken cancellationToken, ResultType resultType)
        {
            if (asyncJob == null)
            {
                throw new ArgumentNullException("asyncJob");
            }

            var response = await _directClient.DeleteAsync(asyncJob.MonitorUri, null, cancellationToken, null);
            RequestInfo info = CreateRequestInfo(asyncJob.MonitorUri.ToString());

            switch (resultType)
            {
                case ResultType.None:
                    return await ParseResponseAsODataResult(null, info, response, asyncJob.MonitorUri);
                case ResultType.Single:
                    var result = await ParseResponseAsODataResultOfEnumerable<T>(info, response, true, asyncJob.MonitorUri);
                    return result.FirstOrDefault();
                case ResultType.Collection:
                    return await ParseResponseAsODataResultOfEnumerable<T>(info, response, false, asyncJob.MonitorUri);
                default:
                    throw new InvalidOperationException("Unexpected Result Type: " + resultType);
            }
        }

        /// <summary>
        /// Returns a query builder bound to this client, which carries out the requests it builds.
        /// </summary>
        public HttpODataClientQuery<T> CreateQuery<T>()
        {
            return new HttpODataClientQuery<T>(this);
        }

        /// <summary>
        /// Adds the caller's headers, then the fixed OData, Accept, charset, User-Agent and Prefer
        /// headers. An "Authentication" entry is not added as a header; it becomes the
        /// Authorization header of _directClient.
        /// </summary>
        private void ApplyHeaders(HttpRequestHeaders headers, int? waitOverride = null)
        {
            string authHeader = null;

            if (_getRequestHeaders != null)
            {
                var dssHeaders = _getRequestHeaders.Invoke();
                foreach (var dssHeader in dssHeaders)
                {
                    if (dssHeader.Key == "Authentication")
                    {
                        authHeader = dssHeader.Value;            
                    }
                    else
                    {
                        // TryAddWithoutValidation skips header-format checks, so values such as
                        // "4.0;NetFx" are accepted as given.
                        headers.TryAddWithoutValidation(dssHeader.Key, dssHeader.Value);
                    }
                }
            }

            headers.TryAddWithoutValidation("OData-Version", "4.0;NetFx");
            headers.TryAddWithoutValidation("OData-MaxVersion", "4.0;NetFx");
            headers.TryAddWithoutValidation("Accept", GetAcceptType());
            headers.TryAddWithoutValidation("Accept-Charset", "UTF-8");

            // GetType() gives the runtime type, so for a derived client the version comes from the
            // derived type's assembly.
            headers.TryAddWithoutValidation("User-Agent", "Valvato OData Client " + GetType().Assembly.GetName().Version);

            // No override is passed here, so the wait falls back to the WaitSeconds preference.
            var syncWaitHeader = GetPreferenceHeader(waitOverride);
            if (syncWaitHeader != null)
            {
                headers.TryAddWithoutValidation("Prefer", syncWaitHeader);
            }

            if (!string.IsNullOrWhiteSpace(authHeader))
            {
                // The first space-separated word is the scheme and the rest is the parameter. For
                // example, "Bearer abc def" gives scheme "Bearer" and parameter "abc def".
                var split = authHeader.Split(' ');
                var type = split[0];
                var credentials = String.Join(" ", split.Skip(1));
                _directClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(type, credentials);
            }
        }

        /// <summary>
        /// Builds the Prefer value from the preferences. An explicit waitOverride takes priority
        /// over WaitSeconds, and null is returned when there is nothing to prefer, so no Prefer
        /// header is sent.
        /// </summary>
        private string GetPreferenceHeader(int? waitOverride = 0)
        {
            int? wait = waitOverride ?? _preferences.WaitSeconds;

            var preference = new List<string>();
            if (_preferences.TrackChanges)
            {
                preference.Add("odata.track-changes");
            }

            if (_preferences.MaxPageSize != null)
            {
                preference.Add("odata.maxpagesize=" + _preferences.MaxPageSize);
            }

            if (_preferences.RespondAsync)
            {
                preference.Add("respond-async");
            }

            if (wait != null)
            {
                preference.Add("wait=" + wait);
            }

            // Example: TrackChanges, MaxPageSize 100 and wait 0 give "odata.track-changes,
            // odata.maxpagesize=100, wait=0".
            if (preference.Any()) return string.Join(", ", preference);
            return null;
        }

        /// <summary>
        /// Format defaults to json and the metadata level is the lower-cased name of
        /// MetadataDetails. A MetadataDetails named Minimal with no Format gives
        /// "application/json;odata.metadata=minimal".
        /// </summary>
        private string GetAcceptType()
        {
            string format = _options.Format ?? "json";
            string mdFormat = _options.MetadataDetails.ToString().ToLowerInvariant();
            return string.Format("application/{0};odata.metadata={1}", format, mdFormat);
        }

        /// <summary>
        /// Serializes the runtime type of the entity to JSON through the serializer context.
        /// isPatch is passed to the context through SetPatch. A null entity gives null content,
        /// which means no body.
        /// </summary>
        private StringContent CreateEntityContent(object entity, bool isPatch = false)
        {
            if (entity == null)
            {
                return null;
            }

            var serializer = _serializerContext.TypeSerializerFactory.GetSerializer(entity.GetType(), "json", false);
            var writer = new StringWriter();
            serializer.Serialize(_serializerContext.SetPatch(isPatch), entity, writer);
            var json = writer.ToString();

            var content = new StringContent(json);
            // uses minimalmetadata
            content.Headers.Remove("Content-Type");
            content.Headers.TryAddWithoutValidation("Content-Type", "application/json;odata=minimalmetadata");
            return content;
        }

        /// <summary>
        /// Forwards with a null type, so only the status checks and validation messages apply.
        /// </summary>
        private Task<object> ParseResponse(RequestInfo requestInfo, HttpResponseMessage response, bool returnAsyncJob)
        {
            return ParseResponse(null, requestInfo, response, returnAsyncJob);
        }

        /// <summary>
        /// Turns a response into an AsyncJob. 404 gives null, and a status the strategy reports as
        /// incomplete gives a job with no result. A null type gives a job without an entity.
        /// Otherwise the body is parsed and wrapped with its status.
        /// </summary>
        private async Task<AsyncJob> ParseResponseAsODataResult(Type entityType, RequestInfo requestInfo, HttpResponseMessage response, Uri monitorUri, object entity = null)
        {
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            var status = _asyncJobStrategy.Parse(response, monitorUri);
            if (status != null && !status.IsComplete)
            {
                return CreateODataResponse(status, null, entityType);
            }

            // Check for null as no result is normal.
            if (entityType == null)
            {
                return CreateODataResponse(status, null, null);
            }

            entity = await ParseResponse(entityType, requestInfo, response, entity);
            return CreateODataResponse(status, entity, entityType);
        }

        /// <summary>
        /// Collection counterpart of ParseResponseAsODataResult. 404 gives null, an incomplete
        /// status gives a result without items, and otherwise the parsed items are wrapped with the
        /// status.
        /// </summary>
        private async Task<AsyncJobCollectionResult<T>> ParseResponseAsODataResultOfEnumerable<T>(RequestInfo requestInfo, HttpResponseMessage response, bool isSingle, Uri monitorUri, object entity = null)
        {
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            var status = _asyncJobStrategy.Parse(response, monitorUri);
            if (status != null && !status.IsComplete)
            {
                return CreateODataResponse<T>(status, null);
            }

            entity = await ParseResponseToEnumerable<T>(requestInfo, response, isSingle, entity);
            return CreateODataResponse<T>(status, (IEnumerable<T>)entity);
        }

        /// <summary>
        /// isSingle parses one element and wraps it in a one-item array; otherwise the whole body
        /// is parsed as IEnumerable&lt;T&gt;.
        /// </summary>
        private async Task<IEnumerable<T>> ParseResponseToEnumerable<T>(RequestInfo requestInfo, HttpResponseMessage response, bool isSingle, object entity = null)
        {
            if (isSingle)
            {
                // byte[] is not reduced to its element type, so a binary result is parsed as one
                // array rather than as individual bytes.
                Type elementType = typeof(T) == typeof(byte[])
                    ? typeof(T)
                    : TypeHelper.GetElementType(typeof(T));

                var result = await ParseResponse(elementType, requestInfo, response, entity);
                T item = (T)result;
                return new[]
                       {
                           item
                       };
            }
            else
            {
                // Always ensure a response qualifies as IEnumerable<T>
                var result = await ParseResponse(typeof(IEnumerable<T>), requestInfo, response);
                return (IEnumerable<T>)result;
            }
        }

        /// <summary>
        /// Central response check. 404 returns null before the body is read, and 202 throws because
        /// a pending job is not expected once a response reaches this point. Validation messages
        /// are recorded even when no type is asked for, and only 200, 201 and 206 bodies are
        /// deserialized; any other status, such as 204, gives null.
        /// </summary>
        private async Task<object> ParseResponse(Type entityType, RequestInfo requestInfo, HttpResponseMessage response, object entity = null)
        {
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            if (response.StatusCode == HttpStatusCode.Accepted)
            {
                throw new InvalidResponseException("async-not-expected", "Unexpected 202 (Accepted) response from server.", requestInfo, null);
            }

            Stream responseStream = await response.Content.ReadAsStreamAsync();
            ValidationMessages = response.Headers.GetValidationMessages();

            if (entityType == null)
            {
                return null;
            }

            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created || response.StatusCode == HttpStatusCode.PartialContent)
            {
                return ParseResponseEntity(entityType, requestInfo, responseStream, entity);
            }

            return null;
        }

        /// <summary>
        /// Deserializes with a serializer from the static factory, while CreateEntityContent gets
        /// its serializer from the context's factory. These differ only when an injected context
        /// carries its own factory. A passed-in entity is handed to the serializer so it can fill
        /// that instance.
        /// </summary>
        private object ParseResponseEntity(Type expectedEntityType, RequestInfo requestInfo, Stream responseStream, object entity = null)
        {
            StreamReader reader = null;
            try
            {
                try
                {
                    var serializer = TypeSerializerFactory.GetSerializer(expectedEntityType, "json");
                    reader = new StreamReader(responseStream);
                    return serializer.Deserialize(_serializerContext, entity, reader, expectedEntityType);
                }
                catch (Exception ex)
                {
                    // Exceptions that IsFatal reports are rethrown unchanged; all others become an
                    // InvalidResponseException with the raw body attached.
                    if (ex.IsFatal())
                    {
                        throw;
                    }
                    string data = "Response Unreadable.";
                    try
                    {
                        // Rewinding works only on a seekable stream. Otherwise the exception is
                        // swallowed and the message keeps "Response Unreadable.".
                        responseStream.Position = 0;
                        data = new StreamReader(responseStream).ReadToEnd();
                    }
                    catch (Exception)
                    {
                        // well if we couldn't read the stream above we're not going to be able to here, just ignore it.
                    }
                    string body = string.Format("Invalid response, could not parse the following response: \r\n{0}", data);
                    throw new InvalidResponseException("entity-parse-error", body, requestInfo, ex);
                }
            }
            finally
            {
                if (reader != null)
                {
                    // Disposing the StreamReader also closes the response stream it wraps.
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// The status string is parsed case-sensitively into JobStatus. A null or unknown string
        /// counts as Completed. For example, "Cancelled" gives JobStatus.Cancelled, but "cancelled"
        /// gives Completed.
        /// </summary>
        private static AsyncJobCollectionResult<T> CreateODataResponse<T>(HttpAsyncStatus status, IEnumerable<T> result)
        {
            JobStatus jobStatus;
            if (!Enum.TryParse(status.Status, out jobStatus))
            {
                jobStatus = JobStatus.Completed;
            }

            return new AsyncJobCollectionResult<T>(status.MonitorLocation, jobStatus, status.Progress, result);
        }

        private static AsyncJob CreateODataResponse(HttpAsyncStatus status, object entity, Type entityType)
        {
            // The entity's runtime type takes priority over the requested type, so a derived
            // entity gets an AsyncJob of its own type.
            entityType = entity == null ? entityType : entity.GetType();
            JobStatus jobStatus;
            if (!Enum.TryParse(status.Status, out jobStatus))
            {
                jobStatus = JobStatus.Completed;
            }

            if (entityType == null)
            {
                // Without a type, a plain AsyncJob with the parsed status is returned.
                return new AsyncJob(status.MonitorLocation, jobStatus, status.Progress, null);
            }

            // Activator.CreateInstance picks an AsyncJob<> constructor at run time that matches
            // these argument types. The raw status string is passed here, whereas the non-generic
            // path passes the parsed jobStatus.
            Type responseType = _responseTypes.GetOrAdd(entityType, et => typeof(AsyncJob<>).MakeGenericType(entityType));

            return (AsyncJob)Activator.CreateInstance(responseType, status.MonitorLocation, status.Status, status.Progress, entity);
        }

        /// <summary>
        /// Stamps each request with the UTC time, the object space type name and a method name. For
        /// operation and job calls, the method name is the URI string. This info is passed to the
        /// URI helpers and to InvalidResponseException.
        /// </summary>
        private RequestInfo CreateRequestInfo(string methodName)
        {
            return new RequestInfo
            {
                DateTime = DateTimeOffset.UtcNow,
                ContextName = _objectSpace.GetType().Name,
                MethodName = methodName,
            };
        }

        /// <summary>
        /// Selects how monitor and cancel responses are shaped: None gives an untyped AsyncJob,
        /// Single gives the first element of a single-item parse, and Collection gives the whole
        /// collection result.
        /// </summary>
        private enum ResultType
        {
            None,
            Single,
            Collection
        }
    }
}
