/*
 * Writes a fund-allocation extraction request as a JSON object and rebuilds one from parsed JSON.
 * SerializeProperties writes ContentFieldNames as a string array, then passes IdentifierList and
 * Condition to serializers fetched from the context's TypeSerializerFactory. The nested builder
 * works in two steps per property. GetObjectValueBuilderProvider first supplies a builder for the
 * nested value, then Add stores the finished value on the request, creating the request when the
 * builder holds none. Names the switches don't list go to the base classes.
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
    /// Serializes a FundAllocationExtractionRequest to JSON and supplies its builder. In a patch,
    /// only changed properties are written.
    /// </summary>
    internal class FundAllocationExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<FundAllocationExtractionRequest>
    {
        protected override void SerializeProperties(FundAllocationExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changed-only support
            var trackingValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // trackingValue is null when not patching, or when the request doesn't implement
            // IDssChangeTracking, and then every property is written. In a patch, an unchanged
            // property is left out, not written as null.
            if (trackingValue == null || trackingValue.HasPropertyChanged("ContentFieldNames")) 
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection becomes JSON null, while an empty one becomes []. For example,
                // ["X"] is written as a one-item array.
                if (value.ContentFieldNames == null)
                { writer.Null(); } 
                else 
                { 
                    // BeginArray and EndArray must stay paired around the items to keep the JSON
                    // balanced.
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
                // A non-null list selects its serializer by runtime type, so a derived list type
                // is written by its own serializer. A null list falls back to the base type's
                // serializer, which still receives the null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
            } 
            if (trackingValue == null || trackingValue.HasPropertyChanged("Condition")) 
            { 
                writer.NamedProperty("Condition"); 
                // Same pattern for Condition: runtime type when set, FundAllocationCondition when
                // null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(FundAllocationCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(FundAllocationCondition), null, false);
            } 
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // The builder receives existingObject and only creates a request itself when its Value
            // is null.
            return new FundAllocationExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class FundAllocationExtractionRequestObjectBuilder : JsonObjectBuilderBase<FundAllocationExtractionRequest>
        {
            public FundAllocationExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(FundAllocationExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created before the switch, so the first call of any name yields a
                // request, and later calls fill the same instance.
                Value = Value ?? new FundAllocationExtractionRequest();
                switch (name)
                {
                    // The current collection and the incoming value go to ConvertToCollection. The
                    // cast to DssCollection<string> throws InvalidCastException if the result is
                    // another type.
                    case "ContentFieldNames":
                        ((FundAllocationExtractionRequest)Value).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FundAllocationExtractionRequest)Value).ContentFieldNames, value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    // The value is expected already built by the provider for this key. A wrong
                    // type throws, while null is stored.
                    case "IdentifierList":
                        ((FundAllocationExtractionRequest)Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Setting the ref parameter to this and returning true marks the name as
                    // handled by this builder.
                    case "Condition":
                        ((FundAllocationExtractionRequest)Value).Condition = (FundAllocationCondition)value;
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
                        // Reading looks up the declared base type, whereas writing picks the
                        // serializer by the value's runtime type.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Condition":
                        // The condition's builder comes from the serializer registered for
                        // FundAllocationCondition itself.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(FundAllocationCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                }
                // Any other key falls through to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
