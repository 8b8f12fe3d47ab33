/*
 * Serializes a legal-entity as-of-date summary result, whose only property is a Records
 * collection, and builds one back from parsed JSON. SerializeProperties writes Records as null or
 * as an array and gives each row to the serializer the factory picks for it. Reading goes through
 * the nested builder: Add assigns Records on a result that is created on first use, and
 * GetObjectValueBuilderProvider lends the row type's builder to objects inside Records.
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
    internal class RentalUsageLegalEntityAsOfDateSummaryResultJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageLegalEntityAsOfDateSummaryResult>
    {
        protected override void SerializeProperties(RentalUsageLegalEntityAsOfDateSummaryResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // change is non-null only in a patch and only when the value implements
            // IDssChangeTracking; only then can an unchanged Records be skipped.
            var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (change == null || change.HasPropertyChanged("Records"))
            {
              writer.NamedProperty("Records");
              // A null collection becomes a JSON null, and an empty one becomes an empty array.
              if (value.Records == null)
              {
                writer.Null();
              }
              else
              {
                writer.BeginArray();
                foreach (var item in value.Records)
                {
                    // The serializer is chosen by the item's runtime type when it has one, and by
                    // the declared row type for a null item. The declared row type is always
                    // passed as the expected type.
                    serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(RentalUsageLegalEntityAsOfDateSummaryResultRow) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(RentalUsageLegalEntityAsOfDateSummaryResultRow), null);
                }
                writer.EndArray();
              }
            }
        }
  
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
           return new RentalUsageLegalEntityAsOfDateSummaryResultObjectBuilder(serializerContext, existingObject);
        }
        public class RentalUsageLegalEntityAsOfDateSummaryResultObjectBuilder : JsonObjectBuilderBase<RentalUsageLegalEntityAsOfDateSummaryResult>
        {
            public RentalUsageLegalEntityAsOfDateSummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(RentalUsageLegalEntityAsOfDateSummaryResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created here on the first Add if it is still null, so later properties
                // land on that same result.
                this.Value = this.Value ?? new RentalUsageLegalEntityAsOfDateSummaryResult();
                switch (name) {
                    // The formatter converts the parsed value using the current Records list, and
                    // the cast to the row collection type throws if it returns a non-null object
                    // of any other type.
                    case "Records": 
                        ((RentalUsageLegalEntityAsOfDateSummaryResult)this.Value).Records = (DssCollection<RentalUsageLegalEntityAsOfDateSummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((RentalUsageLegalEntityAsOfDateSummaryResult)this.Value).Records, value, null);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Any other name goes to the base builder with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
              switch (key) {
                 case "Records": 
                     // Rows are objects, so a fresh row builder with no existing object is taken
                     // from the row serializer for each element under Records.
                     return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RentalUsageLegalEntityAsOfDateSummaryResultRow), "json").GetBuilderProvider(SerializerContext, null);
              }
              return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
