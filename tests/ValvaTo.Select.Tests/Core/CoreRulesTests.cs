using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ValvaTo.Select.Core.RestApi.Extensions;
using ValvaTo.Select.Core.RestApi.Helpers;
using ValvaTo.Select.Core.RestApi.IO;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Threading.Tasks;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    public class DateTimeParserTests
    {
        [Fact]
        public void ParsesOffsetsAndFractions()
        {
            Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 5, 123, TimeSpan.FromMinutes(-330)), new DateTimeParser("2024-01-02T03:04:05.123-05:30").Parse());
            Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 0, TimeSpan.Zero), new DateTimeParser("2024-01-02T03:04Z").Parse());
        }

        [Theory]
        [InlineData("2024-02-30T00:00Z")]
        [InlineData("2024-01-02T03:04:05")]
        [InlineData("2024-1-2T03:04Z")]
        public void MalformedDatesAreRejected(string text)
        {
            Assert.ThrowsAny<FormatException>(() => new DateTimeParser(text).Parse());
            Assert.Null(new DateTimeParser(text).TryParseDate());
        }
    }

    public class HelperTests
    {
        [Fact]
        public void Base64SafeFormRoundTripsWithoutUnsafeCharacters()
        {
            var bytes = new byte[] { 0xfb, 0xff, 0xfe, 0x01 };
            var safe = bytes.ToBase64Safe(stripPadding: true);
            Assert.Equal("-__-AQ", safe);
            Assert.Equal(bytes, safe.Base64SafeToByteArray());
            Assert.Equal("+//+AQ==", bytes.ToBase64String());
            Assert.Equal("text ü", "text ü".ToBase64Safe().FromBase64Safe());
        }

        [Fact]
        public void VersionNamesTheProcessBitnessInPlaceOfItsRevision()
        {
            Assert.Equal("1.2.3." + (Environment.Is64BitProcess ? "64" : "32"), new Version(1, 2, 3, 4).GetByBitVersion());
            Assert.Equal("", ((Version)null).GetByBitVersion());
        }

        [Fact]
        public void RunSyncGivesTheResultOrTheExceptionOfTheTask()
        {
            Assert.Equal(42, AsyncHelper.RunSync(async () => { await Task.Yield(); return 42; }));
            Assert.Throws<InvalidOperationException>(() => AsyncHelper.RunSync(async () => { await Task.Yield(); throw new InvalidOperationException(); }));
        }
    }

    public class RetryPolicyTests
    {
        [Fact]
        public void EachPolicyGivesItsAttemptsAndDelays()
        {
            TimeSpan delay;
            var interval = new IntervalRetry(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5));
            Assert.True(interval.ShouldRetry(0, 503, true, null, out delay));
            Assert.Equal(TimeSpan.FromSeconds(1), delay);
            Assert.True(interval.ShouldRetry(1, 503, true, null, out delay));
            Assert.Equal(TimeSpan.FromSeconds(5), delay);
            Assert.False(interval.ShouldRetry(2, 503, true, null, out delay));

            var linear = new LinearRetry(TimeSpan.FromMilliseconds(10), 2);
            Assert.True(linear.ShouldRetry(1, 0, true, new IOException(), out delay));
            Assert.Equal(TimeSpan.FromMilliseconds(10), delay);
            Assert.False(linear.ShouldRetry(2, 0, true, new IOException(), out delay));

            Assert.False(new NoRetry().ShouldRetry(0, 503, true, null, out delay));
        }

        [Theory]
        [InlineData(404)]
        [InlineData(501)]
        public void ClientErrorsAndNotImplementedAreNotRetried(int status)
        {
            TimeSpan delay;
            Assert.False(RetryPolicy.ThreeTimesNoDelay.ShouldRetry(0, status, true, null, out delay));
        }

        [Fact]
        public void RetryCallsAgainUntilSuccessAndThenGivesUp()
        {
            var calls = 0;
            Assert.Equal(3, RetryPolicy.Retry(() => { if (++calls < 3) throw new IOException(); return calls; }, new LinearRetry(TimeSpan.Zero, 5)));
            calls = 0;
            Assert.Throws<IOException>(() => RetryPolicy.Retry(() => { calls++; throw new IOException(); }, new LinearRetry(TimeSpan.Zero, 2)));
            Assert.Equal(3, calls);
            calls = 0;
            Assert.Throws<IOException>(() => RetryPolicy.Retry(() => { calls++; throw new IOException(); }, RetryPolicy.None));
            Assert.Equal(1, calls);
        }
    }

    public class StreamTests
    {
        private static readonly byte[] Data = Enumerable.Range(0, 10000).Select(i => (byte)(i * 7)).ToArray();

        /// <summary>A stream that hands out at most a few bytes a read, and can break once.</summary>
        private class TricklingStream : MemoryStream
        {
            private readonly int _chunk;
            public int BreakAt = -1;

            public TricklingStream(byte[] data, int chunk) : base(data) { _chunk = chunk; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (BreakAt >= 0 && Position >= BreakAt)
                {
                    BreakAt = -1;
                    throw new IOException("connection broke");
                }
                return base.Read(buffer, offset, Math.Min(count, _chunk));
            }
        }

        private static byte[] ReadAll(Stream stream, int bufferSize)
        {
            var result = new MemoryStream();
            var buffer = new byte[bufferSize];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                result.Write(buffer, 0, read);
            }
            return result.ToArray();
        }

        [Fact]
        public void PreviewStreamPreviewsWithoutLosingBytes()
        {
            var stream = new PreviewStream(new MemoryStream(Data));
            var preview = ReadAll(stream.Preview(100), 64);
            Assert.Equal(Data.Take(100), preview);
            Assert.Equal(Data, ReadAll(stream, 150));
        }

        [Fact]
        public void ReadFullBufferStreamFillsTheBuffer()
        {
            var stream = new TricklingStream(Data, 7).WithFullBufferReading();
            var buffer = new byte[1000];
            Assert.Equal(1000, stream.Read(buffer, 0, buffer.Length));
            Assert.Equal(Data.Take(1000), buffer);
        }

        [Fact]
        public void ResillientStreamRestartsAtTheOffsetWhereItBroke()
        {
            long? resumedFrom = null;
            var first = new TricklingStream(Data, 100) { BreakAt = 4000 };
            var stream = new ResillientStream(first, new LinearRetry(TimeSpan.Zero, 1), from =>
            {
                resumedFrom = from;
                var rest = new MemoryStream(Data.Skip((int)from).ToArray());
                return Task.FromResult<Stream>(rest);
            });
            Assert.Equal(Data, ReadAll(stream, 512));
            Assert.Equal(4000, resumedFrom);
        }
    }
}
