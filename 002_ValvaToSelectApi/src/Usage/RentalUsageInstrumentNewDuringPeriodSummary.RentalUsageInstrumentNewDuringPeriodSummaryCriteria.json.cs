/*
 * Writes a period criteria object's two DateTimeOffset bounds to JSON and reads them back.
 * SerializeProperties emits StartDateTime and then EndDateTime, and skips each one only in a patch
 * whose change tracker reports it as unchanged. Parsing goes through the nested builder from
 * GetBuilderProvider, which creates one criteria instance on the first Add and converts each named
 * value with the context's formatter.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Usage
{
    internal class RentalUsageInstrumentNewDuringPeriodSummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageInstrumentNewDuringPeriodSummaryCriteria>
    {
        protected override void SerializeProperties(RentalUsageInstrumentNewDuringPeriodSummaryCriteria value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // When not patching, or when the value does not implement IDssChangeTracking, change
            // is null and both bounds are written. For example, a patch where only EndDateTime
            // reports a change writes just EndDateTime.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("StartDateTime"))
            {
              // DateTimeOffset is a value type, so an unset bound is written as its default value;
              // it is never null or left out for being empty.
              writer.NamedDateTimeOffset("StartDateTime", value.StartDateTime);
            }
            if (change == null || change.HasPropertyChanged("EndDateTime"))
            {
              writer.NamedDateTimeOffset("EndDateTime", value.EndDateTime);
            }
        }
  
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
           return new RentalUsageInstrumentNewDuringPeriodSummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class RentalUsageInstrumentNewDuringPeriodSummaryCriteriaObjectBuilder : JsonObjectBuilderBase<RentalUsageInstrumentNewDuringPeriodSummaryCriteria>
        {
            public RentalUsageInstrumentNewDuringPeriodSummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(RentalUsageInstrumentNewDuringPeriodSummaryCriteria), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created here only if Value is null, so the second bound's Add
                // call sets its property on the same object as the first.
                this.Value = this.Value ?? new RentalUsageInstrumentNewDuringPeriodSummaryCriteria();
                switch (name) {
                    // Both bounds go through the same formatter conversion. For a name it handles,
                    // the builder hands itself back through the ref parameter and returns true.
                    case "StartDateTime": 
                        ((RentalUsageInstrumentNewDuringPeriodSummaryCriteria)this.Value).StartDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EndDateTime": 
                        ((RentalUsageInstrumentNewDuringPeriodSummaryCriteria)this.Value).EndDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown property names go to the base builder, which is told whether to throw on
                // failure by the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
              // The criteria have no object-valued properties, so this builder adds no nested
              // builders of its own and every key goes to the base.
              return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
