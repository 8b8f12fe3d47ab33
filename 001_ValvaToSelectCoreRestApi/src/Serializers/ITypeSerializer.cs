/*
 * Converts objects to and from text for one type. Serialize writes to a plain TextWriter or to an
 * IODataWriter, Deserialize reads from a TextReader, and GetBuilderProvider gives the builders
 * used to construct values while reading.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    using System;
    using System.IO;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    public interface ITypeSerializer
    {
        void Serialize(ITypeSerializerContext serializerContext, object @object, TextWriter writer);
        /// <summary>
        /// The reference type, the selection and isRoot default to null, null and false, so calls
        /// for nested values can leave them out.
        /// </summary>
        void Serialize(ITypeSerializerContext serializerContext, object @object, IODataWriter writer, Type referenceType = null, ISelectExpandAdapter selection = null, bool isRoot = false);
        /// <summary>
        /// Takes an existing object along with the reference type and returns the result as a plain
        /// object.
        /// </summary>
        object Deserialize(ITypeSerializerContext serializerContext, object @object, TextReader reader, Type referenceType);
        IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject = null);
    }
}
