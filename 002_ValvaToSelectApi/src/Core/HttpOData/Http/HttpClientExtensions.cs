/*
 * Adds PATCH support to HttpClient through four extension overloads, which take the target as a
 * string or a Uri, with or without a CancellationToken. Each overload builds an HttpRequestMessage
 * that carries a PATCH method and the given content. It then passes that message to the client's
 * SendAsync and returns the response when the send completes.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.Core.HttpOData.Http
{
    public static class HttpClientExtensions
    {
        public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, string requestUri,
            HttpContent content)
        {
            // The verb is built from its name string. A new instance on each call still matches
            // other PATCH methods, because HttpMethod equality compares the method string.
            HttpMethod method = new HttpMethod("PATCH");

            var request = new HttpRequestMessage(method, requestUri) { Content = content };
            return await client.SendAsync(request);
        }

        public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, Uri requestUri,
            HttpContent content)
        {
            HttpMethod method = new HttpMethod("PATCH");

            var request = new HttpRequestMessage(method, requestUri) { Content = content };
            return await client.SendAsync(request);
        }

        public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, string requestUri,
            HttpContent content, CancellationToken cancellationToken)
        {
            HttpMethod method = new HttpMethod("PATCH");

            var request = new HttpRequestMessage(method, requestUri) { Content = content };
            // The token goes to SendAsync, so cancelling it ends the returned task with a
            // cancellation exception instead of a response.
            return await client.SendAsync(request, cancellationToken);
        }

        public static async Task<HttpResponseMessage> PatchAsync(this HttpClient client, Uri requestUri,
            HttpContent content, CancellationToken cancellationToken)
        {
            HttpMethod method = new HttpMethod("PATCH");

            var request = new HttpRequestMessage(method, requestUri) { Content = content };
            return await client.SendAsync(request, cancellationToken);
        }
    }
}
