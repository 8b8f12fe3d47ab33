using System;
using System.IO;
using System.Linq;
using ValvaTo.Select.Core.RestApi.IO;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    public class AsyncBufferedStreamTests
    {
        private static readonly byte[] Data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 31 + i / 256)).ToArray();

        /// <summary>A source that hands out at most a few bytes a read (as a network stream does) and can fail at an offset.</summary>
        private class TricklingStream : MemoryStream
        {
            private readonly int _chunk;
            private readonly int _failAt;
            public bool Disposed;

            public TricklingStream(int chunk, int failAt = -1) : base(Data) { _chunk = chunk; _failAt = failAt; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (_failAt >= 0 && Position >= _failAt) throw new IOException("connection broke");
                return base.Read(buffer, offset, Math.Min(count, _chunk));
            }

            protected override void Dispose(bool disposing) { Disposed = true; base.Dispose(disposing); }
        }

        private static byte[] ReadAll(Stream stream, int bufferSize)
        {
            var result = new MemoryStream();
            var buffer = new byte[bufferSize];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0) result.Write(buffer, 0, read);
            return result.ToArray();
        }

        private static BufferedStreamOptions Small(bool waitForFirstRead = false)
        {
            // 16-byte blocks and 4 of them: the worker must wait for the reader many times over.
            return new BufferedStreamOptions { BlockSize = 16, MaxBufferBytes = 64, WaitForFirstReadBeforeBuffering = waitForFirstRead };
        }

        [Theory]
        [InlineData(20000, 7)]
        [InlineData(5, 100)]
        public void DeliversEveryByteInOrderWhateverTheSourceAndReadSizes(int sourceChunk, int readSize)
        {
            using (var stream = new AsyncBufferedStream(new TricklingStream(sourceChunk), Small()))
            {
                Assert.Equal(Data, ReadAll(stream, readSize));
                Assert.Equal(Data.Length, stream.Position);
                Assert.Equal(0, stream.Read(new byte[10], 0, 10));
            }
        }

        [Fact]
        public void ASourceFailureSurfacesFromRead()
        {
            using (var stream = new AsyncBufferedStream(new TricklingStream(20000, failAt: 1000), Small()))
            {
                var e = Assert.Throws<IOException>(() => ReadAll(stream, 50));
                Assert.Equal("connection broke", e.Message);
            }
        }

        [Fact]
        public void SeeksOnlyBeforeBufferingStartsAndDisposesItsSource()
        {
            var source = new TricklingStream(20000);
            var stream = new AsyncBufferedStream(source, Small(waitForFirstRead: true));
            Assert.True(stream.CanSeek);
            Assert.Equal(19000, stream.Seek(19000, SeekOrigin.Begin));
            Assert.Equal(Data.Skip(19000), ReadAll(stream, 64));
            Assert.False(stream.CanSeek);
            Assert.Throws<InvalidOperationException>(() => stream.Seek(0, SeekOrigin.Begin));
            stream.Dispose();
            Assert.True(source.Disposed);
            Assert.Throws<ObjectDisposedException>(() => stream.Read(new byte[1], 0, 1));
        }
    }
}
