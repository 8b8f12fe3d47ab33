namespace ValvaTo.Select.Api.Search
{
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// The names under which a call's telemetry attributes are collected.
    /// </summary>
    internal static class MetricName
    {
        public const string Path = "Path";
        public const string Method = "Method";
        public const string Exception = "Exception";
    }

    /// <summary>
    /// Adds the details of a response to a call's telemetry attributes.
    /// </summary>
    internal static class ExodusHelper
    {
        /// <summary>
        /// Adds the status code of <paramref name="response"/>; a call that got no response adds nothing.
        /// </summary>
        public static void AddResponse(Dictionary<string, object> attributeDataCollection, HttpResponseMessage response)
        {
            if (response != null)
            {
                attributeDataCollection["StatusCode"] = (int)response.StatusCode;
            }
        }
    }
}
