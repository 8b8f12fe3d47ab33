/*
 * Writes an EstimatesFootnotesCompanyExtractionRequest as OData JSON and rebuilds one from parsed
 * JSON. On output, the three properties are written in a fixed order, and the nested list and
 * condition are delegated to serializers from the TypeSerializerFactory. On input,
 * GetObjectValueBuilderProvider chooses how each property value is parsed, and Add then assigns
 * the parsed value to the request held by the builder. The same three name strings drive both
 * switches, so they must change together.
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

    internal class EstimatesFootnotesCompanyExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<EstimatesFootnotesCompanyExtractionRequest>
    {
        protected override void SerializeProperties
            (EstimatesFootnotesCompanyExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch, only properties the tracker reports as changed are written;
            // outside a patch every property is written.
            IDssChangeTracking tracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // If the value does not implement IDssChangeTracking, the tracker stays null even in a
            // patch, and all three properties are written.
            if (tracker == null || tracker.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // The request's backing field starts as a new empty DssCollection, so a fresh
                // request writes an empty array. Null is written only after the property is set to
                // null.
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

                // A present list is serialized by the serializer for its actual type, which lets
                // derived identifier lists write their own shape. A null list uses the base type's
                // serializer, and the declared type passed along remains
                // InstrumentIdentifierListBase.
                serializerContext.TypeSerializerFactory.GetSerializer
                    (value.IdentifierList == null ? typeof(InstrumentIdentifierListBase) : value.IdentifierList.GetType(), "json", false).Serialize(
                    serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
            }

            if (tracker == null || tracker.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");

                // A non-null condition is likewise written by the serializer for its runtime type.
                serializerContext.TypeSerializerFactory.GetSerializer
                    (value.Condition == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition) : value.Condition.GetType(), "json", false).Serialize(
                    serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition), null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made per call, carrying existingObject so that parsing can fill an
            // object the caller already holds.
            return new EstimatesFootnotesCompanyExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class EstimatesFootnotesCompanyExtractionRequestObjectBuilder : JsonObjectBuilderBase<EstimatesFootnotesCompanyExtractionRequest>
        {
            public EstimatesFootnotesCompanyExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesFootnotesCompanyExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A request is instantiated only if none is held yet, whether from existingObject
                // or from an earlier property.
                this.Value = this.Value ?? new EstimatesFootnotesCompanyExtractionRequest();

                switch (name)
                {
                    // ConvertToCollection receives the collection currently on the request along
                    // with the parsed value. Its result must be a DssCollection<string>, or the
                    // cast throws InvalidCastException.
                    case "ContentFieldNames":
                        ((EstimatesFootnotesCompanyExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection((ObservableCollection<string>)((EstimatesFootnotesCompanyExtractionRequest)this.Value).ContentFieldNames, value);
                        // Setting the ref to this builder tells the caller to keep sending this
                        // object's remaining properties here.
                        oDataObjectBuilder = this;
                        return true;
                    // The cast passes null through unchanged and throws InvalidCastException for a
                    // value of an unrelated type.
                    case "IdentifierList":
                        ((EstimatesFootnotesCompanyExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((EstimatesFootnotesCompanyExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names outside the three handled here go to the base builder with
                // throwOnException passed through unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // ContentFieldNames values are parsed by a string primitive serializer
                        // whose converter formats each parsed value as a string.
                        return ((JsonPrimitiveSerializer<string>)
                            (new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)))).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        // While parsing, there is no object to read a runtime type from, so the
                        // builder is taken from the serializer for the declared base type.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition), "json", false)
                            .GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
