/*
 * Converts a SymbolCrossReferenceExtractionRequest to JSON and back. SerializeProperties writes
 * ContentFieldNames, IdentifierList and Condition in that order: the string list is written
 * inline, and the two objects go to serializers resolved through the context's factory. When
 * reading, GetBuilderProvider returns the nested builder. The parser asks
 * GetObjectValueBuilderProvider how to build each key's value, then calls Add with the built
 * value, which is assigned to one lazily created request.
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
    internal class SymbolCrossReferenceExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<SymbolCrossReferenceExtractionRequest>
    {
        protected override void SerializeProperties(SymbolCrossReferenceExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is consulted only when serializerContext.IsPatch is true and the
            // value implements IDssChangeTracking. Otherwise all three properties are written. A
            // patch that only changed IdentifierList emits only "IdentifierList".
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A missing list is written as JSON null, while an empty one becomes [], so
                // readers can tell them apart.
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var i in value.ContentFieldNames)
                    {
                        // Elements are written one by one, in the list's enumeration order.
                        writer.String(i);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");

                // A non-null list is written by the serializer for its actual subclass. A null
                // list uses InstrumentIdentifierListBase, because GetType on null would throw.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase));
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");

                // The same rule applies to Condition, with SymbolCrossReferenceCondition as the
                // type used for null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SymbolCrossReferenceExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class SymbolCrossReferenceExtractionRequestObjectBuilder : JsonObjectBuilderBase<SymbolCrossReferenceExtractionRequest>
        {
            public SymbolCrossReferenceExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(SymbolCrossReferenceExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first Add only when nothing exists yet, so all
                // properties accumulate on one object.
                Value = Value ?? new SymbolCrossReferenceExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames":
                        // ConvertToCollection gets the existing list and the parsed value. Its
                        // result must be a DssCollection<string>, or the cast throws
                        // InvalidCastException.
                        Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(Value.ContentFieldNames, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        // This is a direct cast, so the value must be null or an
                        // InstrumentIdentifierListBase, which the builder returned for this key
                        // produces.
                        Value.IdentifierList = (InstrumentIdentifierListBase)(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        Value.Condition = (Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition)(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names outside the three properties fall through to the base class, with
                // throwOnException passed on.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // Array elements are parsed as primitives and converted with
                        // ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(SerializerContext);
                    case "IdentifierList":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(SerializerContext);
                    case "Condition":
                        // While reading, the declared Condition type picks the builder; the write
                        // path uses the runtime type instead.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition), "json").GetBuilderProvider(SerializerContext);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
