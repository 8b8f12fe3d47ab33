/*
 * Converts a StarmineExtractionRequest to and from JSON, covering its ContentFieldNames and
 * IdentifierList properties. Writing puts the string list inline and hands the identifier list to
 * a serializer from the context's factory. Reading goes through the nested builder: for each key,
 * GetObjectValueBuilderProvider supplies the builder for the value, and Add stores the result on a
 * request created lazily.
 */
#pragma warning disable

using System;




using System.Diagnostics.CodeAnalysis;


using ValvaTo.Select.Core.RestApi;

using ValvaTo.Select.Core.RestApi.Domain;

using ValvaTo.Select.Core.RestApi.SelectExpand;

using ValvaTo.Select.Core.RestApi.Serializers;

using ValvaTo.Select.Core.RestApi.Serializers.Json;

using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests

{
    internal class StarmineExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<StarmineExtractionRequest>
    {
        protected override void SerializeProperties(StarmineExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, tracking
            // is null and both properties are always written. In a patch, a property that was not
            // reported as changed is left out.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // Null is written as JSON null rather than as an empty array.
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var i in value.ContentFieldNames)
                    {
                        writer.String(i);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");

                // The runtime type selects the serializer for a non-null SubjectIdentifierList
                // subclass. A null list falls back to the declared type, because GetType cannot be
                // called on null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(SubjectIdentifierList), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(SubjectIdentifierList));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new StarmineExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class StarmineExtractionRequestObjectBuilder : JsonObjectBuilderBase<StarmineExtractionRequest>
        {
            public StarmineExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(StarmineExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first Add only, so later properties land on the
                // same instance.
                Value = Value ?? new StarmineExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames":
                        // The current list is passed along with the parsed value. A result that is
                        // not a DssCollection<string> fails the cast.
                        Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(Value.ContentFieldNames, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        // The value must be null or a SubjectIdentifierList, as built by the
                        // provider below; anything else throws on the cast.
                        Value.IdentifierList = (SubjectIdentifierList)(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unknown names go to the base class, together with throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // Elements are read as primitives converted with ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(SerializerContext);
                    case "IdentifierList":
                        // The builder is chosen by the declared type, since no runtime type exists
                        // yet while reading.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(SubjectIdentifierList), "json").GetBuilderProvider(SerializerContext);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
