/*
 * Wraps another stream and passes reads, writes, seeks, flushes, and length and position changes
 * straight to it, so a subclass overrides only the members whose behavior it changes. The inner
 * stream is set once in the constructor and exposed through InnerStream. The wrapper owns it:
 * disposing the wrapper disposes the inner stream too.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Core.RestApi.IO
{
    /// <summary>
    /// A stream that forwards every call to an inner stream; subclasses override what they change.
    /// </summary>
    public abstract class DelegatingStream : Stream, IStreamAdapter
    {
        /// <summary>
        /// Null is rejected here so every forwarding member can use InnerStream without its own
        /// check.
        /// </summary>
        protected DelegatingStream(Stream innerStream)
        {
            if (innerStream == null)
            {
                throw new ArgumentNullException("innerStream");
            }
            InnerStream = innerStream;
        }

        public Stream InnerStream { get; private set; }

        public override bool CanRead { get { return InnerStream.CanRead; } }

        public override bool CanSeek { get { return InnerStream.CanSeek; } }

        public override bool CanWrite { get { return InnerStream.CanWrite; } }

        public override long Length { get { return InnerStream.Length; } }

        public override long Position
        {
            get { return InnerStream.Position; }
            set { InnerStream.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return InnerStream.Read(buffer, offset, count);
        }

        /// <summary>
        /// Forwarded directly so the inner stream's own asynchronous read runs with the caller's
        /// cancellation token, rather than the base Stream implementation.
        /// </summary>
        public override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return InnerStream.ReadAsync(buffer, offset, count, cancellationToken);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return InnerStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            InnerStream.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            InnerStream.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            InnerStream.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose closes the inner stream; a finalizer call, with disposing
            // false, leaves it untouched.
            if (disposing)
            {
                InnerStream.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
