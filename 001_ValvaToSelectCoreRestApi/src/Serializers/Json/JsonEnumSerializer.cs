/*
 * Converts enum values for OData JSON. Reading uses the context formatter's enum conversion, and
 * writing emits the enum's name as a JSON string. Both are passed as the primitive serializer's
 * two delegates.
 */
using System;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    /// <summary>
    /// Serializer for enum request
    /// </summary>
    /// <typeparam name="T">Enum type</typeparam>
    public class JsonEnumSerializer<T> : JsonPrimitiveSerializer<T>
    {
        public JsonEnumSerializer()
            : base(
                (formatter, parsedValue) => formatter.ConvertToEnum<T>(parsedValue, null),
                (writer, enumValue) => writer.String(enumValue.ToString()))
        {
        }

        public override object Deserialize(ITypeSerializerContext serializerContext, object @object, System.IO.TextReader reader, Type referenceType)
        {
            var result = base.Deserialize(serializerContext, @object, reader, referenceType);
            // The base result goes through the same enum conversion again, so the caller receives
            // a T boxed as object whatever shape the base returned.
            return ToPrimitive(serializerContext.PrimitiveValueFormatter, result);
        }
    }
}
