/*
 * Declares a strategy that runs a delegate-supplied HTTP request and reads responses into
 * HttpAsyncStatus values.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Jobs;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    public interface IHttpAsyncJobStrategy
    {
        /// <summary>
        /// The request arrives as a delegate that takes the cancellation token, and progress may be
        /// omitted.
        /// </summary>
        Task<HttpResponseMessage> InvokeAsync(
           Func<CancellationToken, Task<HttpResponseMessage>> method,
           bool pollReturnAfterHeaders,
           CancellationToken cancellationToken,
           IProgress<HttpAsyncStatus> progress = null);

        HttpAsyncStatus Parse(HttpResponseMessage response, Uri monitorUri = null);
    }
}
