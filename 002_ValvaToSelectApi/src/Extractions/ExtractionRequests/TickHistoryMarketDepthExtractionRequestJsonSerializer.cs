/*
 * Serializes TickHistoryMarketDepthExtractionRequest to OData JSON and rebuilds it from parsed
 * JSON. Writing goes through SerializeProperties, which emits ContentFieldNames, then
 * IdentifierList, then Condition. During a patch, it drops any property the change tracker does
 * not report as changed. Reading goes through the builder from GetBuilderProvider. That builder
 * creates the request on first use, assigns each recognised name in Add, and picks builders for
 * nested values in GetObjectValueBuilderProvider. Nested objects go to serializers from the
 * context's TypeSerializerFactory.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using System;

    internal class TickHistoryMarketDepthExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest> {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
            // As an example, take a patch where the tracker reports only Condition as changed. The
            // output then holds just the "Condition" property, and the other two are left out.
            var valueChangeTracker = (serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null);
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("ContentFieldNames"))) {
                writer.NamedProperty("ContentFieldNames");
                if ((value.ContentFieldNames == null)) {
                    writer.Null();
                }
                else {
                    // BeginArray and EndArray must bracket the items. Each entry becomes one JSON
                    // string in enumeration order, and an empty collection gives [].
                    writer.BeginArray();
                    foreach (string item in value.ContentFieldNames) {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("IdentifierList"))) {
                writer.NamedProperty("IdentifierList");
                // The lookup is keyed on the runtime type, so a derived identifier list is seen as
                // its own type. A null list uses the base type instead, because GetType would
                // throw on null.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false);
            }
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("Condition"))) {
                writer.NamedProperty("Condition");
                // A null condition is still written through a serializer, looked up by the
                // declared TickHistoryMarketDepthCondition type, with null as the value.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition), null, false);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
            return new TickHistoryMarketDepthExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        
        public class TickHistoryMarketDepthExtractionRequestObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest> {
            public TickHistoryMarketDepthExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest), existingObject) {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // Each case below dereferences this.Value through a cast, so the request has to
                // exist before the switch. Otherwise the first recognised name would throw
                // NullReferenceException.
                if ((this.Value == null)) {
                    this.Value = new ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest();
                }
                // C# string switches compare ordinally and case-sensitively. A name such as
                // "condition" in lower case misses every case and goes to the base builder.
                switch (name) {
                    // ConvertToCollection receives the request's current collection along with the
                    // parsed value. Its result must be a DssCollection<string>, or the cast throws
                    // InvalidCastException.
                    case "ContentFieldNames":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest)(this.Value)).ContentFieldNames = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest)(this.Value)).ContentFieldNames, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest)(this.Value)).IdentifierList = ((ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)(value));
                        oDataObjectBuilder = this;
                        return true;
                    // The value is cast straight to TickHistoryMarketDepthCondition, so it must be
                    // that type, a subclass, or null. Anything else throws InvalidCastException.
                    case "Condition":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest)(this.Value)).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names fall through to the base builder, which is called with the
                // caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "ContentFieldNames":
                        // Each string entry is produced by a primitive serializer that passes the
                        // parsed value to formatter.ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                // Keys other than the three request properties get whatever builder the base class
                // supplies.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
