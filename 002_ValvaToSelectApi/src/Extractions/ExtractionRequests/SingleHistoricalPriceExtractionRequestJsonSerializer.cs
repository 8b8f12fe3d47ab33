/*
 * Converts a SingleHistoricalPriceExtractionRequest to JSON and builds one back from parsed JSON.
 * Writing emits ContentFieldNames, IdentifierList and Condition in that order: the string list is
 * written inline, and the two object properties go to serializers taken from the context's
 * factory. Reading starts from the nested builder returned by GetBuilderProvider. For each key,
 * the parser asks GetObjectValueBuilderProvider how to build the value, then passes the finished
 * value to Add, which stores it on a request created on first use.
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
    internal class SingleHistoricalPriceExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<SingleHistoricalPriceExtractionRequest>
    {
        protected override void SerializeProperties(SingleHistoricalPriceExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Tracking is used only when IsPatch is true and the value implements
            // IDssChangeTracking. Otherwise it is null and all three properties are written. For
            // example, a patch that only set Condition writes just "Condition".
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null list is written as JSON null and an empty list as [], so the two stay
                // distinct in the output.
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

                // The serializer is picked by runtime type, so a subclass of
                // InstrumentIdentifierListBase is written with its own properties. When the list
                // is null, the declared base type is used instead, because calling GetType on null
                // would throw.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase));
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");

                // Condition follows the same rule: its runtime type when set,
                // SingleHistoricalPriceCondition when null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SingleHistoricalPriceExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class SingleHistoricalPriceExtractionRequestObjectBuilder : JsonObjectBuilderBase<SingleHistoricalPriceExtractionRequest>
        {
            public SingleHistoricalPriceExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(SingleHistoricalPriceExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A request is created only if none exists yet, so successive Add calls fill the
                // same object instead of replacing it.
                Value = Value ?? new SingleHistoricalPriceExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames":
                        // The formatter receives the current list and the parsed value. Its result
                        // is cast to DssCollection<string>, so any other collection type throws
                        // InvalidCastException here.
                        Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(Value.ContentFieldNames, value);
                        // Returning this as the builder tells the caller to keep adding to this
                        // same object.
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        // This is a plain cast, so the value must be null or an
                        // InstrumentIdentifierListBase, which is what the builder for this key
                        // produces.
                        Value.IdentifierList = (InstrumentIdentifierListBase)(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        Value.Condition = (Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition)(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Any other name, along with throwOnException, is left to the base class.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        // Each array element is parsed as a primitive and turned into a string by
                        // ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(SerializerContext);
                    case "IdentifierList":
                        // Unlike the write path, the reader is looked up by the declared base type
                        // rather than a runtime type.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(SerializerContext);
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition), "json").GetBuilderProvider(SerializerContext);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
