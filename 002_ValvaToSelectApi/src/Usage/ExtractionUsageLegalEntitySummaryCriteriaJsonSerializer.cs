/*
 * Converts ExtractionUsageLegalEntitySummaryCriteria to and from OData JSON. On output it writes
 * the StartDateTime and EndDateTime pair. On input, the builder from GetBuilderProvider assigns
 * those two properties as they are parsed and forwards every other name to JsonObjectBuilderBase.
 * Under a patch context, each property is written only if the object's change tracker says it
 * changed.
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
    /// Default JSON serializer for the type ExtractionUsageLegalEntitySummaryCriteria
    /// </summary>
    internal class ExtractionUsageLegalEntitySummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageLegalEntitySummaryCriteria>
    {
        protected override void SerializeProperties(ExtractionUsageLegalEntitySummaryCriteria value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A patch context requires the value to implement IDssChangeTracking, or the explicit
            // cast throws. Otherwise the tracker stays null and both dates are emitted
            // unconditionally.
            IDssChangeTracking valueTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (valueTracker == null || valueTracker.HasPropertyChanged("StartDateTime"))
            {
                writer.NamedDateTimeOffset("StartDateTime", value.StartDateTime);
            }
            // Each property is checked independently. For example, a patch that changed only
            // StartDateTime produces a single StartDateTime member.
            if (valueTracker == null || valueTracker.HasPropertyChanged("EndDateTime"))
            {
                writer.NamedDateTimeOffset("EndDateTime", value.EndDateTime);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A fresh builder is made per call, and existingObject is handed to the base
            // constructor unchanged.
            return new ExtractionUsageLegalEntitySummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageLegalEntitySummaryCriteriaObjectBuilder : JsonObjectBuilderBase<ExtractionUsageLegalEntitySummaryCriteria>
        {
            public ExtractionUsageLegalEntitySummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionUsageLegalEntitySummaryCriteria), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If no object was supplied or created yet, the first parsed property creates one.
                if (this.Value == null)
                {
                    this.Value = new ExtractionUsageLegalEntitySummaryCriteria();
                }

                switch (name)
                {
                    // Both date cases convert the parsed value with ConvertToDateTimeOffset from
                    // the context's formatter. They then set oDataObjectBuilder to this builder
                    // and return true, so the caller keeps adding to the same instance.
                    case "StartDateTime":
                        ((ExtractionUsageLegalEntitySummaryCriteria)this.Value).StartDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EndDateTime":
                        ((ExtractionUsageLegalEntitySummaryCriteria)this.Value).EndDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names outside the two dates are left to the base builder, along with the
                // caller's throwOnException choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property here holds a nested object, so every key uses the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
