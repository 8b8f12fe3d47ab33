/*
 * Tests the core's JSON serializers on the SDK's request types, all through one context built from
 * the client's options and primitive value formatter. Write looks up a serializer by the value's
 * runtime type and writes to a string, and Read looks one up for the asked type and parses a
 * string back. Most tests write the futures-and-options request built by Request, then match parts
 * of the text or read it back, covering default enums, derived nested values, patch output,
 * unknown members and malformed values.
 */
using System;
using System.IO;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Api.Core.Serializers.Json;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Api.StandardExtractions;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    /// <summary>Rules of the core's serializers over the SDK's types, with the options and value formatter that the SDK's client uses.</summary>
    public class SerializerTests
    {
        private static readonly ITypeSerializerContext Context = new TypeSerializerContext(TypeSerializerFactory.Default, Options.MicrosoftV6Client, new JsonPrimitiveValueFormatterClient());

        private static string Write(object value, ITypeSerializerContext context)
        {
            var text = new StringWriter();
            // The serializer is picked by the value's runtime type, so a derived request is
            // written with its own serializer.
            TypeSerializerFactory.Default.GetSerializer(value.GetType(), ODataFormat.Json).Serialize(context, value, text);
            return text.ToString();
        }

        private static T Read<T>(string json)
        {
            return (T)TypeSerializerFactory.Default.GetSerializer(typeof(T), ODataFormat.Json).Deserialize(Context, null, new StringReader(json), typeof(T));
        }

        private static FuturesAndOptionsSearchRequest Request()
        {
            // IdentifierType and PutCall are left at their defaults. StrikePrice and
            // ExpirationDate get values built by the comparison factories, which the later tests
            // read back as NumericValueComparison and DateValueComparison.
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
        public void EnumsAtTheirDefaultAreWrittenAndReadBack()
        {
            var json = Write(Request(), Context);
            // An enum left at its default is still written, as NONE, rather than being skipped.
            Assert.Contains("\"IdentifierType\":\"NONE\"", json);
            Assert.Contains("\"ExerciseStyle\":\"European\"", json);

            // The default enums written under the SDK's options read back as they were: the plain one as its default, the nullable one as null.
            var back = Read<FuturesAndOptionsSearchRequest>(json);
            Assert.Equal(IdentifierType.NONE, back.IdentifierType);
            Assert.Null(back.PutCall);
            Assert.Equal(ExerciseStyle.European, back.ExerciseStyle);
            Assert.Equal(IdentifierType.Ric, back.PreferredIdentifierType);
            Assert.Equal(new[] { "EUX", "CME" }, back.ExchangeCodes);
        }

        [Fact]
        public void NestedDerivedTypeDeclaredAsItsBaseCarriesItsTypeAndReadsBack()
        {
            var json = Write(Request(), Context);
            // The type member comes first in the nested object, naming the derived type that Read
            // needs to build the value.
            Assert.Contains("\"StrikePrice\":{\"@odata.type\":\"#ValvaTo.Select.Api.Search.NumericValueComparison\"", json);

            var back = Read<FuturesAndOptionsSearchRequest>(json);
            var strike = Assert.IsType<NumericValueComparison>(back.StrikePrice);
            Assert.Equal(ComparisonOperator.GreaterThan, strike.ComparisonOperator);
            Assert.Equal(12.5m, strike.Value);
            var expiry = Assert.IsType<DateValueComparison>(back.ExpirationDate);
            // DateTimeOffset equality compares instants, so this holds for any offset the value is
            // read back with, as long as the instant is 2030-05-31 22:00 UTC.
            Assert.Equal(new DateTimeOffset(2030, 6, 1, 0, 0, 0, TimeSpan.FromHours(2)), expiry.Value);

            // Without the type member the abstract base cannot be built.
            Assert.ThrowsAny<SerializerException>(() => Read<FuturesAndOptionsSearchRequest>("{\"StrikePrice\":{\"Value\":1}}"));
        }

        [Fact]
        public void PatchWritesOnlyTheChangedProperties()
        {
            var request = Request();
            ((IDssChangeTracking)request).ChangeTrackingEnabled = true;
            // Tracking is switched on after Request filled the object, so only this change is
            // recorded; the quotes in the value show up escaped in the patch text.
            request.Identifier = "new \"one\"";

            Assert.Equal("{\"Identifier\":\"new \\\"one\\\"\"}", Write(request, Context.SetPatch(true)));
            // The same tracked object written without patch still gives every property,
            // ExchangeCodes among them.
            Assert.Contains("\"ExchangeCodes\"", Write(request, Context));

            // An unchanged complex property is left out whole, its value with its name.
            var govCorp = new GovCorpSearchRequest();
            ((IDssChangeTracking)govCorp).ChangeTrackingEnabled = true;
            // A fresh request with tracking on and one change gives a patch of that one property
            // only.
            govCorp.Identifier = "US*";
            Assert.Equal("{\"Identifier\":\"US*\"}", Write(govCorp, Context.SetPatch(true)));
        }

        [Fact]
        public void UnknownMembersAreSkipped()
        {
            // The unknown members are a number, a nested object and a mixed array, and a known
            // member follows them, so Description is read only if each unknown value is skipped as
            // a whole.
            const string json = "{\"Identifier\":\"X\",\"Bogus\":1,\"Nested\":{\"a\":{\"b\":[1]}},\"List\":[\"a\",{\"b\":2}],\"Description\":\"d\"}";
            var back = Read<FuturesAndOptionsSearchRequest>(json);
            Assert.Equal("X", back.Identifier);
            Assert.Equal("d", back.Description);
        }

        [Fact]
        public void MalformedValuesAreSerializerExceptions()
        {
            // "Sideways" names no ExerciseStyle member, and month 13 makes the date invalid; each
            // gives a format error rather than a default value.
            Assert.Throws<FormatSerializerException>(() => Read<FuturesAndOptionsSearchRequest>("{\"ExerciseStyle\":\"Sideways\"}"));
            Assert.Throws<FormatSerializerException>(() => Read<PackageDelivery>("{\"CreateDateTime\":\"2024-13-01T00:00Z\"}"));

            // A lenient lookup of a type without a serializer gives null; a strict one after it still throws.
            Assert.Null(TypeSerializerFactory.Default.GetSerializer(typeof(NoSerializer), ODataFormat.Json, true));
            Assert.Throws<SerializerException>(() => TypeSerializerFactory.Default.GetSerializer(typeof(NoSerializer), ODataFormat.Json));
        }

        /// <summary>
        /// A type with no members, used only to look up a serializer the factory does not have.
        /// </summary>
        private class NoSerializer
        {
        }
    }
}
