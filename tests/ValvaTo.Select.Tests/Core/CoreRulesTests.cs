/*
 * Unit tests for core REST helpers that run without the server fixture: date-time parsing, retry
 * policies, resource link text round trips, EDM type names, the IoC resolver's defaults, and a
 * stream wrapper that fills a buffer across short reads. Most classes build their own objects and
 * check them directly. IocResolverTests changes the static resolver's registered provider, so
 * other code that resolves through it in the same run sees that change.
 */
using System;
using System.IO;
using System.Linq;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.Domain.Dsl;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.IO;
using ValvaTo.Select.Core.RestApi.IocProvider;
using ValvaTo.Select.Core.RestApi.Resilliency;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    public class DateTimeParserTests
    {
        [Fact]
        public void ParsesOffsetsAndFractions()
        {
            // The offset -05:30 is -330 minutes and the fraction .123 becomes the 123 milliseconds
            // argument. The second input has no seconds and ends in Z, so it parses to zero
            // seconds and a zero offset.
            Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 5, 123, TimeSpan.FromMinutes(-330)), new DateTimeParser("2024-01-02T03:04:05.123-05:30").Parse());
            Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 0, TimeSpan.Zero), new DateTimeParser("2024-01-02T03:04Z").Parse());
        }

        /// <summary>
        /// Each input breaks a different rule: the first names a day that does not exist, the
        /// second has neither an offset nor Z, and the third uses one-digit month and day fields.
        /// </summary>
        [Theory]
        [InlineData("2024-02-30T00:00Z")]
        [InlineData("2024-01-02T03:04:05")]
        [InlineData("2024-1-2T03:04Z")]
        public void MalformedDatesAreRejected(string text)
        {
            // ThrowsAny also accepts subclasses of FormatException. TryParseDate has to report the
            // same failure as null rather than throwing.
            Assert.ThrowsAny<FormatException>(() => new DateTimeParser(text).Parse());
            Assert.Null(new DateTimeParser(text).TryParseDate());
        }
    }

    public class RetryPolicyTests
    {
        [Fact]
        public void IntervalRetryGivesOneAttemptPerIntervalWithItsDelay()
        {
            TimeSpan delay;
            // The first ShouldRetry argument is the number of attempts so far. With two intervals,
            // attempt 0 waits the first interval, attempt 1 waits the second, and attempt 2 runs
            // past the list and is refused.
            var interval = new IntervalRetry(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5));
            Assert.True(interval.ShouldRetry(0, 503, true, null, out delay));
            Assert.Equal(TimeSpan.FromSeconds(1), delay);
            Assert.True(interval.ShouldRetry(1, 503, true, null, out delay));
            Assert.Equal(TimeSpan.FromSeconds(5), delay);
            Assert.False(interval.ShouldRetry(2, 503, true, null, out delay));
        }

        [Theory]
        [InlineData(404)]
        [InlineData(501)]
        public void ClientErrorsAndNotImplementedAreNotRetried(int status)
        {
            TimeSpan delay;
            // Both statuses are refused even on attempt 0, so the preset three-times policy gives
            // them no retries at all.
            Assert.False(RetryPolicy.ThreeTimesNoDelay.ShouldRetry(0, status, true, null, out delay));
        }

        [Fact]
        public void RetryGivesUpAfterThePolicysAttempts()
        {
            var calls = 0;
            // LinearRetry with two retries allows the first call plus two more, so three calls in
            // total. Once the policy refuses, Retry lets the last IOException escape. The zero
            // delay keeps the test fast.
            Assert.Throws<IOException>(() => RetryPolicy.Retry(() => { calls++; throw new IOException(); }, new LinearRetry(TimeSpan.Zero, 2)));
            Assert.Equal(3, calls);
        }
    }

    public class ResourceLinkTests
    {
        [Fact]
        public void LinkOfAnSdkTypeParsesBackFromItsText()
        {
            // The link is turned into text and parsed back, and both the entity type and the
            // relative URL have to survive the round trip.
            var link = ResourceLink<Schedule>.Parse(new ResourceLink<Schedule>("Schedules?$skiptoken=2").ToString());
            Assert.Equal(typeof(Schedule), link.EntityType);
            Assert.Equal("Schedules?$skiptoken=2", link.Url);
        }
    }

    public class ODataTypesTests
    {
        [Fact]
        public void TheIntKeywordIsEdmInt32()
        {
            Assert.Equal("Edm.Int32", ODataTypes.GetEdmType("int"));
        }
    }

    public class IocResolverTests
    {
        [Fact]
        public void ClearingTheProviderKeepsTheRegisteredDefaults()
        {
            // Passing null clears any custom provider, and the built-in registrations still have
            // to resolve afterwards.
            RestApiIocResolver.RegisterProvider(null);
            Assert.NotNull(RestApiIocResolver.Resolve<IQueryMetadataProvider>());
        }
    }

    public class StreamTests
    {
        /// <summary>
        /// Multiplying by 7 and casting to byte wraps past 255, so i = 37 gives 259, which becomes
        /// 3. The bytes vary, so a chunk copied to the wrong offset shows up in the comparison.
        /// </summary>
        private static readonly byte[] Data = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();

        /// <summary>A stream that hands out at most a few bytes a read.</summary>
        private class TricklingStream : MemoryStream
        {
            /// <summary>
            /// This is the maximum number of bytes that any single Read returns, whatever count the
            /// caller asks for.
            /// </summary>
            private readonly int _chunk;

            public TricklingStream(byte[] data, int chunk) : base(data) { _chunk = chunk; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                // The requested count is capped, so a request for 100 bytes returns at most _chunk
                // bytes.
                return base.Read(buffer, offset, Math.Min(count, _chunk));
            }
        }

        [Fact]
        public void ReadFullBufferStreamFillsTheBuffer()
        {
            // With 7-byte reads, filling 100 bytes needs 15 underlying reads: 14 full reads give
            // 98 bytes and a fifteenth read gives the last 2. A single Read on the wrapper still
            // has to report all 100.
            var stream = new TricklingStream(Data, 7).WithFullBufferReading();
            var buffer = new byte[100];
            Assert.Equal(100, stream.Read(buffer, 0, buffer.Length));
            Assert.Equal(Data.Take(100), buffer);
        }
    }
}
