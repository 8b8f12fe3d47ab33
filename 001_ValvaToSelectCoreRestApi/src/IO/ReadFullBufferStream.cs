using System.IO;

namespace ValvaTo.Select.Core.RestApi.IO
{
    /// <summary>
    /// Ensures the underlying source for this stream is completely read before
    /// this reads returns for synchronous readers (IMediatTypeFormatter webapi supported async!)
    /// </summary>
    public class ReadFullBufferStream : DelegatingStream
    {
        public ReadFullBufferStream(Stream innerStream) : base(innerStream)
        {
        }

        /// <summary>
        /// Loops until count bytes are read or the inner stream returns 0, so a short result means
        /// end of stream.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int totalRead = 0;
            int read;
            do
            {
                read = base.Read(buffer, offset + totalRead, count - totalRead);
                totalRead += read;
            } while (read > 0 && totalRead < count);

            return totalRead;
        }
    }
}
