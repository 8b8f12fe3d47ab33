using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.OData.Client;
using System.Globalization;


namespace ValvaTo.Select.Api
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Authentication;
	using ValvaTo.Select.Api.Core.HttpOData;
	using ValvaTo.Select.Core.RestApi.Helpers;
	using ValvaTo.Select.Core.RestApi.Resilliency;



	public class DssDataServiceContext : IDssDataServiceContext, IDssDataServiceContextInternal
	{
		private const string AuthorizationKey = "Authorization";
		private const string TokenAuth = "Token";

		/// <summary>
		/// Defines the *client* encoding/decoding default.
		/// If the value is 'true', Microsoft.OData.Client will be used both by client (encoding/decoding) and by server (decoding)
		/// If the value is 'false', (default) Newtonsoft.Json will be used by client (encoding/decoding) and by server (decoding)
		/// </summary>
		private const bool UseMicrosoftSerializerOnServer = false;

		private string _sessionToken;
		private readonly Func<NetworkCredential> GetCredentials = null;
		private readonly Action<string> TokenChanged = null;
		/// <summary>
		/// Static: SetRequestHeaders affects all instances, not just one.
		/// </summary>
		private static Func<Dictionary<string, string>> _getAdditionalHeaders;

		private ODataPreferences _preferences;

		private RequestHandler ResponseReceivedHandler;

		private readonly OperationsBase _contextOperations = new OperationsBaseForHttpODataClient();

		internal DataServiceContext InnerContext { get; private set; }

		/// <summary>
		/// network credential
		/// </summary>
		public NetworkCredential NetworkCredential
		{
			get { return GetCredentials == null ? null : GetCredentials(); }
		}

		/// <summary>
		/// root URL of select 
		/// </summary>
		public Uri ServiceRoot { get; private set; }

		/// <summary>
		/// set to true if all data is returned as sample data (including login process)
		/// </summary>
		public bool SampleMode { get; private set; }


		/// <summary>
		/// gets or sets the client session id.
		/// </summary>
		/// <value>
		/// The client session id is send to the server through a http header for every http request.
		/// </value>
		public string ClientSessionId { get; private set; }

		#region RequestOptions

		private readonly DssDataServiceContextOptions _options = new DssDataServiceContextOptions();

		/// <summary>
		/// Contains options for the requests. When left empty, default options are applied.
		/// </summary>
		public DssDataServiceContextOptions Options
		{
			get { return _options; }
		}

		#endregion

		#region Construction and Authentication

		/// <summary>
		/// Constructor needs a serviceRoot and credentials
		/// </summary>
		/// <param name="serviceRoot">The service root.</param>
		/// <param name="userName">Name of the user.</param>
		/// <param name="passWord">The pass word.</param>
		/// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
		/// <param name="clientSessionId">The client session id.</param>
		public DssDataServiceContext(Uri serviceRoot, string userName, string passWord, bool sampleMode = false, string clientSessionId = null)
		{
			ServiceRoot = serviceRoot;
			var creds = new NetworkCredential(userName, passWord);
			// The credentials are captured once. Later reads of NetworkCredential always return
			// this same instance.
			GetCredentials = () => creds;

			Initialize(sampleMode, clientSessionId);
		}

		/// <summary>
		/// Constructor with known sessionToken 
		/// </summary>
		/// <param name="serviceRoot">The service root.</param>
		/// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
		/// <param name="clientSessionId">The client session id.</param>
		public DssDataServiceContext(Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null)
		{
			ServiceRoot = serviceRoot;
			_sessionToken = sessionToken;

			Initialize(sampleMode, clientSessionId);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DssDataServiceContext"/> class.
		/// </summary>
		/// <param name="serviceRoot">The service root.</param>
		/// <param name="sessionToken">The session token.</param>
		/// <param name="getCredentials">The function to request network credentials.</param>
		/// <param name="tokenChanged">The action being called when the token has changed.</param>
		/// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
		public DssDataServiceContext(Uri serviceRoot, string sessionToken, Func<NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null)
		{
			ServiceRoot = serviceRoot;
			_sessionToken = sessionToken;
			GetCredentials = getCredentials;
			TokenChanged = tokenChanged;

			Initialize(sampleMode, clientSessionId);
		}

		/// <summary>
		/// Constructor with empty Uri
		/// </summary>
		/// <param name="serviceRoot">The service root.</param>
		/// <param name="clientSessionId">The client session id.</param>
		public DssDataServiceContext(Uri serviceRoot, string clientSessionId = null)
		{
			ServiceRoot = serviceRoot;

			Initialize(false, clientSessionId);
		}

		private void Initialize(bool sampleMode, string clientSessionId)
		{
			InnerContext = new DataServiceContext(ServiceRoot);
			SampleMode = sampleMode;
			// Without a given id, each context gets a new GUID, so every request carries a client
			// session id.
			ClientSessionId = clientSessionId ?? Guid.NewGuid().ToString();

			// Query results overwrite entities already tracked, so a re-query refreshes local
			// copies instead of keeping stale values.
			InnerContext.MergeOption = MergeOption.OverwriteChanges;

			// Updates are sent as full replacements, not merges, so properties left unset on the
			// entity are sent as they stand.
			InnerContext.SaveChangesDefaultOptions = SaveChangesOptions.ReplaceOnUpdate;
			
			// Every request sent through the inner OData context gets the common headers here.
			// Reading them can trigger a blocking sign-in when no token is held.
			InnerContext.SendingRequest2 += (sender, args) =>
			{
				var headers = ((IDssDataServiceContextInternal)this).GetRequestHeaders();

				// GetRequestHeaders as shown always returns a dictionary, so this return only
				// matters if that method changes.
				if (headers == null) return;

				// The Prefer header is added per request after the common headers are built. Add
				// throws if the additional or default headers already carry a Prefer key.
				headers.Add("Prefer", "respond-async, wait=10");

				foreach (var header in headers) args.RequestMessage.SetHeader(header.Key, header.Value);
			};
		}

		/// <summary>
		/// Gets the session token.
		/// </summary>
		/// <value>
		/// The session token.
		/// </value>
		public string SessionToken
		{
			get
			{
				// The token is fetched lazily, on first read, and only when credentials are
				// available. With only a token, or with neither token nor credentials, the stored
				// value is returned unchanged, which may be null.
				if (_sessionToken == null && NetworkCredential != null)
					Authenticate(ServiceRoot, NetworkCredential);

				return _sessionToken;
			}

			private set
			{
				_sessionToken = value;
				// Setting the token always notifies the owner, including when it is set to the
				// same value again, so callers can persist the new token.
				if (TokenChanged != null) TokenChanged(_sessionToken);
			}
		}

		/// <summary>
		/// Authenticates against the specified service root.
		/// </summary>
		/// <param name="serviceRoot">The service root.</param>
		/// <param name="networkCredential">The network credential.</param>
		/// <exception cref="System.ArgumentNullException">
		/// serviceRoot
		/// or
		/// networkCredential
		/// </exception>
		public void Authenticate(Uri serviceRoot, NetworkCredential networkCredential)
		{
			if (serviceRoot == null)
				throw new ArgumentNullException("serviceRoot");

			if (networkCredential == null)
				throw new ArgumentNullException("networkCredential");

			serviceRoot = new Uri(serviceRoot + "/../");

			var authenticationContext = new AuthenticationContext(serviceRoot, false, ClientSessionId);

			if (Options.UseProxy)
			{
				authenticationContext.Options.Proxy = Options.Proxy;
				authenticationContext.Options.UseProxy = true;
			}

			// The forwarding handler is attached only when listeners exist at this moment.
			// Listeners added during the sign-in call do not see its responses.
			if (ResponseReceivedHandler != null)
				authenticationContext.ResponseReceived += authenticationContext_ResponseReceived;

			try
			{
				// Assigning through the property, not the field, raises TokenChanged for the new
				// token.
				SessionToken = authenticationContext
					.RequestToken(new Credentials()
					{
						Username = networkCredential.UserName,
						Password = networkCredential.Password,
					});
			}
			finally
			{
				// Detaching in finally keeps the short-lived authentication context from calling
				// back into this instance after a failed sign-in. Removing a handler that was
				// never added has no effect.
				authenticationContext.ResponseReceived -= authenticationContext_ResponseReceived;
			}
		}

		private void authenticationContext_ResponseReceived(object sender, HttpRequestEventArgs args)
		{
			// The handler is copied to a local so that a concurrent unsubscribe between the null
			// check and the call cannot leave a null delegate to invoke.
			var handler = ResponseReceivedHandler;
			if (handler != null) handler(sender, args);
		}

		#endregion

		/// <summary>
		/// Gets the request headers which are used for HTTP requests to SELECT API.
		/// </summary>
		/// <value></value>
		public Dictionary<string, string> DefaultRequestHeaders
		{
			get { return _defaultRequestHeaders; }
		}

		private readonly Dictionary<string, string> _defaultRequestHeaders = new Dictionary<string, string>();

		/// <summary>
		/// Sets the additional request headers.
		/// </summary>
		/// <param name="getAdditionalHeaders">The func to get additional request headers. When the func returns <c>null</c>, no additional headers are send.</param>
		public static void SetRequestHeaders(Func<Dictionary<string, string>> getAdditionalHeaders)
		{
			_getAdditionalHeaders = getAdditionalHeaders;
		}

		private readonly object _validationMessagesLock = new object();

		/// <summary>
		/// Sets the validation messages. This method allows clear all validation messages by passing via <c>null</c> as argument.
		/// </summary>
		/// <param name="messages">The messages to be stored in the context.</param>
		void IDssDataServiceContextInternal.SetValidationMessages(IEnumerable<ValidationMessage> messages)
		{
			// The incoming sequence is copied to an array under the lock, so readers of
			// ValidationMessages get a snapshot that later changes to the source cannot alter. A
			// null argument clears the messages.
			lock (_validationMessagesLock)
				_validationMessages = messages == null ? Enumerable.Empty<ValidationMessage>() : messages.ToArray();
		}

		/// <summary>
		/// The field is volatile, so a reader without the lock sees the latest snapshot reference.
		/// Its initial value is an empty list, so it is never null.
		/// </summary>
		private volatile IEnumerable<ValidationMessage> _validationMessages = new List<ValidationMessage>();

		/// <summary>
		/// Gets the validation messages.
		/// </summary>
		/// <value>
		/// The validation messages.
		/// </value>
		public IEnumerable<ValidationMessage> ValidationMessages
		{
			get { return _validationMessages; }
		}

		/// <summary>
		/// Updates the validation messages.
		/// </summary>
		/// <param name="dataServiceResponse">The last received response.</param>
		internal void UpdateValidationMessages(IEnumerable<OperationResponse> dataServiceResponse)
		{
			// Only the first change response carries the messages used. Cast throws if any item is
			// not a ChangeOperationResponse, and an empty response gives null, which leaves the
			// messages untouched.
			var response = dataServiceResponse.Cast<ChangeOperationResponse>().FirstOrDefault();
			UpdateValidationMessages(response);
		}

		internal void UpdateValidationMessages(OperationResponse response)
		{
			// A null response keeps the previous messages, while a response without messages
			// clears them through the empty list below.
			if (response == null) return;
			UpdateValidationMessages(response.Headers.GetValidationMessages());
		}

		/// <summary>
		/// Updates the validation messages without holding a huge reference object (e.g. because of the saved response messages).
		/// </summary>
		/// <param name="validationMessages">The validation messages.</param>
		/// <remarks>Background: using a lambda for the closure could hold the response object alive although only the validation messages are relevant.</remarks>
		internal void UpdateValidationMessages(IEnumerable<ValidationMessage> validationMessages)
		{
			// The messages are copied into a new list, so the response headers they came from are
			// not kept alive by the stored messages.
			var messages = new List<ValidationMessage>();
			if(validationMessages != null)
				messages.AddRange(validationMessages);

			((IDssDataServiceContextInternal) this).SetValidationMessages(messages);
		}

		#region ODataClient operations (SaveChanges)

		#region SaveChanges

		/// <summary>
		/// save changes from contact
		/// </summary>
		/// <returns>DataServiceResponse</returns>
		internal DataServiceResponse SaveChanges()
		{
			// The wrapper may sign in again and retry when the request fails for lack of
			// authentication. The validation messages are updated only on success.
			return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(this, "SaveChanges", null, () =>
			{
				var response = InnerContext.SaveChanges();
				UpdateValidationMessages(response);
				return response;
			});
		}


		/// <summary>
		/// Saves the changes.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>
		/// response stream
		/// </returns>
		internal Task<DataServiceResponse> SaveChangesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The cancellation token only stops the task before it starts; once SaveChanges runs,
			// it finishes. The progress argument is not used.
			return Task.Run(() => SaveChanges(), cancellationToken);
		}


		/// <summary>
		/// save changes from contact
		/// </summary>
		/// <param name="options">The options.</param>
		/// <returns>DataServiceResponse</returns>
		internal DataServiceResponse SaveChanges(SaveChangesOptions options)
		{
			return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(this, "SaveChanges", null, () =>
			{
				var response = InnerContext.SaveChanges(options);
				UpdateValidationMessages(response);
				return response;
			});
		}

		/// <summary>
		/// Saves the changes.
		/// </summary>
		/// <param name="options">The options.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>
		/// response stream
		/// </returns>
		internal Task<DataServiceResponse> SaveChangesAsync(SaveChangesOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// As with the overload without options: the token only prevents the start, and
			// progress is not used.
			return Task.Run(() => SaveChanges(options), cancellationToken);
		}
		#endregion

		#endregion

		#region ODataClient operations (Execute)

		#region Execute

		/// <summary>
		/// Execute the specified action and returns the action's result
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The http method.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected OperationResponse Execute(Uri requestUri, string httpMethod, OperationParameter[] operationParameters, string queryOptions)
		{
			return Helper.ReAuthenticateIfNecessary(this, () =>
			{
				_contextOperations.Execute(this, requestUri, httpMethod, operationParameters, queryOptions);
				// The operation yields no value, so null is returned only to fit the generic
				// re-authentication helper.
				return (OperationResponse)null;
			});
		}

		/// <summary>
		/// Execute the specified action and returns the action's result
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The HTTP method.</param>
		/// <param name="singleResult">if set to <c>true</c> [single result].</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected IEnumerable<TElement> Execute<TElement>(Uri requestUri, string httpMethod, bool singleResult, OperationParameter[] operationParameters = null, string queryOptions = null)
		{
			return Helper.ReAuthenticateIfNecessary(this, () => _contextOperations.Execute<TElement>(this, requestUri, httpMethod, singleResult, operationParameters, queryOptions));
		}


		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The http method.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected AsyncJob ExecuteStart(Uri requestUri, string httpMethod, OperationParameter[] operationParameters, string queryOptions)
		{
			return Helper.ReAuthenticateIfNecessary(this, () => _contextOperations.ExecuteStart(this, requestUri, httpMethod, operationParameters, queryOptions));
		}


		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The HTTP method.</param>
		/// <param name="singleResult">The singleResult.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected ICollectionAsyncJob<TElement> ExecuteStart<TElement>(Uri requestUri, string httpMethod, bool singleResult, OperationParameter[] operationParameters = null, string queryOptions = null)
		{
			return Helper.ReAuthenticateIfNecessary(this, () => _contextOperations.ExecuteStart<TElement>(this, requestUri, httpMethod, singleResult, operationParameters, queryOptions));
		}

		#endregion

		#region ExecuteAsync

		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The http method.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected Task<OperationResponse> ExecuteAsync(Uri requestUri, string httpMethod, OperationParameter[] operationParameters, string queryOptions = null, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			return Helper.ReAuthenticateIfNecessaryAsync(this, async () => { 
				await _contextOperations.ExecuteAsync(this, requestUri, httpMethod, operationParameters, queryOptions, cancellationToken, progress);
				// Null is returned only so the call fits the generic async re-authentication
				// helper.
				return (OperationResponse)null;
			}, cancellationToken);
		}

		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The HTTP method.</param>
		/// <param name="singleResult">if set to <c>true</c> [single result].</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected Task<IEnumerable<TElement>> ExecuteAsync<TElement>(Uri requestUri, string httpMethod, bool singleResult, OperationParameter[] operationParameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			return Helper.ReAuthenticateIfNecessaryAsync(this, () => _contextOperations.ExecuteAsync<TElement>(this, requestUri, httpMethod, singleResult, operationParameters, queryOptions, cancellationToken, progress), cancellationToken);
		}


		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The HTTP method.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>service operation response</returns>
		protected Task<AsyncJob> ExecuteStartAsync(Uri requestUri, string httpMethod, OperationParameter[] operationParameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			return Helper.ReAuthenticateIfNecessaryAsync(this, async () => await _contextOperations.ExecuteStartAsync(this, requestUri, httpMethod, operationParameters, queryOptions, cancellationToken, progress), cancellationToken);
		}


		/// <summary>
		/// Executes the specified action and returns an instance of <see cref="AsyncJob" />
		/// </summary>
		/// <param name="requestUri">action to execute</param>
		/// <param name="httpMethod">The HTTP method.</param>
		/// <param name="singleResult">The singleResult.</param>
		/// <param name="operationParameters">The operation parameters.</param>
		/// <param name="queryOptions">The query options.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="progress">Reports the progress of the status.</param>
		/// <returns>
		/// service operation response
		/// </returns>
		protected Task<AsyncJobCollectionResult<TElement>> ExecuteStartAsync<TElement>(Uri requestUri, string httpMethod, bool singleResult, OperationParameter[] operationParameters, string queryOptions = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			return Helper.ReAuthenticateIfNecessaryAsync(this, () => _contextOperations.ExecuteStartAsync<TElement>(this, requestUri, httpMethod, singleResult, operationParameters, queryOptions, cancellationToken, progress), cancellationToken);
		}

		#endregion

		#endregion

		#region DataServiceContext wrapper
		/// <summary>
		/// Max protocol version
		/// </summary>
		public ODataProtocolVersion MaxProtocolVersion
		{
			get { return InnerContext.MaxProtocolVersion; }
		}

		/// <summary>
		/// Merge option
		/// </summary>
		internal MergeOption MergeOption
		{
			get { return InnerContext.MergeOption; }
			set { InnerContext.MergeOption = value; }
		}

		/// <summary>
		/// Timeout in seconds
		/// </summary>
		public int Timeout
		{
			get { return InnerContext.Timeout; }
			set
			{
				InnerContext.Timeout = value;
			}
		}

		/// <summary>
		/// Flag whether to ignore resource not found exception
		/// </summary>
		public bool IgnoreResourceNotFoundException
		{
			get { return InnerContext.IgnoreResourceNotFoundException; }
			set { InnerContext.IgnoreResourceNotFoundException = value; }
		}

		/// <summary>
		/// OData preferences for retrieving collections of entities
		/// </summary>
		/// <remarks>These preferences are only valid for the next GET call on any collection.</remarks>
		public ODataPreferences Preferences
		{
			// Preferences are created on first read, so this getter never returns null unless null
			// was assigned, after which the next read creates a fresh instance.
			get { return _preferences ?? (_preferences = new ODataPreferences()); }
			set { _preferences = value; }
		}

		/// <summary>
		/// Load property call
		/// </summary>
		/// <param name="entity">entity whose property we want to load</param>
		/// <param name="propertyName">property name</param>
		public void LoadProperty(object entity, string propertyName)
		{
			Helper.ReAuthenticateIfNecessary(this, () =>
			{
				_contextOperations.LoadProperty(this, entity, propertyName);
				return;
			});
		}

		/// <summary>
		/// Load property call
		/// typical microsoft lambda expression
		/// </summary>
		/// <typeparam name="TEntity">the type of the entity</typeparam>
		/// <typeparam name="TProperty">the type of the property</typeparam>
		/// <param name="entity">entity whose property we want to load</param>
		/// <param name="propertyLambda">The lambda expression for the property</param>
		public void LoadProperty<TEntity, TProperty>(TEntity entity, Expression<Func<TEntity, TProperty>> propertyLambda)
		{
			Helper.ReAuthenticateIfNecessary(this, () =>
			{
				_contextOperations.LoadProperty(this, entity, propertyLambda);
				return;
			});			
		}

		/// <summary>
		/// Gets the read stream.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="byteOffset">The starting position of the stream.  Null offset finds end of range.</param>
		/// <returns>
		/// The response stream
		/// </returns>
		/// <exception cref="System.ArgumentNullException">entity</exception>
		public DssStreamResponse GetReadStream(object entity, long? byteOffset = 0)
		{
			if (entity == null) throw new ArgumentNullException("entity");
			// The stream reads are not wrapped in the re-authentication helper, unlike Execute and
			// SaveChanges.
			return _contextOperations.GetStream(this, entity, byteOffset);			
		}

		/// <summary>
		/// Gets the read stream asynchronous.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="byteOffset">The starting position of the stream.  Null offset finds end of range.</param>
		/// <returns>
		/// The response stream
		/// </returns>
		/// <exception cref="System.ArgumentNullException">entity</exception>
		public Task<DssStreamResponse> GetReadStreamAsync(object entity, long? byteOffset = 0)
		{
			if (entity == null) throw new ArgumentNullException("entity");
			return _contextOperations.GetStreamAsync(this, entity, byteOffset, default(CancellationToken), null);
		}

		/// <summary>
		/// Sets the save stream.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="stream">The stream.</param>
		/// <param name="closeStream">if set to <c>true</c> [close stream].</param>
		/// <param name="contentType">Type of the content.</param>
		/// <exception cref="System.ArgumentNullException">entity</exception>
		public void SetSaveStream(object entity, Stream stream, bool closeStream, string contentType)
		{
			if (entity == null) throw new ArgumentNullException("entity");

			var entityDescriptor = InnerContext.GetEntityDescriptor(entity);

			// Attach the object in case when the the new operator is being used, dssEntity is added through a parent, or dssEntity (and its requestUri) was replaced after successfull query (e.g. List) and requeried (Get/Insert).
			if (entityDescriptor == null || entityDescriptor.State == EntityStates.Detached)
			{
				Attach(entity);
				entityDescriptor = InnerContext.GetEntityDescriptor(entity);
			}

			DataServiceRequestArgs requestArgs = new DataServiceRequestArgs
			{
				ContentType = contentType,
			};

			// The edit link is computed before the save stream is registered, and its URI is also
			// given to the error handler for its messages.
			var requestUri = entityDescriptor.SetEditStreamLink(ServiceRoot, entity);
			ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(this, "SetSaveStream", requestUri, () =>
			{
					InnerContext.SetSaveStream(entity, stream, closeStream, requestArgs);
					return;
			});
		}

		/// <summary>
		/// Gets the metadata URI.
		/// </summary>
		/// <remarks>
		///  data server context gets the metadata for any OData service.</remarks>
		/// <returns>Returns the metadata URI.</returns>
		public Uri GetMetadataUri()
		{
			return InnerContext.GetMetadataUri();
		}

		/// <summary>
		/// Looks up the given entity.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if the entity is found; false if not found.</returns>
		internal bool TryGetEntity(Uri identity, out object entity)
		{
			return InnerContext.TryGetEntity(identity, out entity);
		}


		/// <summary>
		/// Gets the entity descriptor.
		/// </summary>
		/// <param name="entity">The attached entity.</param>
		/// <returns>
		/// Returns the descriptor for the entity.
		/// </returns>
		internal EntityDescriptor GetEntityDescriptor(object entity)
		{
			return InnerContext.GetEntityDescriptor(entity);
		}

		/// <summary>
		/// Attaches the given entity to the context.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		internal void Attach(object entity)
		{
			if (entity == null) throw new ArgumentNullException("entity");

			// Attach needs the entity set from the type's EntitySetAttribute; types without it
			// must use AttachTo.
			var entitySetName = Helper.GetEntitySet(entity);
			if (string.IsNullOrEmpty(entitySetName))
				throw new InvalidOperationException(
					string.Format(CultureInfo.InvariantCulture, "Entity of type {0} does not have an EntitySet defined (EntitySetAttribute).  Use AttachTo instead of Attach.", entity.GetType()));

			try
			{
				InnerContext.AttachTo(entitySetName, entity);
			}
			catch (InvalidOperationException) 
			{
				// Sometimes an object is already attached, because it had a relation set.
				// If the entity is in there we will detach it and reattach.
				var identity = Helper.GetEntityUri(entity, ServiceRoot);

				object existingEntity;
				// If no tracked entity has this identity, the failure had another cause and is
				// rethrown unchanged.
				if (!InnerContext.TryGetEntity(identity, out existingEntity))
					throw;

				// The tracked instance is replaced by the given one. Changes pending on the old
				// instance are dropped.
				InnerContext.Detach(existingEntity);

				InnerContext.AttachTo(entitySetName, entity);
			}
		}

		/// <summary>
		/// Removes an Entity
		/// </summary>
		/// <param name="entity">entity to be detached</param>
		internal bool Detach(object entity)
		{
			return InnerContext.Detach(entity);
		}

		/// <summary>
		/// Attaches the given entity to the context under the given entity set.
		/// </summary>
		/// <param name="entitySetName">name of the entity set</param>
		/// <param name="entity">entity to be attached</param>
		internal void AttachTo(string entitySetName, object entity)
		{
			InnerContext.AttachTo(entitySetName, entity);
		}

		/// <summary>
		/// Add object operation
		/// </summary>
		/// <param name="entity">The entity</param>
		/// <exception cref="System.InvalidOperationException"></exception>
		internal void AddObject(object entity)
		{
			if (entity == null)
				throw new ArgumentNullException("entity");

			var entitySetName = Helper.GetEntitySet(entity);
			if (string.IsNullOrEmpty(entitySetName))
				throw new InvalidOperationException(
					string.Format(CultureInfo.InvariantCulture, "Entity of type {0} does not have an EntitySet defined (EntitySetAttribute).", entity.GetType()));

			InnerContext.AddObject(entitySetName, entity);
		}

		/// <summary>
		/// Update object operation
		/// </summary>
		/// <param name="entity">object to update</param>
		internal void UpdateObject(object entity)
		{
			InnerContext.UpdateObject(entity);
		}

		/// <summary>
		/// Delete object operation.
		/// </summary>
		/// <param name="entity">The entity</param>
		internal void DeleteObject(object entity)
		{
			InnerContext.DeleteObject(entity);
		}



		/// <summary>
		/// Format
		/// </summary>
		protected DataServiceClientFormat Format
		{
			get { return InnerContext.Format; }
		}



		/// <summary>
		/// Create query
		/// </summary>
		/// <typeparam name="T">The type of the query results.</typeparam>
		/// <param name="entitySetName">entity set name to query</param>
		/// <returns>retrieved data</returns>
		internal DssClientQuery<T> CreateQuery<T>(string entitySetName)
		{
			return new DssClientQuery<T>(this, InnerContext.CreateQuery<T>(entitySetName));
		}

		/// <summary>
		/// Func to resolve TypeName from Type
		/// </summary>
		protected Func<Type, string> ResolveName
		{
			get { return InnerContext.ResolveName; }
			set { InnerContext.ResolveName = value; }
		}

		#endregion





		/// <summary>
		/// Occurs when response was received.
		/// </summary>
		/// <remarks>Use this event to log requests and responses or recieved messages / error messages (e.g. read touch points / validation messages and errors from the server).</remarks>
		public event RequestHandler ResponseReceived
		{
			// Lock-free subscribe: the combined delegate is stored only if no other thread changed
			// the field in between; otherwise the loop rereads it and tries again.
			add { RequestHandler original, value2; do { original = ResponseReceivedHandler; value2 = (RequestHandler)Delegate.Combine(original, value); } while (original != System.Threading.Interlocked.CompareExchange(ref ResponseReceivedHandler, value2, original)); }
			// Lock-free unsubscribe, using the same compare-and-retry loop as add.
			remove { RequestHandler original, valueRemoved; do { original = ResponseReceivedHandler; valueRemoved = (RequestHandler)Delegate.Remove(original, value); } while (original != System.Threading.Interlocked.CompareExchange(ref ResponseReceivedHandler, valueRemoved, original)); }
		}

		/// <summary>
		/// Gets a value indicating whether response received has handlers.
		/// </summary>
		/// <value>
		///   <c>true</c> if response received has handlers; otherwise, <c>false</c>.
		/// </value>
		bool IDssDataServiceContextInternal.HasResponseReceivedHandlers
		{
			get { return ResponseReceivedHandler != null; }
		}

		void IDssDataServiceContextInternal.RaiseResponseReceived(HttpRequestEventArgs eventArgs)
		{
			// The field is read twice here, so a concurrent unsubscribe of the last handler
			// between the check and the call could leave a null delegate at the call.
			if (ResponseReceivedHandler == null) return;
			ResponseReceivedHandler(this, eventArgs);
		}

		#region Async Jobs

		#region MonitorJob

		/// <summary>
		/// Monitor a running job which returns a collection
		/// </summary>
		/// <typeparam name="T">The type of the result items the job returns</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>
		/// Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult
		/// </returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public ICollectionAsyncJob<T> MonitorJob<T>(ICollectionAsyncJob<T> asyncJob)
		{
			return _contextOperations.MonitorJob(this, asyncJob);
		}

		/// <summary>
		/// Monitor a running job which returns a single instance
		/// </summary>
		/// <typeparam name="T">The Type of the result item</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public IAsyncJob<T> MonitorJob<T>(IAsyncJob<T> asyncJob)
		{
			return _contextOperations.MonitorJob(this, asyncJob);
		}



		/// <summary>
		/// Monitor a running job which returns no results
		/// </summary>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public IAsyncJob MonitorJob(IAsyncJob asyncJob)
		{
			return _contextOperations.MonitorJob(this, asyncJob);
		}

		/// <summary>
		/// Monitor a running job which returns no results
		/// </summary>
		/// <param name="monitorUrl">The URI of the async job.</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">monitorUrl is null</exception>
		public IAsyncJob MonitorJob(string monitorUrl)
		{
			return _contextOperations.MonitorJob(this, monitorUrl);
		}


		/// <summary>
		/// Monitor a running job which returns a collection (Asynchronous)
		/// </summary>
		/// <typeparam name="T">The type of the result items the job returns</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>
		/// Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult
		/// </returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<ICollectionAsyncJob<T>> MonitorJobAsync<T>(ICollectionAsyncJob<T> asyncJob)
		{
			return _contextOperations.MonitorJobAsync(this, asyncJob, default(CancellationToken)); 
		}

		/// <summary>
		/// Monitor a running job which returns a single instance (Asynchronous)
		/// </summary>
		/// <typeparam name="T">The Type of the result item</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<IAsyncJob<T>> MonitorJobAsync<T>(IAsyncJob<T> asyncJob)
		{
			return _contextOperations.MonitorJobAsync(this, asyncJob, default(CancellationToken));
		}



		/// <summary>
		/// Monitor a running job which returns no results (Asynchronous)
		/// </summary>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<IAsyncJob> MonitorJobAsync(IAsyncJob asyncJob)
		{
			return _contextOperations.MonitorJobAsync(this, asyncJob, default(CancellationToken));
		}

		/// <summary>
		/// Monitor a running job which returns no results (Asynchronous)
		/// </summary>
		/// <param name="monitorUrl">The URI of the async job.</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">monitorUrl is null</exception>
		public Task<IAsyncJob> MonitorJobAsync(string monitorUrl)
		{
			return _contextOperations.MonitorJobAsync(this, monitorUrl, default(CancellationToken));
		}


		#endregion MonitorJob

		#region CancelJob

		/// <summary>
		/// Cancel the running job which For returning a collection
		/// </summary>
		/// <typeparam name="T">The type of the result iten the job returns</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public ICollectionAsyncJob<T> CancelJob<T>(ICollectionAsyncJob<T> asyncJob)
		{
			return _contextOperations.CancelJob(this, asyncJob);
		}

		/// <summary>
		/// Cancel the running job which returns a singla intance
		/// </summary>
		/// <typeparam name="T">The Type oof the result iten</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public IAsyncJob<T> CancelJob<T>(IAsyncJob<T> asyncJob)
		{
			return _contextOperations.CancelJob(this, asyncJob);
		}

		/// <summary>
		/// Cancel a running job which returns no results
		/// </summary>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public IAsyncJob CancelJob(IAsyncJob asyncJob)
		{
			return _contextOperations.CancelJob(this, asyncJob);
		}

		/// <summary>
		/// Cancel a running job which returns no results
		/// </summary>
		/// <param name="monitorUrl">The URI of the Async job</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public IAsyncJob CancelJob(string monitorUrl)
		{
			return _contextOperations.CancelJob(this, monitorUrl);
		}

		/// <summary>
		/// Cancel a job which returns a Collection (Asynchronous)
		/// </summary>
		/// <typeparam name="T">The type ofthe result item the job returns</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<ICollectionAsyncJob<T>> CancelJobAsync<T>(ICollectionAsyncJob<T> asyncJob)
		{
			return _contextOperations.CancelJobAsync(this, asyncJob, default(CancellationToken));
		}

		/// <summary>
		/// Cancel a job which returns a singla intance (Asynchronous)
		/// </summary>
		/// <typeparam name="T">the Type of the restul item</typeparam>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job. Contains a Result (c# properties) when status code is CreateResult</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<IAsyncJob<T>> CancelJobAsync<T>(IAsyncJob<T> asyncJob)
		{
			return _contextOperations.CancelJobAsync(this, asyncJob, default(CancellationToken));
		}

		/// <summary>
		/// Cancel a job which returns no results (Asynchronous)
		/// </summary>
		/// <param name="asyncJob">The async job.</param>
		/// <returns>Returns the monitored created job.</returns>
		/// <exception cref="System.ArgumentNullException">asyncJob is null</exception>
		public Task<IAsyncJob> CancelJobAsync(IAsyncJob asyncJob)
		{
			return _contextOperations.CancelJobAsync(this, asyncJob, default(CancellationToken));
		}
		#endregion

		#endregion

		#region Resilliency-Policies

		/// <summary>
		/// Policy which is applied to each async request made against the service.
		/// </summary>
		public IRetryPolicy RetryPolicy { get; set; }

		/// <summary>
		/// Policy which is applied to async streaming requests made against the service.
		/// </summary>
		public IRetryPolicy StreamingRetryPolicy { get; set; }
		#endregion Resilliency-Policies

		#region Additional HTTP Headers

		IDictionary<string, string> IDssDataServiceContextInternal.GetRequestHeaders()
		{
			// A fresh dictionary is built for every request, so later additions such as the Prefer
			// header never leak into DefaultRequestHeaders or into the caller's additional
			// headers.
			var headers = new Dictionary<string, string>();

			// The delegate for additional headers is static, so it is shared by every context in
			// the process and is called once per request.
			var additionalHeaders = _getAdditionalHeaders != null ? _getAdditionalHeaders() : null;

			// Additional headers go in first, so they take precedence: a default header with the
			// same key is skipped below.
			if (additionalHeaders != null)
				foreach (var item in additionalHeaders)
					headers.Add(item.Key, item.Value);

			// Default headers only fill keys that are still free. If additional headers already
			// hold Authorization, X-Sample-Mode or X-Client-Session-Id, the Add calls further down
			// throw on the duplicate key.
			foreach (var defaultHeader in DefaultRequestHeaders)
				if (!headers.ContainsKey(defaultHeader.Key))
					headers.Add(defaultHeader.Key, defaultHeader.Value);

			// SessionToken is read through the property, so when no token is held yet and
			// credentials exist, building the headers signs in first. The token from that sign-in
			// is then sent on this same request.
			if (SessionToken != null)
				headers.Add(AuthorizationKey, string.Format("{0} {1}", TokenAuth, SessionToken));

			// Sample mode is sent on every request, including the sign-in request, which goes
			// through the authentication context's own handling.
			if (SampleMode)
				headers.Add("X-Sample-Mode", true.ToString());

			if (ClientSessionId != null)
				headers.Add("X-Client-Session-Id", ClientSessionId);

			// The version is read from this assembly, not the calling one, so every client built
			// on this library reports the library's own version.
			var version = Assembly.GetExecutingAssembly().GetName().Version.GetByBitVersion();
			headers.Add("X-Client-Version", "restapiv1." + version);
			return headers;
		}
		#endregion

		#region Call Logs
		void IDssDataServiceContextInternal.AddCallLogEntries(IEnumerable<CallLogEntry> logs)
		{
			_diagnostics.AddCallLogEntries(logs);
		}

		private readonly DssDataServiceContextDiagnostics _diagnostics = new DssDataServiceContextDiagnostics();

		/// <summary>
		/// Diagnostic indormation about the data service context, e.g. number of calls of the last request.
		/// </summary>
		public DssDataServiceContextDiagnostics Diagnostics { get { return _diagnostics; } }
		#endregion
	}
}
