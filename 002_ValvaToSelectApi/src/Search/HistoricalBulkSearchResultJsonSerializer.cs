/*
 * Converts HistoricalBulkSearchResult to and from OData JSON. SerializeProperties writes the five
 * properties in a fixed order, and in patch mode it skips any property that the value's change
 * tracking does not report as changed. On reading, the nested builder's Add assigns each parsed
 * property onto a result object it creates lazily. GetObjectValueBuilderProvider gives the parser
 * element builders for the two array properties: Results items are read by the
 * HistoricalSearchResult serializer and ValidationMessages items are read as strings.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Search
{
    internal class HistoricalBulkSearchResultJsonSerializer : OdataJsonTypeSerializerBase<Search.HistoricalBulkSearchResult>
    {
        protected override void SerializeProperties(Search.HistoricalBulkSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracker means every property is written. That happens outside patch mode, and
            // also in patch mode when the value does not implement IDssChangeTracking.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("Results"))
            {
                writer.NamedProperty("Results");
                // A null list is written as JSON null, while an empty list is written as [].
                if(value.Results == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Results)
                    {
                        // Each element picks its serializer by its runtime type, so a subclass of
                        // HistoricalSearchResult is written by its own serializer. A null element
                        // falls back to the declared type's serializer, and the declared type is
                        // always passed along as the expected type.
                        serializerContext.TypeSerializerFactory.GetSerializer((item == null ? typeof(Search.HistoricalSearchResult) : item.GetType()), "json").Serialize(serializerContext, item, writer, typeof(Search.HistoricalSearchResult));
                    }
                    writer.EndArray();
                }
            }

            if (change == null || change.HasPropertyChanged("TruncatedIdentifier"))
            {
                writer.NamedString("TruncatedIdentifier", value.TruncatedIdentifier);
            }

            if (change == null || change.HasPropertyChanged("TruncatedIdentiferExpansionCount"))
            {
                writer.NamedInt32("TruncatedIdentiferExpansionCount", value.TruncatedIdentiferExpansionCount);
            }

            if (change == null || change.HasPropertyChanged("Truncated"))
            {
                writer.NamedBoolean("Truncated", value.Truncated);
            }

            if (change == null || change.HasPropertyChanged("ValidationMessages"))
            {
                writer.NamedProperty("ValidationMessages");
                // ValidationMessages is the last property, so returning after writing null skips
                // only the array branch below.
                if(value.ValidationMessages == null)
                {
                    writer.Null();
                    return;
                }
                writer.BeginArray();
                foreach (var item in value.ValidationMessages)
                {
                    writer.String(item);
                }
                writer.EndArray();
            }

        }
        
        /// <summary>
        /// Reading starts here. existingObject is handed to the builder's base constructor together
        /// with the target type.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalBulkSearchResultObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalBulkSearchResultObjectBuilder : JsonObjectBuilderBase<Search.HistoricalBulkSearchResult>
        {
            public HistoricalBulkSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(Search.HistoricalBulkSearchResult), existingObject) { }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target object is created on the first Add call for any name, so a builder
                // started without an existing object still has something to assign to.
                Value = (Value ?? new Search.HistoricalBulkSearchResult());
                switch (name)
                {
                    // Both the current collection and the parsed value go to ConvertToCollection.
                    // Its result is cast directly, so a result that is not a
                    // DssCollection<HistoricalSearchResult> throws InvalidCastException.
                    case "Results":
                        ((Search.HistoricalBulkSearchResult)Value).Results = (DssCollection<HistoricalSearchResult>)(SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((Search.HistoricalBulkSearchResult)Value).Results, value));
                        // Keeping this builder as the current one lets the parser add sibling
                        // properties to the same object, and returning true marks the name as
                        // handled.
                        oDataObjectBuilder = this;
                        return true;

                    case "TruncatedIdentifier":
                        ((Search.HistoricalBulkSearchResult)Value).TruncatedIdentifier = (SerializerContext.PrimitiveValueFormatter.ConvertToString(value));
                        oDataObjectBuilder = this;
                        return true;

                    case "TruncatedIdentiferExpansionCount":
                        ((Search.HistoricalBulkSearchResult)Value).TruncatedIdentiferExpansionCount = (SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;

                    case "Truncated":
                        ((Search.HistoricalBulkSearchResult)Value).Truncated = (SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value));
                        oDataObjectBuilder = this;
                        return true;

                    case "ValidationMessages":
                        ((Search.HistoricalBulkSearchResult)Value).ValidationMessages = (DssCollection<string>)(SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((Search.HistoricalBulkSearchResult)Value).ValidationMessages, value));
                        oDataObjectBuilder = this;
                        return true;

                }
                // Names not matched above are left to the base builder, which receives
                // throwOnException as the caller passed it.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Results elements are objects, so their builder comes from the
                    // HistoricalSearchResult JSON serializer that the factory returns.
                    case "Results":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Search.HistoricalSearchResult), "json").GetBuilderProvider(SerializerContext);
                    // ValidationMessages elements are plain strings. They are built by a primitive
                    // serializer that converts each parsed value with ConvertToString.
                    case "ValidationMessages":
                        return new JsonPrimitiveSerializer<String>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(SerializerContext);
                }
                // Any other key is resolved by the base builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }


    }
}
