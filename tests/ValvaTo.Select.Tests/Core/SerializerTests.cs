using System;
using System.IO;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Api.StandardExtractions;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    /// <summary>Rules of the core's serializers (each option of Options) over the SDK's types, with the core's own value formatter.</summary>
    public class SerializerTests
    {
        private static ITypeSerializerContext Context(Options options)
        {
            return new TypeSerializerContext(TypeSerializerFactory.Default, options, new JsonPrimitiveValueFormatter());
        }

        private static string Write(object value, ITypeSerializerContext context)
        {
            var text = new StringWriter();
            TypeSerializerFactory.Default.GetSerializer(value.GetType(), ODataFormat.Json).Serialize(context, value, text);
            return text.ToString();
        }

        private static T Read<T>(string json, ITypeSerializerContext context)
        {
            return (T)TypeSerializerFactory.Default.GetSerializer(typeof(T), ODataFormat.Json).Deserialize(context, null, new StringReader(json), typeof(T));
        }

        private static FuturesAndOptionsSearchRequest Request()
        {
            var request = new FuturesAndOptionsSearchRequest
            {
                ExerciseStyle = ExerciseStyle.European,
                PreferredIdentifierType = IdentifierType.Ric,
                Identifier = "ES*",
                StrikePrice = NumericComparison.CreateNumericValueComparison(ComparisonOperator.GreaterThan, 12.5m),
                ExpirationDate = DateComparison.CreateDateValueComparison(ComparisonOperator.LessThan, new DateTimeOffset(2030, 6, 1, 0, 0, 0, TimeSpan.FromHours(2))),
            };
            request.ExchangeCodes.Add("EUX");
            request.ExchangeCodes.Add("CME");
            return request;
        }

        [Fact]
        public void EnumsAtTheirDefaultAreWrittenOnlyWhenTheOptionAsks()
        {
            var request = Request();
            Assert.DoesNotContain("\"IdentifierType\"", Write(request, Context(new Options())));
            Assert.DoesNotContain("\"PutCall\"", Write(request, Context(new Options())));
            var json = Write(request, Context(Options.MicrosoftV6Client));
            Assert.Contains("\"IdentifierType\":\"NONE\"", json);
            Assert.Contains("\"ExerciseStyle\":\"European\"", json);

            // The default enums written under the option read back as they were: the plain one as its default, the nullable one as null.
            var back = Read<FuturesAndOptionsSearchRequest>(json, Context(Options.MicrosoftV6Client));
            Assert.Equal(IdentifierType.NONE, back.IdentifierType);
            Assert.Null(back.PutCall);
            Assert.Equal(ExerciseStyle.European, back.ExerciseStyle);
            Assert.Equal(IdentifierType.Ric, back.PreferredIdentifierType);
            Assert.Equal(new[] { "EUX", "CME" }, back.ExchangeCodes);
        }

        [Theory]
        [InlineData(true, "\"@odata.type\":\"#ValvaTo.Select.Api.Search.NumericValueComparison\"")]
        [InlineData(false, "\"@odata.type\":\"#NumericValueComparison\"")]
        public void NestedDerivedTypeDeclaredAsItsBaseCarriesItsTypeAndReadsBack(bool fullNames, string typeMember)
        {
            var context = Context(new Options { DontUseRelativeTypeNames = fullNames });
            var json = Write(Request(), context);
            Assert.Contains("\"StrikePrice\":{" + typeMember, json);

            var back = Read<FuturesAndOptionsSearchRequest>(json, context);
            var strike = Assert.IsType<NumericValueComparison>(back.StrikePrice);
            Assert.Equal(ComparisonOperator.GreaterThan, strike.ComparisonOperator);
            Assert.Equal(12.5m, strike.Value);
            var expiry = Assert.IsType<DateValueComparison>(back.ExpirationDate);
            Assert.Equal(new DateTimeOffset(2030, 6, 1, 0, 0, 0, TimeSpan.FromHours(2)), expiry.Value);

            // Without the type member the abstract base cannot be built.
            Assert.ThrowsAny<SerializerException>(() => Read<FuturesAndOptionsSearchRequest>("{\"StrikePrice\":{\"Value\":1}}", context));
        }

        [Fact]
        public void PatchWritesOnlyTheChangedProperties()
        {
            var request = Request();
            ((IDssChangeTracking)request).ChangeTrackingEnabled = true;
            request.Identifier = "new \"one\"";

            var context = Context(Options.MicrosoftV6Client);
            var patch = context.SetPatch(true);
            Assert.False(context.IsPatch);
            Assert.Equal("{\"Identifier\":\"new \\\"one\\\"\"}", Write(request, patch));
            Assert.Contains("\"ExchangeCodes\"", Write(request, context));
        }

        [Fact]
        public void UnknownMembersThrowOnlyWhenPropertiesAreValidated()
        {
            const string json = "{\"Identifier\":\"X\",\"Bogus\":1,\"Nested\":{\"a\":{\"b\":[1]}},\"List\":[\"a\",{\"b\":2}],\"Description\":\"d\"}";
            var e = Assert.Throws<FormatSerializerException>(() => Read<FuturesAndOptionsSearchRequest>(json, Context(new Options { ValidateProperties = true })));
            Assert.Contains("Bogus", e.Message);

            var back = Read<FuturesAndOptionsSearchRequest>(json, Context(new Options()));
            Assert.Equal("X", back.Identifier);
            Assert.Equal("d", back.Description);
        }

        [Fact]
        public void MalformedValuesAreSerializerExceptions()
        {
            var context = Context(new Options());
            Assert.Throws<FormatSerializerException>(() => Read<FuturesAndOptionsSearchRequest>("{\"ExerciseStyle\":\"Sideways\"}", context));
            Assert.Throws<FormatSerializerException>(() => Read<PackageDelivery>("{\"CreateDateTime\":\"2024-13-01T00:00Z\"}", context));
        }
    }
}
