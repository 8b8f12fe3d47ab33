/*
 * Wraps a stream so that failed reads are retried under a retry policy, resuming through a
 * caller-supplied callback that the retrying base class calls with its position.
 */
namespace ValvaTo.Select.Core.RestApi.IO
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using Resilliency;

    public class ResillientStream: ResillientStreamBase
    {
        private readonly Func<long, Task<Stream>> _resumeAsync;

        public ResillientStream(Stream innerStream, IRetryPolicy retryPolicy, Func<long, Task<Stream>> resumeAsync)
            :base(innerStream, retryPolicy)
        {
            _resumeAsync = resumeAsync;
        }

        /// <summary>
        /// from is the count of bytes the base has read so far, so the callback should return a
        /// stream that continues at that offset.
        /// </summary>
        protected override async Task<Stream> RestartStreamAsync(long from)
        {
            return await _resumeAsync(from);
        }
    }
}
