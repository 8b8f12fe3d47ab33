/*
 * Serializes a new-during-period summary result, which holds only a Records collection of rows,
 * and builds one from parsed JSON. Writing checks the patch state, then emits null or an array in
 * which each row is delegated to the serializer the type factory returns. Reading uses the nested
 * builder: Add sets Records through the formatter's collection conversion on a lazily created
 * result, and GetObjectValueBuilderProvider routes each nested object under Records to the row
 * type's own builder.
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
    internal class RentalUsageInstrumentNewDuringPeriodSummaryResultJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageInstrumentNewDuringPeriodSummaryResult>
    {
        protected override void SerializeProperties(RentalUsageInstrumentNewDuringPeriodSummaryResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The cast yields null for values that do not implement IDssChangeTracking, and change
            // is also null outside a patch. In either case Records is written.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("Records"))
            {
              writer.NamedProperty("Records");
              // A null list is written as a JSON null, while an empty list goes through BeginArray
              // and EndArray with no elements, giving [].
              if (value.Records == null)
              {
                writer.Null();
              }
              else
              {
                writer.BeginArray();
                foreach (var item in value.Records)
                {
                    // Null entries are resolved against the declared row type because GetType
                    // cannot be called on them. Non-null entries resolve by runtime type, so a
                    // derived row is written by its own registered serializer.
                    serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultRow) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultRow), null);
                }
                writer.EndArray();
              }
            }
        }
  
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
           return new RentalUsageInstrumentNewDuringPeriodSummaryResultObjectBuilder(serializerContext, existingObject);
        }
        public class RentalUsageInstrumentNewDuringPeriodSummaryResultObjectBuilder : JsonObjectBuilderBase<RentalUsageInstrumentNewDuringPeriodSummaryResult>
        {
            public RentalUsageInstrumentNewDuringPeriodSummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(RentalUsageInstrumentNewDuringPeriodSummaryResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is null until the first Add, which creates the result; later names update
                // that object instead of replacing it.
                this.Value = this.Value ?? new RentalUsageInstrumentNewDuringPeriodSummaryResult();
                switch (name) {
                    // The existing Records list is passed to the converter together with the
                    // parsed value, and the result is cast back to the row collection type.
                    case "Records": 
                        ((RentalUsageInstrumentNewDuringPeriodSummaryResult)this.Value).Records = (DssCollection<RentalUsageInstrumentNewDuringPeriodSummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((RentalUsageInstrumentNewDuringPeriodSummaryResult)this.Value).Records, value, null);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Other names are passed to the base builder with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
              switch (key) {
                 case "Records": 
                     // Each row object in the Records array gets a fresh builder from the row
                     // serializer, with a null existing object.
                     return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultRow), "json").GetBuilderProvider(SerializerContext, null);
              }
              return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
