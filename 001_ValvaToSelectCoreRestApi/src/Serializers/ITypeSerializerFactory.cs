/*
 * Finds a serializer by CLR type, by full type name with a reference type, or by EDM primitive
 * name, each for a format. Only the CLR type lookup defaults its format, to ODataFormat.Json.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    using System;

    public interface ITypeSerializerFactory
    {
        ITypeSerializer GetSerializer(Type type, string format = ODataFormat.Json, bool ignoreResourceNotFoundException = false);
        ITypeSerializer GetSerializer(string fullTypeName, Type referenceType, string format, bool ignoreResourceNotFoundException = false);
        ITypeSerializer GetPrimitiveSerializer(string edmTypeName, string format, bool ignoreResourceNotFoundException = false);
    }
}
