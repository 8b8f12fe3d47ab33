namespace ValvaTo.Select.Core.RestApi.IO
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using Resilliency;
    using Threading.Tasks;

    public abstract class ResillientStreamBase : Stream
    {
        private readonly long? _length;
        private long _position;
        private readonly IRetryPolicy _retryPolicy;

        protected abstract Task<Stream> RestartStreamAsync(long from);

        protected Stream InnerStream { get; set; }

        protected ResillientStreamBase(Stream innerStream, IRetryPolicy retryPolicy)
        {
            if (innerStream == null)
            {
                throw new ArgumentNullException("innerStream");
            }

            InnerStream = innerStream;
            _retryPolicy = retryPolicy ?? RetryPolicy.None;
            _position = 0;
            try
            {
                _length = innerStream.Length;
            }
            catch (NotSupportedException)
            {
            } 
        }

        public override bool CanRead
        {
            get { return RetryOnError(() => InnerStream.CanRead); }
        }

        public override int ReadTimeout
        {
            get { return RetryOnError(() => InnerStream.ReadTimeout); }
            set { RetryOnError(() => InnerStream.ReadTimeout = value); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int read = RetryOnError(() => InnerStream.Read(buffer, offset, count));
            _position += read;
            return read;
        }

        public override bool CanWrite { get { return false; } }

        public override int WriteTimeout
        {
            get { return InnerStream.WriteTimeout; }
            set { InnerStream.WriteTimeout = value; }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public override void EndWrite(IAsyncResult asyncResult)
        {
            throw new NotSupportedException();
        }

        public override void WriteByte(byte value)
        {
            throw new NotSupportedException();
        }

        public override void Flush()
        {
            throw new NotSupportedException();
        }

        public override Task FlushAsync(CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override long Length
        {
            get { return _length ?? -1; }
        }

        public override long Position
        {
            get { return _position; }
            set { throw new NotSupportedException(); }
        }

        public override bool CanSeek { get { return false; } }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override bool CanTimeout
        {
            get { return RetryOnError(() => InnerStream.CanTimeout); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                InnerStream.Dispose();
            }

            base.Dispose(disposing);
        }

#if PORTABLE || PORTABLE40 || NETFX_CORE
#else
        public override async Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            var buffer = new byte[bufferSize];
            int read;
            while ((read = await RetryOnErrorAsync(() => InnerStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken))) > 0)
            {
                _position += read;
                await destination.WriteAsync(buffer, 0, read, cancellationToken);
            }
        }
#endif

        protected virtual void RetryOnError(Action method, bool isIdempotent = true)
        {
            RetryPolicy.Retry(method, _retryPolicy, isIdempotent, () => InnerStream = RestartStream(_position));
        }

        protected virtual T RetryOnError<T>(Func<T> method, bool isIdempotent = true)
        {
            return RetryPolicy.Retry(method, _retryPolicy, isIdempotent, () => InnerStream = RestartStream(_position));
        }

        protected virtual async Task RetryOnErrorAsync(Func<Task> method, bool isIdempotent = true)
        {
            await RetryPolicy.RetryAsync(method, _retryPolicy, isIdempotent, async () => InnerStream = await RestartStreamAsync(_position));
        }

        protected virtual async Task<T> RetryOnErrorAsync<T>(Func<Task<T>> method, bool isIdempotent = true)
        {
            return await RetryPolicy.RetryAsync(method, _retryPolicy, isIdempotent, async () => InnerStream = await RestartStreamAsync(_position));
        }

        protected virtual Stream RestartStream(long from)
        {
            return AsyncHelper.RunSync(() => RestartStreamAsync(from));
        }
    }
}
