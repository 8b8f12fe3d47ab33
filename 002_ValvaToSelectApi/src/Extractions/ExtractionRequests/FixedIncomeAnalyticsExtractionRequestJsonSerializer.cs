/*
 * Writes a fixed-income analytics extraction request's two properties, ContentFieldNames and
 * IdentifierList, as JSON and reads them back through a nested builder. In a patch, only
 * properties that the request reports as changed through IDssChangeTracking are written. Reading
 * starts at GetBuilderProvider. Its builder supplies a value builder per property key and stores
 * each finished value in Add, on a request it creates when none exists. Any other property name is
 * handed to the base classes.
 */
using System.Runtime.CompilerServices;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    internal class FixedIncomeAnalyticsExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<FixedIncomeAnalyticsExtractionRequest>
    {
        protected override void SerializeProperties(FixedIncomeAnalyticsExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changed-only support
            var trackingValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // Outside a patch, trackingValue is null and both properties are written. In a patch,
            // an unchanged property is omitted rather than written as null.
            if (trackingValue == null || trackingValue.HasPropertyChanged("ContentFieldNames")) 
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null and an empty collection as [], so a
                // receiver can tell the two apart.
                if (value.ContentFieldNames == null)
                { writer.Null(); } 
                else 
                { 
                    // BeginArray and EndArray must stay paired around the items, or the JSON
                    // object is left unbalanced.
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
                // A non-null list is written by the serializer for its runtime type. A null list
                // falls back to the InstrumentIdentifierListBase serializer and is still passed to
                // Serialize.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
            } 
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is handed to the builder. Add creates a new request only when the
            // builder's Value is still null.
            return new FixedIncomeAnalyticsExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class FixedIncomeAnalyticsExtractionRequestObjectBuilder : JsonObjectBuilderBase<FixedIncomeAnalyticsExtractionRequest>
        {
            public FixedIncomeAnalyticsExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(FixedIncomeAnalyticsExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the request before the switch means that even a name passed to the base
                // class leaves Value non-null.
                Value = Value ?? new FixedIncomeAnalyticsExtractionRequest();
                switch (name)
                {
                    // ConvertToCollection combines the current collection (empty on a new request)
                    // with the incoming value. Casting the result to DssCollection<string> throws
                    // if it is another type.
                    case "ContentFieldNames":
                        ((FixedIncomeAnalyticsExtractionRequest)Value).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FixedIncomeAnalyticsExtractionRequest)Value).ContentFieldNames, value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    // The value is expected already built. A wrong type throws
                    // InvalidCastException, and null is stored as null.
                    case "IdentifierList":
                        ((FixedIncomeAnalyticsExtractionRequest)Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unlisted names go to the base class, with throwOnException passed along
                // unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // Each array item is read as a string through the formatter's
                        // ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(base.SerializerContext, null);
                    case "IdentifierList":
                        // Reading uses the declared base type, while writing picks the serializer
                        // by runtime type.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(base.SerializerContext, null);
                }
                // Other keys fall through to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
