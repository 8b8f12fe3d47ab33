/*
 * Writes the single AsOfDateTime of an as-of-date criteria object to JSON and builds the criteria
 * from parsed JSON. SerializeProperties emits the date unless a patch's change tracker reports it
 * unchanged. The nested builder from GetBuilderProvider creates the criteria on the first Add and
 * converts the value with the context's formatter.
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
    internal class RentalUsageLegalEntityAsOfDateSummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageLegalEntityAsOfDateSummaryCriteria>
    {
        protected override void SerializeProperties(RentalUsageLegalEntityAsOfDateSummaryCriteria value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or for a value without IDssChangeTracking, change is null and
            // AsOfDateTime is always emitted.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("AsOfDateTime"))
            {
              // Because the field is a non-nullable DateTimeOffset, an unset date is written as
              // its default value.
              writer.NamedDateTimeOffset("AsOfDateTime", value.AsOfDateTime);
            }
        }
  
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
           return new RentalUsageLegalEntityAsOfDateSummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class RentalUsageLegalEntityAsOfDateSummaryCriteriaObjectBuilder : JsonObjectBuilderBase<RentalUsageLegalEntityAsOfDateSummaryCriteria>
        {
            public RentalUsageLegalEntityAsOfDateSummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(RentalUsageLegalEntityAsOfDateSummaryCriteria), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the criteria if Value is null, so a later Add for the same
                // name overwrites AsOfDateTime on that same instance.
                this.Value = this.Value ?? new RentalUsageLegalEntityAsOfDateSummaryCriteria();
                switch (name) {
                    // The formatter converts the parsed value to DateTimeOffset. The builder
                    // returns itself through the ref parameter and returns true.
                    case "AsOfDateTime": 
                        ((RentalUsageLegalEntityAsOfDateSummaryCriteria)this.Value).AsOfDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unrecognised names go to the base builder with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
              // With no object-valued properties, every nested-object key is handled by the base
              // builder.
              return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
