/*
 * Extension helpers that wrap streams in preview, full-buffer-reading and content-metadata
 * adapters, and decode UTF-8 bytes. The content helpers build a ContentStream whose type,
 * encoding, MD5 and disposition come from explicit arguments, HTTP content headers or another
 * stream. Missing values fall back to the wrapped stream when it implements IContentStream.
 * GetContentStream unwraps adapters through their InnerStream until it finds such metadata or
 * reaches a stream that is not an adapter.
 */
namespace ValvaTo.Select.Core.RestApi.IO
{
    using System;
    using System.IO;
    using System.Net.Http.Headers;
    using System.Text;

    public static class StreamExtensions
    {
        /// <summary>
        /// Decodes count bytes starting at offset; a multi-byte character cut by the range boundary
        /// becomes a replacement character.
        /// </summary>
        public static string AsString(this byte[] bytes, int offset, int count)
        {
            return Encoding.UTF8.GetString(bytes,offset,count);
        }

        public static PreviewStream WithPreview(this Stream @this)
        {
            return new PreviewStream(@this);
        }

        public static ReadFullBufferStream WithFullBufferReading(this Stream @this)
        {
            return new ReadFullBufferStream(@this);
        }

        /// <summary>
        /// Explicit arguments win, and each null one is filled from the wrapped stream, so wrapping
        /// a ContentStream with only contentType keeps its encoding, MD5 and disposition.
        /// </summary>
        public static ContentStream WithContentType(this Stream @this, string contentType = null,string contentEncoding = null, string contentMd5 = null, string contentDisposition = null)
        {
            // Only the outermost stream is checked here, so metadata deeper in an adapter chain is
            // not inherited, unlike the Stream overload below.
            var contentStream = @this as IContentStream;
            if (contentStream != null)
            {
                contentType = contentType ?? contentStream.ContentType;
                contentEncoding = contentEncoding ?? contentStream.ContentEncoding;
                contentMd5 = contentMd5 ?? contentStream.ContentMd5;
                contentDisposition = contentDisposition ?? contentStream.ContentDisposition;
            }

            return new ContentStream(@this, contentType, contentEncoding, contentMd5, contentDisposition);
        }

        public static ContentStream WithContentTypeFrom(this Stream @this, HttpContentHeaders headers)
        {
            return new ContentStream(@this, headers);
        }

        /// <summary>
        /// The other stream's chain takes precedence and this stream only fills its gaps: if the
        /// other reports text/plain and no MD5, while this one has application/json and an MD5, the
        /// result is text/plain with this stream's MD5.
        /// </summary>
        public static ContentStream WithContentTypeFrom(this Stream @this, Stream contentStream)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (contentStream == null)
            {
                throw new ArgumentNullException("contentStream");
            }

            // Null if no content stream sits in the adapter chain, and then only this stream's
            // own values are used.
            var otherContentStream = contentStream.GetContentStream();

            var contentType = otherContentStream != null ? otherContentStream.ContentType : null;
            var contentEncoding = otherContentStream != null ? otherContentStream.ContentEncoding : null;
            var contentMd5 = otherContentStream != null ? otherContentStream.ContentMd5 : null;
            var contentDisposition = otherContentStream != null ? otherContentStream.ContentDisposition : null;

            var thisContentStream = @this as IContentStream;
            if (thisContentStream != null)
            {
                contentType = contentType ?? thisContentStream.ContentType;
                contentEncoding = contentEncoding ?? thisContentStream.ContentEncoding;
                contentMd5 = contentMd5 ?? thisContentStream.ContentMd5;
                contentDisposition = contentDisposition ?? thisContentStream.ContentDisposition;
            }

            return new ContentStream(@this, contentType, contentEncoding, contentMd5, contentDisposition);
        }

        /// <summary>
        /// Returns the first stream in the chain, starting with this one, that implements
        /// IContentStream. It returns null for a null start, a null inner stream, or a stream that
        /// is neither content-aware nor an adapter.
        /// </summary>
        public static IContentStream GetContentStream(this Stream @this)
        {
            var stream = @this;
            while (stream != null)
            {
                var contentStream = stream as IContentStream;
                if (contentStream != null)
                {
                    return contentStream;
                }

                // Adapters are unwrapped one layer per pass of the loop.
                var streamAdapter = stream as IStreamAdapter;
                if (streamAdapter != null)
                {
                    stream = streamAdapter.InnerStream;
                }
                else
                {
                    return null;
                }
            }

            return null;
        }
    }

}
