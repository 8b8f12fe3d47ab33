/*
 * Writes an InstrumentsAppendResult as OData JSON and reads it back. The count is written as a
 * plain integer. AppendDuplicates is written as a JSON array whose elements are each handed to the
 * serializer for their type. On read, the builder stores the count directly, and for duplicates it
 * passes the current collection and the incoming value to ConvertToCollection and keeps what that
 * returns. GetObjectValueBuilderProvider supplies the element builder for objects found under
 * AppendDuplicates.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class InstrumentsAppendResultJsonSerializer : OdataJsonTypeSerializerBase<InstrumentsAppendResult>
    {
        protected override void SerializeProperties(InstrumentsAppendResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AppendedInstrumentCount"))
            {
                writer.NamedInt32("AppendedInstrumentCount", value.AppendedInstrumentCount);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AppendDuplicates"))
            {
                writer.NamedProperty("AppendDuplicates");
                // A null collection becomes JSON null, while an empty one becomes an empty array.
                // Because the resource field starts as an empty DssCollection, null appears only
                // if the property was assigned null.
                if (value.AppendDuplicates == null)
                {
                    writer.Null();
                } 
                else
                {
                    writer.BeginArray();
                    foreach (InstrumentAppendDuplicate obj in value.AppendDuplicates)
                    {
                        // Each element picks its serializer by runtime type, so a derived
                        // duplicate type uses its own serializer. A null element is looked up by
                        // the declared type and passed through as null.
                        serializerContext.TypeSerializerFactory.GetSerializer((obj == null ? typeof(InstrumentAppendDuplicate) : obj.GetType()), "json", false).Serialize(serializerContext, obj, writer, typeof(InstrumentAppendDuplicate), null, false);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentsAppendResultObjectBuilder(serializerContext, existingObject);
        }
        
        public class InstrumentsAppendResultObjectBuilder: JsonObjectBuilderBase<InstrumentsAppendResult>
        {
            public InstrumentsAppendResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(InstrumentsAppendResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created on first use when no instance exists yet.
                this.Value = this.Value ?? new InstrumentsAppendResult();
                
                switch(name)
                {
                    case "AppendedInstrumentCount":
                        ((InstrumentsAppendResult)this.Value).AppendedInstrumentCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    // The current collection is given to ConvertToCollection together with the
                    // parsed value, and the returned object is cast back to
                    // DssCollection<InstrumentAppendDuplicate>. If the formatter returns any other
                    // type, the cast throws InvalidCastException.
                    case "AppendDuplicates":
                        ((InstrumentsAppendResult)this.Value).AppendDuplicates = (DssCollection<InstrumentAppendDuplicate>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((InstrumentsAppendResult)this.Value).AppendDuplicates, value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "AppendDuplicates":
                        // Objects inside the AppendDuplicates array are built by the
                        // InstrumentAppendDuplicate serializer's builder, started with no existing
                        // object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentAppendDuplicate), "json", false).GetBuilderProvider(this.SerializerContext,  null);
                    
                    default:
                        // Any other key falls back to the base lookup.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
