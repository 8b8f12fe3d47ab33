/*
 * Declares the base data service context shared by the API's contexts, covering session
 * authentication, request settings, stream access, async job monitoring and retry policies. It
 * also declares an internal interface through which responses, validation messages and call logs
 * are fed back into a context. Also defines the severity levels used for validation messages.
 */
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Core.HttpOData;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api
{
    public interface IDssDataServiceContext
    {
        string SessionToken { get; }
        NetworkCredential NetworkCredential { get; }
        void Authenticate(Uri serviceRoot, NetworkCredential networkCredential);
        IEnumerable<ValidationMessage> ValidationMessages { get; }

        Uri ServiceRoot { get; }
        bool SampleMode { get; }
        string ClientSessionId { get; }

        ODataPreferences Preferences { get; }

        DssDataServiceContextOptions Options { get; }
        ODataProtocolVersion MaxProtocolVersion { get; }

        /// <summary>
        /// Timeout, IgnoreResourceNotFoundException and the two retry policies are the only
        /// settable properties; the rest are read-only through this interface.
        /// </summary>
        int Timeout { get; set; }

        bool IgnoreResourceNotFoundException { get; set; }
        
		Dictionary<string, string> DefaultRequestHeaders { get; }
		Uri GetMetadataUri();

        void LoadProperty(object entity, string propertyName);
        void LoadProperty<TEntity, TProperty>(TEntity entity, System.Linq.Expressions.Expression<Func<TEntity, TProperty>> propertyLambda);
        System.Threading.Tasks.Task<DssStreamResponse> GetReadStreamAsync(object entity, long? byteOffset = null);
        DssStreamResponse GetReadStream(object entity, long? byteOffset = null);
        void SetSaveStream(object entity, System.IO.Stream stream, bool closeStream, string contentType);
        
        event RequestHandler ResponseReceived;

        /// <summary>
        /// Job methods come in generic and non-generic pairs, each with blocking and Task forms,
        /// and return the job interface type they receive.
        /// </summary>
        IAsyncJob<T> MonitorJob<T>(IAsyncJob<T> asyncJob);
        IAsyncJob MonitorJob(IAsyncJob asyncJob);
        System.Threading.Tasks.Task<IAsyncJob<T>> MonitorJobAsync<T>(IAsyncJob<T> asyncJob);
        System.Threading.Tasks.Task<IAsyncJob> MonitorJobAsync(IAsyncJob asyncJob);
        IAsyncJob<T> CancelJob<T>(IAsyncJob<T> asyncJob);
        IAsyncJob CancelJob(IAsyncJob asyncJob);
        System.Threading.Tasks.Task<IAsyncJob<T>> CancelJobAsync<T>(IAsyncJob<T> asyncJob);
        System.Threading.Tasks.Task<IAsyncJob> CancelJobAsync(IAsyncJob asyncJob);

        ValvaTo.Select.Core.RestApi.Resilliency.IRetryPolicy RetryPolicy { get; set; }
        /// <summary>
        /// Streaming calls have a retry policy of their own, separate from RetryPolicy.
        /// </summary>
        ValvaTo.Select.Core.RestApi.Resilliency.IRetryPolicy StreamingRetryPolicy { get; set; }
        DssDataServiceContextDiagnostics Diagnostics { get; }

    }

    /// <summary>
    /// Internal, so only code in this assembly can raise ResponseReceived, supply validation
    /// messages or add call log entries.
    /// </summary>
    internal interface IDssDataServiceContextInternal
    {
		bool HasResponseReceivedHandlers { get; }
        void RaiseResponseReceived(HttpRequestEventArgs eventArgs);
        /// <summary>
        /// Hidden from editor completion lists while still callable inside the assembly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        IDictionary<string, string> GetRequestHeaders();  
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		void SetValidationMessages(IEnumerable<ValidationMessage> messages);

        void AddCallLogEntries(IEnumerable<CallLogEntry> logs);
    }

    public enum ValidationSeverity
    {
        /// <summary>
        /// Values start at 1 and double, so default(ValidationSeverity), which is 0, names no
        /// member.
        /// </summary>
        Info = 1,
        Warning = 2,
        Error = 4
    }

}
