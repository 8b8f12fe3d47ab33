/*
 * Converts ExtractionUsageLegalEntitySummaryResult to and from OData JSON; its only property,
 * Records, is an array of ExtractionUsageLegalEntitySummaryResultRow. When writing, the array
 * elements are delegated one by one to serializers from the context's TypeSerializerFactory. When
 * reading, GetObjectValueBuilderProvider lends the row serializer's builder to each element
 * object, and Add converts and stores the collection. Patch contexts omit Records unless its
 * tracker marks it changed.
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
    /// Default JSON serializer for the type ExtractionUsageLegalEntitySummaryResult
    /// </summary>
    internal class ExtractionUsageLegalEntitySummaryResultJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageLegalEntitySummaryResult>
    {
        protected override void SerializeProperties(ExtractionUsageLegalEntitySummaryResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // With no patch context every property is written. With one, the value must implement
            // IDssChangeTracking or the cast throws InvalidCastException.
            IDssChangeTracking valueTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (valueTracker == null || valueTracker.HasPropertyChanged("Records"))
            {
                writer.NamedProperty("Records");
                // A null Records is emitted as JSON null, distinct from an empty collection, which
                // writes an empty array.
                if (value.Records == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Records)
                    {
                        // The lookup uses the element's runtime type, so subclasses of the row get
                        // their own serializer. A null element uses the declared row type instead.
                        // The declared row type is always passed as the expected type.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ExtractionUsageLegalEntitySummaryResultRow), "json", false).Serialize(serializerContext, item, writer, typeof(ExtractionUsageLegalEntitySummaryResultRow), null,false);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionUsageLegalEntitySummaryResultObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageLegalEntitySummaryResultObjectBuilder : JsonObjectBuilderBase<ExtractionUsageLegalEntitySummaryResult>
        {
            public ExtractionUsageLegalEntitySummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionUsageLegalEntitySummaryResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                {
                    this.Value = new ExtractionUsageLegalEntitySummaryResult();
                }

                switch (name)
                {
                    // The formatter is given the existing Records as well as the parsed value. The
                    // result must be a DssCollection of rows, because the cast throws for any
                    // other type.
                    case "Records":
                        ((ExtractionUsageLegalEntitySummaryResult)this.Value).Records = (DssCollection<ExtractionUsageLegalEntitySummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ExtractionUsageLegalEntitySummaryResultRow>(((ExtractionUsageLegalEntitySummaryResult)this.Value).Records,value);
                        // Returning this builder keeps later properties on the same result
                        // instance.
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
                        // Element objects of Records are parsed by the row type's builder, which
                        // is created with null as its existing object.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractionUsageLegalEntitySummaryResultRow), "json", false).GetBuilderProvider(SerializerContext, null);
                }

                // Keys other than Records fall back to the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
