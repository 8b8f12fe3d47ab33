/*
 * Turns an InstrumentListImportResult into OData JSON and builds one back from parsed JSON
 * properties. On write, SerializeProperties emits the six properties in a fixed order and hands
 * the nested AppendResult to whichever serializer the factory returns for its type. On read,
 * GetBuilderProvider gives the parser an object builder whose Add stores one property per call. A
 * nested AppendResult object is parsed through a separate builder from
 * GetObjectValueBuilderProvider, and Add casts the value it gets for that name instead of
 * converting it. The property name strings must match those the resource's setters pass to
 * OnPropertyChanged.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class InstrumentListImportResultJsonSerializer : OdataJsonTypeSerializerBase<InstrumentListImportResult>
    {
        protected override void SerializeProperties(InstrumentListImportResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch, the resource itself acts as the change tracker, so only properties it
            // reports as changed are written. Outside a patch the tracker is null, and every
            // property below is written whatever its value.
            IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportFileName"))
            {
                writer.NamedString("ImportFileName", value.ImportFileName);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("CorrelationId"))
            {
                // The Guid goes out as a string from ToString(), the default hyphenated
                // 36-character form, and is read back with ConvertToGuid.
                writer.NamedString("CorrelationId", value.CorrelationId.ToString());
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportStart"))
            {
                writer.NamedDateTimeOffset("ImportStart", value.ImportStart);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportEnd"))
            {
                writer.NamedDateTimeOffset("ImportEnd", value.ImportEnd);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportDuration"))
            {
                // The duration is written with the duration writer rather than as a string, and
                // Add reads it with ConvertToDuration, so the two must stay paired.
                writer.NamedDuration("ImportDuration", value.ImportDuration);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AppendResult"))
            {
                // The property name is written first, and the nested serializer then writes the
                // value right after it.
                writer.NamedProperty("AppendResult");
                // When AppendResult is set, the serializer is looked up by its runtime type, so a
                // derived type is written by its own registered serializer. When it is null, the
                // declared type is used for the lookup and null is passed on as the value.
                serializerContext.TypeSerializerFactory.GetSerializer((value.AppendResult == null ? typeof(InstrumentsAppendIdentifiersResult) : value.AppendResult.GetType()), "json", false).Serialize(serializerContext, value.AppendResult, writer, typeof(InstrumentsAppendIdentifiersResult), null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentListImportResultObjectBuilder(serializerContext, existingObject);
        }
        
        public class InstrumentListImportResultObjectBuilder: JsonObjectBuilderBase<InstrumentListImportResult>
        {
            public InstrumentListImportResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(InstrumentListImportResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created on the first Add if no instance exists yet, so every case
                // below has an object to write into.
                this.Value = this.Value ?? new InstrumentListImportResult();
                
                switch(name)
                {
                    case "ImportFileName":
                        ((InstrumentListImportResult)this.Value).ImportFileName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Setting the out builder to this tells the caller to keep sending later
                        // properties to the same builder, and returning true marks the name as
                        // handled.
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "CorrelationId":
                        ((InstrumentListImportResult)this.Value).CorrelationId = this.SerializerContext.PrimitiveValueFormatter.ConvertToGuid(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "ImportStart":
                        ((InstrumentListImportResult)this.Value).ImportStart = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "ImportEnd":
                        ((InstrumentListImportResult)this.Value).ImportEnd = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "ImportDuration":
                        ((InstrumentListImportResult)this.Value).ImportDuration = this.SerializerContext.PrimitiveValueFormatter.ConvertToDuration(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    // There is no formatter conversion here; the value is cast directly. It must
                    // already be an InstrumentsAppendIdentifiersResult or null, and any other type
                    // throws InvalidCastException.
                    case "AppendResult":
                        ((InstrumentListImportResult)this.Value).AppendResult = (InstrumentsAppendIdentifiersResult)value;
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not matched above go to the base builder, with throwOnException passed
                // through unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "AppendResult":
                        // A nested AppendResult object is parsed by the builder of the declared
                        // type's serializer, started with no existing object (null) instead of the
                        // current AppendResult.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentsAppendIdentifiersResult), "json", false).GetBuilderProvider(this.SerializerContext,  null);
                    
                    default:
                        // Any other key falls back to the base lookup.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
