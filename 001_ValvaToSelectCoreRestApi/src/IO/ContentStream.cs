/*
 * Wraps a stream as a DelegatingStream that also carries content type, encoding, MD5 and
 * disposition as strings. Every constructor first copies those values from the wrapped stream when
 * it exposes them. The other two constructors then overlay explicit arguments or HTTP content
 * headers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;

namespace ValvaTo.Select.Core.RestApi.IO
{
    /// <summary>
    ///     A System.IO.Stream with http content mime meta data.
    /// </summary>
    public class ContentStream : DelegatingStream, IContentStream
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ContentStream" /> class.
        /// </summary>
        /// <param name="sourceStream">
        ///     The stream to wrap; its content meta data is taken over when it carries any.
        /// </param>
        public ContentStream(Stream sourceStream)
            : base(sourceStream)
        {
            var contentStream = sourceStream.GetContentStream();
            // When the source has no content metadata, all four properties stay null.
            if (contentStream == null) return;
            ContentType = contentStream.ContentType;
            ContentEncoding = contentStream.ContentEncoding;
            ContentMd5 = contentStream.ContentMd5;
            ContentDisposition = contentStream.ContentDisposition;
        }

        /// <summary>
        /// Runs after the copying constructor, so each non-null argument replaces the copied value
        /// and each null argument keeps it.
        /// </summary>
        public ContentStream(Stream sourceStream, string contentType, string contentEncoding, string contentMd5, string contentDisposition) : this(sourceStream)
        {
            if (sourceStream == null) throw new ArgumentNullException("sourceStream");
            if (contentType != null) this.ContentType = contentType;
            if (contentEncoding != null) this.ContentEncoding = contentEncoding;
            if (contentMd5 != null) this.ContentMd5 = contentMd5;
            if (contentDisposition != null) this.ContentDisposition = contentDisposition;
        }

        public ContentStream(Stream sourceStream, HttpContentHeaders headers) : this(sourceStream)
        {
            if (headers == null) return;
            // Only the media type is kept, so "text/plain; charset=utf-8" becomes "text/plain".
            if (headers.ContentType != null) this.ContentType = headers.ContentType.MediaType;
            // Set only when at least one encoding is listed, so a copied value survives an empty
            // header.
            if (headers.ContentEncoding.Count > 0) this.ContentEncoding = headers.ContentEncoding.ToString();
            IEnumerable<string> md5;
            // Multiple Content-MD5 values are joined with ';'.
            if (headers.TryGetValues("Content-MD5", out md5)) this.ContentMd5 = string.Join(";", md5);
            if (headers.ContentDisposition != null)
                this.ContentDisposition = headers.ContentDisposition.ToString();
        }


        public string ContentType { get; private set; }

        public string ContentEncoding { get; private set; }

        public string ContentMd5 { get; private set; }
        public string ContentDisposition { get; private set; }


        /// <summary>
        /// Returns this wrapper rather than the inner stream.
        /// </summary>
        Stream IContentStream.Stream
        {
            get { return this; }
        }
    }
}
