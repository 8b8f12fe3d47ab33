/*
 * Runs an HTTP call that the server may finish as a background job, then polls it until the job
 * reports completion. InvokeAsync sends the first request and hands each response to Parse, which
 * turns status, location and progress headers into an HttpAsyncStatus. While that status is not
 * complete, InvokeAsync GETs its monitor location through the injected client, then parses the new
 * response. The last response read is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    internal class HttpAsyncJobStrategy : IHttpAsyncJobStrategy
    {
        private readonly IHttpClient _httpClient;

        public HttpAsyncJobStrategy(IHttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<HttpResponseMessage> InvokeAsync(Func<CancellationToken, Task<HttpResponseMessage>> method, bool pollReturnAfterHeaders, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            cancellationToken.ThrowIfCancellationRequested();
            var response = await method(cancellationToken);

            // resolve initial response to final response
            var monitor = Parse(response);
            // The loop ends only when Parse returns null (a null response) or a complete status. A
            // server that keeps answering 202 with a Progress header is polled with no delay or
            // limit other than cancellation.
            while (true)
            {
                if (monitor == null)
                {
                    return response;
                }
                else
                {
                    if (progress != null)
                    {
                        // Progress is reported before the completion check, so the final status
                        // also reaches the reporter.
                        progress.Report(monitor);
                    }
                    if (monitor.IsComplete)
                    {
                        return response;
                    }
                    else
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        var monitorUri = monitor.MonitorLocation;
                        // Polls are plain GETs with no extra headers. pollReturnAfterHeaders
                        // decides whether the response body is buffered first.
                        response = await _httpClient.GetAsync(monitorUri, pollReturnAfterHeaders, null, cancellationToken, null);
                        monitor = Parse(response);
                    }
                }
            }
        }


        public HttpAsyncStatus Parse(HttpResponseMessage response, Uri monitorUri = null)
        {
            if (response == null)
            {
                return null;
            }

            var headers = response.Headers;
            var uri = monitorUri;
            // Only a 202 reads Location. Any other status keeps monitorUri, which InvokeAsync
            // never passes, so the uri is null there.
            if (response.StatusCode == System.Net.HttpStatusCode.Accepted)
            {
                IEnumerable<string> enumerable;
                headers.TryGetValues("Location", out enumerable);
                if (enumerable == null || !enumerable.Any())
                {
                    throw new InvalidResponseException("no-location", "Async calls (202 status code) must include a 'Location' header for monitoring.", null, null, null);
                }
                uri = new Uri(enumerable.FirstOrDefault());
            }

            IEnumerable<string> values;
            headers.TryGetValues("Status", out values);
            var status = values == null ? null : values.FirstOrDefault();

            // A response counts as incomplete only when it is a 202 carrying a Progress header.
            // For example, 202 with Progress 40 gives progress 40 and complete false, while 202
            // with no Progress header is treated as complete at 100.
            double progress = 100;
            bool complete = true;
            IEnumerable<string> progresses;
            headers.TryGetValues("Progress", out progresses);
            if (progresses != null)
            {
                var t = progresses.FirstOrDefault();
                // If parsing fails, TryParse sets progress to 0 rather than leaving 100.
                double.TryParse(t, out progress);
                complete = (response.StatusCode != System.Net.HttpStatusCode.Accepted);
            }

            return new HttpAsyncStatus(uri, status, progress, complete);
        }

    }
}
