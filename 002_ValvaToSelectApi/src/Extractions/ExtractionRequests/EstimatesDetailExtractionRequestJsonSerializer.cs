/*
 * Converts an EstimatesDetailExtractionRequest to and from OData JSON. For writing,
 * SerializeProperties emits ContentFieldNames, IdentifierList and Condition in that order, and
 * hands the two object-valued properties to serializers from the context's TypeSerializerFactory.
 * For reading, GetBuilderProvider supplies a nested builder. The parser asks its
 * GetObjectValueBuilderProvider for a builder for each property value, then passes the finished
 * value to Add. Both directions use the same name strings, so renaming one place alone stops that
 * property from round-tripping.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class EstimatesDetailExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<EstimatesDetailExtractionRequest>
    {
        protected override void SerializeProperties
            (EstimatesDetailExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is set only when serializing a patch and the value implements
            // IDssChangeTracking. A patch of a value without change tracking still writes every
            // property.
            IDssChangeTracking tracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (tracker == null || tracker.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null and an empty one as an empty array, so
                // the two cases stay distinct on the wire.
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ContentFieldNames)
                    {
                        writer.String(item);
                    }

                    writer.EndArray();
                }
            }

            if (tracker == null || tracker.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");

                // When a list is present, the serializer is looked up by its runtime type, so a
                // derived identifier list is written by its own serializer. A null list falls back
                // to the base type's serializer. The declared type given to Serialize stays the
                // base type in both cases.
                serializerContext.TypeSerializerFactory.GetSerializer
                    (value.IdentifierList == null ? typeof(InstrumentIdentifierListBase) : value.IdentifierList.GetType(), "json", false).Serialize(
                    serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
            }

            if (tracker == null || tracker.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");

                // This uses the same runtime-type lookup as IdentifierList, applied to the
                // condition.
                serializerContext.TypeSerializerFactory.GetSerializer
                    (value.Condition == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition) : value.Condition.GetType(), "json", false).Serialize(
                    serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition), null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder. existingObject goes to the base builder, so parsed
            // values can land on an object that already exists.
            return new EstimatesDetailExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class EstimatesDetailExtractionRequestObjectBuilder : JsonObjectBuilderBase<EstimatesDetailExtractionRequest>
        {
            public EstimatesDetailExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesDetailExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created only on the first property and only when no object is
                // already held.
                this.Value = this.Value ?? new EstimatesDetailExtractionRequest();

                switch (name)
                {
                    // The current collection and the parsed value both go into
                    // ConvertToCollection. The result is cast back to DssCollection<string>, and a
                    // result of another type throws InvalidCastException.
                    case "ContentFieldNames":
                        ((EstimatesDetailExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection((ObservableCollection<string>)((EstimatesDetailExtractionRequest)this.Value).ContentFieldNames, value);
                        // Handing back this builder keeps later properties of the same object
                        // flowing into it.
                        oDataObjectBuilder = this;
                        return true;
                    // A null value is stored as null. Any value that is not an
                    // InstrumentIdentifierListBase throws InvalidCastException in the cast below.
                    case "IdentifierList":
                        ((EstimatesDetailExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((EstimatesDetailExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // Values for ContentFieldNames are read by a string primitive serializer
                        // whose converter turns each parsed value into a string through the
                        // formatter.
                        return ((JsonPrimitiveSerializer<string>)
                            (new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)))).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        // No instance exists yet while parsing, so the builder comes from the
                        // serializer registered for the declared base type, not a runtime type.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition), "json", false)
                            .GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
