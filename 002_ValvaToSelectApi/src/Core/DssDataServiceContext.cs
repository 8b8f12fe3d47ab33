/*
 * Supporting types for the data service context: a bounded log of recent calls, event data for one
 * HTTP exchange, transport options, and a stream wrapper. DssDataServiceContextDiagnostics shares
 * one concurrent queue between AddCallLogEntries, which appends to it and trims it, and the two
 * read properties. DssStreamResponse copies content metadata at construction from either a data
 * service stream response or a ContentStream. It then exposes the stream and disposes the wrapped
 * object on Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using ValvaTo.Select.Api.Core.HttpOData;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Core
{
    /// <summary>
    /// Class that encapsulates diagnostic information collected by the SDK.
    /// </summary>
    public class DssDataServiceContextDiagnostics
    {
        /// <summary>
        /// Returns an IEnumerable of the last N (fixed at 20) service calls.
        /// </summary>
        public IEnumerable<CallLogEntry> CallLogs
        {
            get
            {
                // ToArray takes a snapshot, so callers enumerate a copy that later enqueues or
                // trims do not change.
                return _callLogs.ToArray();
            }
        }

        /// <summary>
        /// Returns the last service call made from this client.
        /// </summary>
        public CallLogEntry LastCall
        {
            get
            {
                // The queue is first-in first-out, so its last element is the newest entry; an
                // empty queue gives null.
                return _callLogs.LastOrDefault();
            }
        }

        private readonly ConcurrentQueue<CallLogEntry> _callLogs = new ConcurrentQueue<CallLogEntry>();

        public void AddCallLogEntries(IEnumerable<CallLogEntry> logs)
        {
            foreach (var logEntry in logs)
            {
                _callLogs.Enqueue(logEntry);
            }

            // Trims from the front so only the 20 newest entries remain: with 18 stored and 5
            // added the count reaches 23, and the three oldest entries are dropped.
            while (_callLogs.Count > 20)
            {
                CallLogEntry logEntry;
                _callLogs.TryDequeue(out logEntry);
            }
        }
    }

    public class HttpRequestEventArgs : EventArgs
    {
        public HttpRequestEventArgs(HttpRequestMessage request, HttpResponseMessage response, TimeSpan elapsedTime)
        {
            Request = request;
            Response = response;
            ElapsedTime = elapsedTime;
        }

        /// <summary>
        /// The elapsed time is supplied by the caller; this class only carries it alongside the
        /// request and response.
        /// </summary>
        public TimeSpan ElapsedTime { get; private set; }

        public HttpRequestMessage Request { get; private set; }

        public HttpResponseMessage Response { get; private set; }
    }

    public class DssDataServiceContextOptions
    {
        public DssDataServiceContextOptions()
        {
            // Defaults: responses are not decompressed automatically, a proxy is used, and Proxy
            // stays null until set.
            AutomaticDecompression = false;
            UseProxy = true;
        }

        public bool AutomaticDecompression { get; set; }

        public IWebProxy Proxy { get; set; }

        public bool UseProxy { get; set; }
    }

    /// <summary>
    /// Class that encapsulates a <see cref="DataServiceStreamResponse"/> but without needing the original request object.
    /// </summary>
    public class DssStreamResponse : IDisposable
    {
        private readonly String _contentType;
        private readonly String _contentDisposition;
        private readonly string _contentEncoding;
        private readonly string _contentMd5;
        private readonly Dictionary<string, string> _headers;
        private readonly System.IO.Stream _stream;
        private readonly IDisposable _disposable;

        public DssStreamResponse(DataServiceStreamResponse streamResponse)
        {
            if (streamResponse == null)
            {
                throw new ArgumentNullException("streamResponse");
            }

            _contentType = streamResponse.ContentType;
            _contentDisposition = streamResponse.ContentDisposition;
            // Headers is kept by reference, not copied; the ContentStream constructor never sets
            // it, so Headers is null on that path.
            _headers = streamResponse.Headers;
            _stream = streamResponse.Stream;
            // Dispose forwards to the wrapped response, so Stream should not be read after this
            // wrapper is disposed.
            _disposable = streamResponse;

            if (_headers != null)
            {
                // A missing header leaves the corresponding field null.
                _headers.TryGetValue("Content-Encoding", out _contentEncoding);
                _headers.TryGetValue("Content-MD5", out _contentMd5);
            }
        }

        public DssStreamResponse(ValvaTo.Select.Core.RestApi.IO.ContentStream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            _contentType = stream.ContentType;
            _contentDisposition = stream.ContentDisposition;
            _contentEncoding = stream.ContentEncoding;
            _contentMd5 = stream.ContentMd5;
            // The ContentStream serves as both the exposed stream and the object that Dispose
            // releases.
            _stream = stream;
            _disposable = stream;
        }

        public String ContentType
        {
            get { return _contentType; }
        }

        public String ContentDisposition
        {
            get { return _contentDisposition; }
        }

        public string ContentEncoding
        {
            get { return _contentEncoding; }
        }

        public string ContentMd5
        {
            get { return _contentMd5; }
        }

        public Dictionary<string, string> Headers
        {
            get { return _headers; }
        }

        public System.IO.Stream Stream
        {
            get { return _stream; }
        }

        public void Dispose()
        {
            // Both constructors set _disposable, so this check only guards against future
            // constructors that may not.
            if (_disposable != null)
            {
                _disposable.Dispose();
            }
        }
    }

}
