using System;
using System.IO;
using System.Linq;

namespace ValvaTo.Select.Core.RestApi.IO
{
    /// <summary>
    /// Lets callers read the first bytes ahead of time; those bytes are replayed to later reads
    /// before the inner stream resumes.
    /// </summary>
    public class PreviewStream : DelegatingStream
    {
        private const int BufferSize = 4096;

        private MemoryStream _preview;

        public PreviewStream(Stream innerStream) : base(innerStream)
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_preview != null)
            {
                var buffered = _preview.Read(buffer, offset, count);
                // The preview served the whole request; otherwise it is dropped and the rest comes
                // from the inner stream, after the preview bytes already copied.
                if (buffered >= count) return buffered;
                _preview = null;
                return buffered + base.Read(buffer, offset + buffered, count - buffered);
            }
            return base.Read(buffer, offset, count);
        }

        public override long Position
        {
            // Reports the logical position by subtracting the preview bytes not yet replayed.
            get { return _preview == null ? base.Position : base.Position - _preview.Length + _preview.Position; }
            set
            {
                // Seeking drops any unread preview bytes.
                _preview = null;
                base.Position = value;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            _preview = null;
            return base.Seek(offset, origin);
        }

        /// <summary>
        /// Loads and returns the first bytes into the stream, allowsing you to preview
        /// the content of the string (ie. read metadata).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">If there is an outstanding preview.</exception>
        public Stream Preview(int bytes)
        {
            if (_preview != null) throw new InvalidOperationException("PreviewStream does not support overlapping previews.");
            if (_preview == null) _preview = new MemoryStream();

            // Reads in chunks of at most 4096 bytes; a short read is taken as end of data.
            var size = Math.Min(bytes, BufferSize);
            var buffer = new byte[size];
            var total = 0;
            int count;
            do
            {
                // Reads the inner stream directly to bypass the replay logic in Read.
                count = base.InnerStream.Read(buffer, 0, size);
                total += count;
                _preview.Write(buffer, 0, count);
            }
            while (total < bytes && count >= size);

            // Returns a separate copy so the caller's reads do not move the replay buffer.
            var clone = new MemoryStream();
            _preview.Position = 0;
            _preview.CopyTo(clone);
            clone.Position = 0;
            _preview.Position = 0;
            return clone;
        }
    }
}
