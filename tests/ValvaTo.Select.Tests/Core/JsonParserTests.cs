using System.IO;
using ValvaTo.Select.Api.Core.Serializers.Json;
using ValvaTo.Select.Api.EvaluationConnect;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Xunit;

namespace ValvaTo.Select.Tests.Core
{
    public class JsonParserTests
    {
        private static object Parse(string json)
        {
            var context = new TypeSerializerContext(TypeSerializerFactory.Default, null, new JsonPrimitiveValueFormatter());
            return new JsonODataParser(new StringReader(json)).Parse(new JsonObjectBuilderBase<object>(context, typeof(object), null), null);
        }

        [Theory]
        [InlineData("{\"a\": 1")]
        [InlineData("{\"a\" 1}")]
        public void MalformedJsonIsAFormatSerializerException(string json)
        {
            Assert.Throws<FormatSerializerException>(() => Parse(json));
        }

        /// <summary>A member whose value is null is not handed to the builder: each kind of value keeps the default of a new object.</summary>
        [Fact]
        public void NullMembersReadAsTheirDefaults()
        {
            const string json = "{\"ChallengeId\":\"c1\",\"SubmissionTime\":null,\"Type\":null,\"Version\":null,\"ValidatedBond\":null,\"Attachments\":null,"
                + "\"Outcome\":{\"NewPrice\":null,\"NewPriceType\":null,\"Accepted\":true}}";
            var context = new TypeSerializerContext(TypeSerializerFactory.Default, Options.MicrosoftV6Client, new JsonPrimitiveValueFormatterClient());
            var challenge = (Challenge)TypeSerializerFactory.Default.GetSerializer(typeof(Challenge), ODataFormat.Json).Deserialize(context, null, new StringReader(json), typeof(Challenge));

            var fresh = new Challenge();
            Assert.Equal("c1", challenge.ChallengeId);
            Assert.Equal(fresh.SubmissionTime, challenge.SubmissionTime);
            Assert.Equal(fresh.Type, challenge.Type);
            Assert.Equal(fresh.Version, challenge.Version);
            Assert.Null(challenge.ValidatedBond);
            Assert.Empty(challenge.Attachments);
            Assert.True(challenge.Outcome.Accepted);
            Assert.Null(challenge.Outcome.NewPrice);
            Assert.Null(challenge.Outcome.NewPriceType);
        }
    }
}
