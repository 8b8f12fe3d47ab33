/*
 * Writes an estimates-summary extraction request as a JSON object and reads one back through a
 * nested builder class. SerializeProperties writes ContentFieldNames as a string array, then
 * passes IdentifierList and Condition to serializers fetched from the context's
 * TypeSerializerFactory. For reading, GetBuilderProvider returns the nested builder. That
 * builder's GetObjectValueBuilderProvider supplies a builder for each property's nested value, and
 * its Add stores each finished value on a request it creates on first use. Property names not
 * listed here are handed to the base classes, both when supplying value builders and when storing
 * values.
 */
using System.Runtime.CompilerServices;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    /// <summary>
    /// Serializes an EstimatesSummaryExtractionRequest to JSON and supplies the builder that reads
    /// one back. When the context is a patch, only properties the request reports as changed are
    /// written.
    /// </summary>
    internal class EstimatesSummaryExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<EstimatesSummaryExtractionRequest>
    {
        protected override void SerializeProperties(EstimatesSummaryExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changed-only support
            var trackingValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // trackingValue is null outside a patch, or when the value doesn't implement
            // IDssChangeTracking, and then every property is written. In a patch, a property not
            // reported as changed is left out of the object entirely rather than written as null.
            if (trackingValue == null || trackingValue.HasPropertyChanged("ContentFieldNames")) 
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null and an empty one as [], so the two
                // cases stay distinct on the wire; for example, ["A","B"] is written as a two-item
                // array.
                if (value.ContentFieldNames == null)
                { writer.Null(); } 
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
            if (trackingValue == null || trackingValue.HasPropertyChanged("IdentifierList")) 
            { 
                writer.NamedProperty("IdentifierList"); 
                // A non-null list selects its serializer by runtime type, so a derived identifier
                // list is written by its own serializer. A null list falls back to the declared
                // base type, and the null is still passed to Serialize.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
            } 
            if (trackingValue == null || trackingValue.HasPropertyChanged("Condition")) 
            { 
                writer.NamedProperty("Condition"); 
                // Same lookup as IdentifierList: the runtime type is used when Condition is set,
                // and EstimatesSummaryCondition is used when it is null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(EstimatesSummaryCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(EstimatesSummaryCondition), null, false);
            } 
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is handed to the builder. Add creates a new request only while the
            // builder's Value is still null.
            return new EstimatesSummaryExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class EstimatesSummaryExtractionRequestObjectBuilder : JsonObjectBuilderBase<EstimatesSummaryExtractionRequest>
        {
            public EstimatesSummaryExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EstimatesSummaryExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created before the switch, so even a name passed to the base
                // class leaves Value non-null. Later calls then fill the same instance.
                Value = Value ?? new EstimatesSummaryExtractionRequest();
                switch (name)
                {
                    // ConvertToCollection gets the current collection together with the incoming
                    // value, and its result is cast to DssCollection<string>. A result of any
                    // other type throws InvalidCastException.
                    case "ContentFieldNames":
                        ((EstimatesSummaryExtractionRequest)Value).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((EstimatesSummaryExtractionRequest)Value).ContentFieldNames, value, (string)null);
                        // Returns this builder through the ref parameter and returns true to
                        // report the name as handled.
                        oDataObjectBuilder = this;
                        return true;
                    // The value arrives already built by the provider from
                    // GetObjectValueBuilderProvider. The direct cast throws if the type doesn't
                    // fit, while null is stored as null.
                    case "IdentifierList":
                        ((EstimatesSummaryExtractionRequest)Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((EstimatesSummaryExtractionRequest)Value).Condition = (EstimatesSummaryCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unlisted names go to the base class, with throwOnException passed along
                // unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Chooses the builder provider for a property's nested value by JSON property
                // name.
                switch (key)
                {
                    case "ContentFieldNames":
                        // Each array item of ContentFieldNames is read as a string through the
                        // formatter's ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(base.SerializerContext, null);
                    case "IdentifierList":
                        // Reading looks the serializer up by the declared base type, whereas
                        // writing picks it by the value's runtime type.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Condition":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EstimatesSummaryCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                }
                // Any other key falls through to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
