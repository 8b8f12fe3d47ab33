/*
 * Converts RentalUsageInstrumentAsOfDateSummaryCriteria to and from OData JSON through its single
 * AsOfDateTime property. SerializeProperties writes that property, skipping it only in a patch
 * where it is not reported as changed. While parsing, the builder from GetBuilderProvider sets the
 * property and leaves any other name to the base builder.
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
    /// Default JSON serializer for the type RentalUsageInstrumentAsOfDateSummaryCriteria
    /// </summary>
    internal class RentalUsageInstrumentAsOfDateSummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageInstrumentAsOfDateSummaryCriteria>
    {
        protected override void SerializeProperties(RentalUsageInstrumentAsOfDateSummaryCriteria value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Patch serialization casts the value to IDssChangeTracking, which throws if the type
            // lacks it. Without patch, AsOfDateTime is always written.
            IDssChangeTracking valueTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (valueTracker == null || valueTracker.HasPropertyChanged("AsOfDateTime"))
            {
                writer.NamedDateTimeOffset("AsOfDateTime", value.AsOfDateTime);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each request gets its own builder, and existingObject goes to the base constructor
            // as given.
            return new RentalUsageInstrumentAsOfDateSummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class RentalUsageInstrumentAsOfDateSummaryCriteriaObjectBuilder : JsonObjectBuilderBase<RentalUsageInstrumentAsOfDateSummaryCriteria>
        {
            public RentalUsageInstrumentAsOfDateSummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(RentalUsageInstrumentAsOfDateSummaryCriteria), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The criteria object is created on the first parsed property if none exists yet.
                if (this.Value == null)
                {
                    this.Value = new RentalUsageInstrumentAsOfDateSummaryCriteria();
                }

                switch (name)
                {
                    // The raw value is converted by the context's formatter, and the builder stays
                    // pointed at itself so later properties update this same object.
                    case "AsOfDateTime":
                        ((RentalUsageInstrumentAsOfDateSummaryCriteria)this.Value).AsOfDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Any other name is resolved by the base builder, which receives the caller's
                // throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // AsOfDateTime is a scalar, so no key needs a nested builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
