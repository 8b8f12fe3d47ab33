/*
 * Turns a source stream into a read-only stream fed by a background task that fills fixed-size
 * blocks ahead of the reader. The task fills a pooled block with one source read and queues it;
 * Read copies from the queue head and returns drained blocks to the pool. Two auto-reset events
 * pass control between them, and at most _maxBlocks blocks are queued. A worker exception is
 * stored and rethrown from Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTo.Select.Core.RestApi.IO
{
    /// <summary>
    /// Maintains a number of buffers that contains sections of a stream.
    /// This class works asynchronously and should improve performance of reading streams where the outputstream doesnt have to wait for previous chunk to complete.
    /// The incomming HttpContent is read asynchronously in the background and the buffers are reused as memory is copied out.
    /// </summary>
    public class AsyncBufferedStream : Stream, IStreamAdapter
    {
        /// <summary>
        /// Filled blocks in source order. Guarded by _locker, because the worker enqueues while
        /// Read dequeues.
        /// </summary>
        private readonly Queue<ShadowBuffer> _shadowBuffers = new Queue<ShadowBuffer>();
        private readonly Stack<ShadowBuffer> _bufferPool = new Stack<ShadowBuffer>();
        private volatile bool _endOfStream;
        /// <summary>
        /// Set by the worker on an empty source read or an exception, and by Dispose. _endOfStream
        /// follows only once the queue is also empty.
        /// </summary>
        private volatile bool _endOfSourceStreamOrCancelled;
        private volatile int _shadowBuffersReady;

        private readonly object _locker = new object();

        private readonly EventWaitHandle _freeBufferSignal = new AutoResetEvent(true);
        /// <summary>
        /// Both events start signalled, so each side's first wait returns at once; every wait is
        /// therefore followed by a fresh check of the count.
        /// </summary>
        private readonly EventWaitHandle _readyBufferSignal = new AutoResetEvent(true);

        /// <summary>
        /// Bytes pulled from the source so far; this runs ahead of Position by whatever is still
        /// queued.
        /// </summary>
        private long _bufferedPosition;
        private volatile Exception _exception;
        private readonly Stream _sourceStream;
        private readonly BufferedStreamOptions _options;
        private readonly int _maxBlocks;
        private Task _worker;
        private bool _disposed;

        public AsyncBufferedStream(Stream sourceStream, BufferedStreamOptions options = null)
        {
            if (sourceStream == null) throw new ArgumentNullException("sourceStream");
            _sourceStream = sourceStream;
            _options = options ?? BufferedStreamOptions.Default;

            // The defaults give 32768 / 4096 = 8 blocks. A MaxBufferBytes below BlockSize, such as
            // 1024 / 4096 = 0, still gives 2.
            _maxBlocks = Math.Max(2, _options.MaxBufferBytes/_options.BlockSize);

            if (!_options.WaitForFirstReadBeforeBuffering)
            {
                _worker = ReadStreamAsync(_sourceStream);
            }
        }

        public override bool CanRead
        {
            get { return _sourceStream.CanRead; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_disposed) throw new ObjectDisposedException(typeof(AsyncBufferedStream).Name);

            if (_exception != null) ExceptionDispatchInfo.Capture(_exception).Throw();

            // With WaitForFirstReadBeforeBuffering set, which is the default, the worker starts
            // here; until then, Seek is allowed.
            if (_worker == null) _worker = ReadStreamAsync(_sourceStream);

            var totalRead = 0;

            // Loops until count bytes are copied or the stream ends, so one call can span several
            // blocks: 10000 bytes from 4096-byte blocks takes two full blocks and 1808 bytes from
            // a third.
            while (!_endOfStream && count > 0)
            {
                if (_shadowBuffersReady == 0)
                {
                    _readyBufferSignal.WaitOne();
                }

                // Still empty after the wait: end the stream only once the source is exhausted,
                // otherwise wait again. The count is read again after the end flag, because the
                // worker may queue its last buffer and then set the flag between the two checks.
                if (_shadowBuffersReady == 0)
                {
                    if (_endOfSourceStreamOrCancelled && _shadowBuffersReady == 0)
                        _endOfStream = true;
                    continue; // loop around to outer while
                }

                ShadowBuffer currentBuffer;
                lock (_locker)
                {
                    // Only the head is read here, and the worker touches only blocks it has not
                    // yet queued, so the copy can run outside the lock.
                    currentBuffer = _shadowBuffers.Peek();
                }

                var copied = currentBuffer.Read(buffer, offset, count);
                offset += copied;
                count -= copied;
                totalRead += copied;
                Position += copied;

                // A drained block is dequeued and pooled under the lock, and the end flag is
                // recomputed together with the count. The free signal then wakes a worker that is
                // waiting for room.
                if (currentBuffer.IsEndOfBuffer)
                {
                    lock (_locker)
                    {
                        _shadowBuffers.Dequeue();
                        _bufferPool.Push(currentBuffer);

                        _shadowBuffersReady = _shadowBuffers.Count();
                        _endOfStream = _endOfSourceStreamOrCancelled && _shadowBuffersReady == 0;
                    }
                    _freeBufferSignal.Set();
                }
            }
            // An exception stored by the worker during this call is thrown instead of returning
            // the bytes already copied.
            if (_exception != null) ExceptionDispatchInfo.Capture(_exception).Throw();
            return totalRead;
        }

        private Task ReadStreamAsync(Stream stream)
        {
            return Task.Run(() =>
                {
                    try
                    {
                        while (!_endOfSourceStreamOrCancelled)
                        {
                            // When the queue is full, the worker waits for Read to free a block.
                            // It checks again afterwards, because an early or Dispose-driven wake
                            // may leave the queue still full.
                            if (_shadowBuffersReady >= _maxBlocks)
                            {
                                _freeBufferSignal.WaitOne();
                            }
                            if (_shadowBuffersReady < _maxBlocks)
                            {
                                // ReadIntoBuffer overwrites a pooled block and resets its read
                                // offset.
                                var newShadowBuffer = GetBufferFromPool();
                                var newBufferCount = newShadowBuffer.ReadIntoBuffer(stream);
                                Interlocked.Add(ref _bufferedPosition, newBufferCount);
                                lock (_locker)
                                {
                                    // An empty read is not queued, so Read never peeks a block
                                    // with nothing in it.
                                    if (newShadowBuffer.Length > 0)
                                    {
                                        _shadowBuffers.Enqueue(newShadowBuffer);
                                    }
                                    _shadowBuffersReady = _shadowBuffers.Count();
                                }
                                _readyBufferSignal.Set();
                                // Only an empty read ends the source; a short read, as a network
                                // stream gives, is queued and reading goes on.
                                if (newShadowBuffer.Length == 0)
                                {
                                    _endOfSourceStreamOrCancelled = true;
                                    _readyBufferSignal.Set();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The end flag is set before the exception is stored. The ready signal
                        // then wakes a waiting Read, which throws at its next exception check.
                        _endOfSourceStreamOrCancelled = true;
                        _exception = ex;
                        _readyBufferSignal.Set();
                    }
                });
        }

        private ShadowBuffer GetBufferFromPool()
        {
            lock (_locker)
            {
                if (_bufferPool.Count > 0)
                {
                    return _bufferPool.Pop();
                }
            }
            return new ShadowBuffer(_options.BlockSize);
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override bool CanSeek
        {
            get
            {
                // Once buffering has begun, the source has been read ahead of Position, so seeking
                // is refused.
                if (_worker != null) return false;
                return _sourceStream.CanSeek;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            if (!_sourceStream.CanSeek)
                throw new NotSupportedException("The source stream does not support seeking.");
            
            if (_worker != null)
                throw new InvalidOperationException("Seek is not allowed once the buffers have started loading. Set WaitForFirstReadBeforeBuffering = true if you need the ability to seek before reading.");

            Position = _sourceStream.Seek(offset, origin);
            _bufferedPosition = Position;

            return Position;
        }

        /// <summary>
        /// A plain counter advanced by Read and set by Seek; assigning it moves neither the source
        /// nor the buffers.
        /// </summary>
        public override long Position
        {
            get; set;
        }

        public long BufferedPosition
        {
            get { return _bufferedPosition; }
        }


        public override void Flush()
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException("AsyncBufferedStream is readonly");
        }

        public override long Length
        {
            get { return _sourceStream.Length; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_disposed) return;
            _disposed = true;

            // The end flag plus the free signal let a worker waiting for room leave its loop. The
            // wait is capped at one minute before the source and the events are disposed.
            _endOfSourceStreamOrCancelled = true;
            _freeBufferSignal.Set();
            if (_worker != null)
            {
                _worker.Wait(TimeSpan.FromMinutes(1));
                _worker.Dispose();
            }
            if (_sourceStream != null && _options.DisposeSourceStream)
            {
                _sourceStream.Dispose();
            }

            _readyBufferSignal.Dispose();
            _freeBufferSignal.Dispose();
        }

        private class ShadowBuffer
        {
            private readonly byte[] _bytes;
            private int _offset;

            public int Length { get; private set; }

            public bool IsEndOfBuffer
            {
                get { return _offset >= Length; }
            }

            public ShadowBuffer(int size)
            {
                _bytes = new byte[size];
            }

            public int Read(byte[] buffer, int offset, int count)
            {
                // Copies whichever is smaller, the bytes remaining or the bytes asked for: with
                // Length 4096, offset 4000 and count 500, it copies 96 bytes.
                var bytesToCopy = Math.Min(count, Length - _offset);
                Buffer.BlockCopy(_bytes, _offset, buffer, offset, bytesToCopy);
                _offset += bytesToCopy;
                return bytesToCopy;
            }

            public int ReadIntoBuffer(Stream stream)
            {
                // A single source read, which may return fewer bytes than the array holds; a
                // result of 0 marks the end of the source.
                Length = stream.Read(_bytes, 0, _bytes.Length);
                _offset = 0;
                return Length;
            }

        }

        Stream IStreamAdapter.InnerStream
        {
            get { return _sourceStream; }
        }
    }
}
