/*
 * Handles JSON for the InstrumentIdentifierListBase type itself, which contributes no properties
 * of its own here. SerializeProperties writes nothing. The nested builder's Add and
 * GetObjectValueBuilderProvider pass every call straight to the base builder.
 */
#pragma warning disable 1591
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.Xml.Serialization;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class InstrumentIdentifierListBaseJsonSerializer : OdataJsonTypeSerializerBase<InstrumentIdentifierListBase>
    {
        /// <summary>
        /// The body is empty, so no property of this type is written by this serializer.
        /// </summary>
        protected override void SerializeProperties(InstrumentIdentifierListBase value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // The builder is given the existingObject unchanged and creates no instance itself.
            return new InstrumentIdentifierListBaseObjectBuilder(serializerContext, existingObject);
        }

        public class InstrumentIdentifierListBaseObjectBuilder : JsonObjectBuilderBase<InstrumentIdentifierListBase>
        {
            public InstrumentIdentifierListBaseObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentIdentifierListBase), existingObject)
            {
            }

            /// <summary>
            /// No names are handled here, so unlike the subtypes' builders, Add never creates Value
            /// itself. Every name is resolved by the base, with the caller's throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No key has a nested builder of its own at this level, so the base decides for
                // every key.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

#pragma warning restore 1591
