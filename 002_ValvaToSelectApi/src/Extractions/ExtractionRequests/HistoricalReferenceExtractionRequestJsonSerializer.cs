/*
 * Converts HistoricalReferenceExtractionRequest objects to and from OData JSON. On the write side,
 * SerializeProperties emits ContentFieldNames, IdentifierList and Condition in that fixed order,
 * and during a patch it leaves out properties the request does not report as changed. On the read
 * side, GetBuilderProvider returns a nested object builder. Its GetObjectValueBuilderProvider
 * supplies builders for nested property values, and its Add stores each named value on the
 * request. Nested objects are never written or built here; that work goes to serializers obtained
 * from the context's TypeSerializerFactory.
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

    internal class HistoricalReferenceExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest> {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
            // The tracker is set only when the context is writing a patch and the request
            // implements IDssChangeTracking. In every other case it stays null, all three
            // properties are written, and change state is never consulted.
            var valueChangeTracker = (serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null);
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("ContentFieldNames"))) {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null rather than skipped, so the property
                // name written just above is always followed by a value.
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
                // The lookup uses the list's runtime type, so it sees a derived list type rather
                // than only InstrumentIdentifierListBase. GetType cannot be called on null, so a
                // null list falls back to the declared base type, and null is passed on as the
                // value.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false);
            }
            if ((valueChangeTracker == null || valueChangeTracker.HasPropertyChanged("Condition"))) {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition), null, false);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
            return new HistoricalReferenceExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        
        public class HistoricalReferenceExtractionRequestObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest> {
            public HistoricalReferenceExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest), existingObject) {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // Every case below casts this.Value and assigns through it, so a request must
                // exist first. Without this check, the first recognised name would throw
                // NullReferenceException.
                if ((this.Value == null)) {
                    this.Value = new ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest();
                }
                switch (name) {
                    // The request's current collection is passed to ConvertToCollection together
                    // with the parsed value. If the result is not a DssCollection<string>, the
                    // cast throws InvalidCastException.
                    case "ContentFieldNames":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest)(this.Value)).ContentFieldNames = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest)(this.Value)).ContentFieldNames, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // The parsed value is cast directly, so it must already be an
                    // InstrumentIdentifierListBase, a subclass of it, or null; anything else
                    // throws InvalidCastException.
                    case "IdentifierList":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest)(this.Value)).IdentifierList = ((ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest)(this.Value)).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names this type doesn't know go to the base builder, with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "ContentFieldNames":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        // This differs from writing, which looks up the serializer by runtime
                        // type. Here the builder for a nested list comes from the serializer
                        // registered for the declared base type.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
