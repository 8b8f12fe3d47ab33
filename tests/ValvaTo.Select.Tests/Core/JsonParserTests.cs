/*
 * Checks that the JSON parser rejects cut-off input and a member without its colon by throwing a
 * FormatSerializerException.
 */
using System.IO;
using ValvaTo.Select.Api.Core.Serializers.Json;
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
            // Same serializer options and value formatter as the SDK's client, so the parser is
            // tested as the client runs it.
            var context = new TypeSerializerContext(TypeSerializerFactory.Default, Options.MicrosoftV6Client, new JsonPrimitiveValueFormatterClient());
            return new JsonODataParser(new StringReader(json)).Parse(new JsonObjectBuilderBase<object>(context, typeof(object), null), null);
        }

        [Theory]
        [InlineData("{\"a\": 1")]
        [InlineData("{\"a\" 1}")]
        public void MalformedJsonIsAFormatSerializerException(string json)
        {
            Assert.Throws<FormatSerializerException>(() => Parse(json));
        }
    }
}
