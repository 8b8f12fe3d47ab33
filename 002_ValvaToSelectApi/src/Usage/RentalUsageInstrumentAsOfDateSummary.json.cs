/*
 * Writes a summary result's Records list as JSON and rebuilds the result from parsed JSON.
 * SerializeProperties emits Records as null or as an array, and hands each row to whatever
 * serializer the factory returns for it. For reading, GetBuilderProvider returns the nested
 * builder: its Add fills one result instance that it creates on first use, and its
 * GetObjectValueBuilderProvider supplies the row builder for objects found under Records.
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
    internal class RentalUsageInstrumentAsOfDateSummaryResultJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageInstrumentAsOfDateSummaryResult>
    {
        protected override void SerializeProperties(RentalUsageInstrumentAsOfDateSummaryResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // When patching, a value that implements IDssChangeTracking limits output to the
            // properties it reports as changed; otherwise change stays null and Records is written
            // unconditionally.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("Records"))
            {
              writer.NamedProperty("Records");
              if (value.Records == null)
              {
                writer.Null();
              }
              else
              {
                writer.BeginArray();
                foreach (var item in value.Records)
                {
                    // A null item has no runtime type, so the declared row type chooses its
                    // serializer. A non-null item uses its own type, so a subclass row gets the
                    // serializer registered for it, while the declared row type is still passed
                    // along as the expected type.
                    serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(RentalUsageInstrumentAsOfDateSummaryResultRow) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(RentalUsageInstrumentAsOfDateSummaryResultRow), null);
                }
                writer.EndArray();
              }
            }
        }
  
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
           return new RentalUsageInstrumentAsOfDateSummaryResultObjectBuilder(serializerContext, existingObject);
        }
        public class RentalUsageInstrumentAsOfDateSummaryResultObjectBuilder : JsonObjectBuilderBase<RentalUsageInstrumentAsOfDateSummaryResult>
        {
            public RentalUsageInstrumentAsOfDateSummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(RentalUsageInstrumentAsOfDateSummaryResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add call creates the result if Value is still null, and later calls
                // write into that same instance.
                this.Value = this.Value ?? new RentalUsageInstrumentAsOfDateSummaryResult();
                switch (name) {
                    // The converter is given the current Records list together with the parsed
                    // value. Its return is cast to the row collection type, so a non-null return
                    // of any other type throws InvalidCastException here.
                    case "Records": 
                        ((RentalUsageInstrumentAsOfDateSummaryResult)this.Value).Records = (DssCollection<RentalUsageInstrumentAsOfDateSummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((RentalUsageInstrumentAsOfDateSummaryResult)this.Value).Records, value, null);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not handled here go to the base builder, which is told whether to throw on
                // failure by the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
              switch (key) {
                 case "Records": 
                     // Records elements arrive as JSON objects, so their builder comes from the
                     // row type's serializer, with no existing object, rather than from this
                     // builder.
                     return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RentalUsageInstrumentAsOfDateSummaryResultRow), "json").GetBuilderProvider(SerializerContext, null);
              }
              return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
