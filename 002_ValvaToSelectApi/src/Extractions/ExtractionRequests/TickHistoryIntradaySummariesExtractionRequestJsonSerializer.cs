/*
 * Maps TickHistoryIntradaySummariesExtractionRequest to and from OData JSON. SerializeProperties
 * writes the three request properties in a fixed order and uses change tracking to trim the output
 * during a patch. For reading, GetBuilderProvider creates an object builder. That builder's Add
 * assigns parsed values onto a request it creates lazily, and GetObjectValueBuilderProvider names
 * the builder to use for each nested value. The identifier list and condition are delegated to
 * serializers from the context's TypeSerializerFactory, in both directions.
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

    internal class TickHistoryIntradaySummariesExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest> {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
            var valueChangeTracker = (serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null);
            // The property names tested here are the same strings the entity's setters pass to
            // OnPropertyChanged, so a rename must change both places together.
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("ContentFieldNames"))) {
                writer.NamedProperty("ContentFieldNames");
                // The entity starts with an empty DssCollection, so a request made with new writes
                // "ContentFieldNames":[]. This null branch is reached only when null is assigned,
                // for example through Create(null, list, condition).
                if ((value.ContentFieldNames == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (string item in value.ContentFieldNames) {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("IdentifierList"))) {
                writer.NamedProperty("IdentifierList");
                // The serializer is chosen from the list's runtime type when one exists. A null
                // list uses InstrumentIdentifierListBase for the lookup instead, and Serialize is
                // then handed null as the value.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false);
            }
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("Condition"))) {
                writer.NamedProperty("Condition");
                // This follows the same pattern as IdentifierList, with
                // TickHistoryIntradaySummariesCondition as the fallback lookup type and as the
                // declared type passed to Serialize.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition), null, false);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
            // Each call returns a fresh builder carrying existingObject into the base constructor,
            // so two parses never share builder state.
            return new TickHistoryIntradaySummariesExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        
        public class TickHistoryIntradaySummariesExtractionRequestObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest> {
            public TickHistoryIntradaySummariesExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest), existingObject) {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // The request is created on the first Add only if Value is still null, so an
                // object already held as Value is filled in place rather than replaced.
                if ((this.Value == null)) {
                    this.Value = new ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest();
                }
                switch (name) {
                    // The result of ConvertToCollection, which also receives the request's
                    // existing collection, is cast to DssCollection<string>. A result of any other
                    // type throws InvalidCastException.
                    case "ContentFieldNames":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest)(this.Value)).ContentFieldNames = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest)(this.Value)).ContentFieldNames, value, null)));
                        // The builder hands itself back and returns true, signalling that the name
                        // was handled here.
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest)(this.Value)).IdentifierList = ((ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest)(this.Value)).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unrecognised names are delegated to the base builder with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "ContentFieldNames":
                        // List entries are built by a primitive string serializer whose converter
                        // runs each parsed value through formatter.ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        // The builder comes from the serializer for the declared condition type,
                        // not from any runtime subtype.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
