/*
 * Converts ExtractionUsageInstrumentSummaryResult to and from OData JSON, where its single
 * property, Records, is an array of ExtractionUsageInstrumentSummaryResultRow. Writing hands each
 * row to the serializer that the TypeSerializerFactory returns for it. Reading goes through the
 * nested builder: GetObjectValueBuilderProvider supplies the row serializer's builder for objects
 * inside Records, and Add stores the resulting collection. A patch context writes Records only
 * when it is reported as changed.
 */
namespace ValvaTo.Select.Api.Usage
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// Default JSON serializer for the type ExtractionUsageInstrumentSummaryResult
    /// </summary>
    internal class ExtractionUsageInstrumentSummaryResultJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageInstrumentSummaryResult>
    {
        protected override void SerializeProperties(ExtractionUsageInstrumentSummaryResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside patch, valueTracker is null and Records is always written. In patch, the
            // object must implement IDssChangeTracking or the cast throws.
            IDssChangeTracking valueTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (valueTracker == null || valueTracker.HasPropertyChanged("Records"))
            {
                writer.NamedProperty("Records");
                // A null collection is written as JSON null, while an empty collection becomes an
                // empty array.
                if (value.Records == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Records)
                    {
                        // The serializer is chosen by each item's runtime type, so a derived row
                        // type is written by its own serializer. A null item falls back to the
                        // declared row type. In both cases the declared row type is passed as the
                        // expected type.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ExtractionUsageInstrumentSummaryResultRow), "json", false).Serialize(serializerContext, item, writer, typeof(ExtractionUsageInstrumentSummaryResultRow), null,false);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionUsageInstrumentSummaryResultObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageInstrumentSummaryResultObjectBuilder : JsonObjectBuilderBase<ExtractionUsageInstrumentSummaryResult>
        {
            public ExtractionUsageInstrumentSummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionUsageInstrumentSummaryResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                {
                    this.Value = new ExtractionUsageInstrumentSummaryResult();
                }

                switch (name)
                {
                    // ConvertToCollection receives the current Records together with the parsed
                    // value. Its result is cast to DssCollection of rows, so any other returned
                    // type throws InvalidCastException here.
                    case "Records":
                        ((ExtractionUsageInstrumentSummaryResult)this.Value).Records = (DssCollection<ExtractionUsageInstrumentSummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ExtractionUsageInstrumentSummaryResultRow>(((ExtractionUsageInstrumentSummaryResult)this.Value).Records,value);
                        // Pointing the builder back at itself keeps further properties on this
                        // same result object.
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Records":
                        // Objects inside the Records array are built by the row serializer's own
                        // builder, which is created with null as its existing object.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractionUsageInstrumentSummaryResultRow), "json", false).GetBuilderProvider(SerializerContext, null);
                }

                // Any other key falls back to the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
