namespace ValvaTo.Select.Api.Core
{
    using System.IO;
    using ValvaTo.Select.Api.Core.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// Writes and reads a value as JSON with the SDK's own type serializers, for a request body or
    /// a response that does not go through the OData pipeline.
    /// </summary>
    internal static class JsonHelper
    {
        public static string SerializeObject(object value)
        {
            var writer = new StringWriter();
            TypeSerializerFactory.Default.GetSerializer(value.GetType(), ODataFormat.Json).Serialize(CreateContext(), value, writer);
            return writer.ToString();
        }

        public static T DeserializeObject<T>(string json)
        {
            return (T)TypeSerializerFactory.Default.GetSerializer(typeof(T), ODataFormat.Json).Deserialize(CreateContext(), null, new StringReader(json), typeof(T));
        }

        private static ITypeSerializerContext CreateContext()
        {
            return new TypeSerializerContext(TypeSerializerFactory.Default, Options.MicrosoftV6Client, new JsonPrimitiveValueFormatterClient());
        }
    }
}
