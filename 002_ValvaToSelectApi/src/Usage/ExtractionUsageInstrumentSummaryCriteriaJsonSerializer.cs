/*
 * Converts ExtractionUsageInstrumentSummaryCriteria to and from OData JSON. SerializeProperties
 * writes its StartDateTime and EndDateTime. While parsing, the nested builder returned by
 * GetBuilderProvider fills an instance one named property at a time. On writes, a patch context
 * limits output to the properties the object reports as changed. On reads, names the builder does
 * not recognise go to the base builder.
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
    /// Default JSON serializer for the type ExtractionUsageInstrumentSummaryCriteria
    /// </summary>
    internal class ExtractionUsageInstrumentSummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageInstrumentSummaryCriteria>
    {
        protected override void SerializeProperties(ExtractionUsageInstrumentSummaryCriteria value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch context the value is cast to IDssChangeTracking, and the explicit cast
            // throws InvalidCastException if the type does not implement it. Outside patch,
            // valueTracker stays null, so both properties are written. For example, a patch where
            // only EndDateTime changed emits just EndDateTime.
            IDssChangeTracking valueTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (valueTracker == null || valueTracker.HasPropertyChanged("StartDateTime"))
            {
                writer.NamedDateTimeOffset("StartDateTime", value.StartDateTime);
            }
            if (valueTracker == null || valueTracker.HasPropertyChanged("EndDateTime"))
            {
                writer.NamedDateTimeOffset("EndDateTime", value.EndDateTime);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder, and existingObject is passed straight to the base
            // builder.
            return new ExtractionUsageInstrumentSummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageInstrumentSummaryCriteriaObjectBuilder : JsonObjectBuilderBase<ExtractionUsageInstrumentSummaryCriteria>
        {
            public ExtractionUsageInstrumentSummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionUsageInstrumentSummaryCriteria), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target instance is created lazily on the first property when none is present
                // yet.
                if (this.Value == null)
                {
                    this.Value = new ExtractionUsageInstrumentSummaryCriteria();
                }

                switch (name)
                {
                    // Recognised names convert the raw value through the context's
                    // PrimitiveValueFormatter. The case then points oDataObjectBuilder back at
                    // this builder, so later properties land on the same object, and reports the
                    // name as handled.
                    case "StartDateTime":
                        ((ExtractionUsageInstrumentSummaryCriteria)this.Value).StartDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EndDateTime":
                        ((ExtractionUsageInstrumentSummaryCriteria)this.Value).EndDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unrecognised names are left to the base builder, with the caller's
                // throwOnException passed through.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Both properties are scalars, so no nested builder is needed for any key.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
