using System;
using System.IO;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    ///     Common serialization support.
    /// </summary>
    public abstract class TypeSerializerBase : ITypeSerializer
    {
        /// <summary>
        /// Writes the object through the given writer; selection limits which members are written.
        /// </summary>
        public abstract void Serialize(
            ITypeSerializerContext serializerContext,
            object @object,
            IODataWriter writer,
            Type referenceType = null,
            ISelectExpandAdapter selection = null,
            bool isRoot = false);

        /// <summary>
        /// Supplies the builders the parser uses to fill existingObject or create a new one.
        /// </summary>
        public abstract IODataBuilderProvider GetBuilderProvider(
            ITypeSerializerContext serializerContext, object existingObject = null);

        public void Serialize(
            ITypeSerializerContext serializerContext, 
            object @object, 
            TextWriter writer)
        {
            // Serializer context and its Options must be non-null; the Base64 setting for the body
            // comes from them.
            IODataWriter jsonWriter =
                new JsonODataWriter(writer, false, 20, 
                    serializerContext.Options.SafeBase64EncodingForBody);
            // Text output uses no reference type, a selection that restricts nothing, and non-root
            // mode.
            Serialize(serializerContext, @object, jsonWriter, null, new NullSelectExpand(), false);
        }

        /// <param name="referenceType">Used to aid the serialization — the <see cref="System.Type"/> of the existing 
        /// object being populated (i.e. x.Deserialize(data, x.GetType()))</param>
        public virtual object Deserialize(
            ITypeSerializerContext serializerContext, 
            object @object, 
            TextReader reader,
            Type referenceType)
        {
            JsonODataParser jsonParser = new JsonODataParser(reader);
            // The parser populates the passed object through the builder provider, and the parsed
            // result is returned.
            return jsonParser.Parse(GetBuilderProvider(serializerContext,
                @object), @object);
        }
    }
}
