/*
 * Writes an InstrumentListImportSettings as OData JSON and rebuilds one from parsed properties.
 * SerializeProperties emits one name and value per property, skipping unchanged ones during a
 * patch. The nested builder's Add converts each incoming value through the context's
 * PrimitiveValueFormatter and stores it on the object being built. All five properties are
 * primitives or an enum, so no nested object builders are involved. PredefinedAction is the only
 * property whose output also depends on serializer options.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class InstrumentListImportSettingsJsonSerializer : OdataJsonTypeSerializerBase<InstrumentListImportSettings>
    {
        protected override void SerializeProperties(InstrumentListImportSettings value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // During a patch only the properties the resource reports as changed are written.
            // Outside a patch the tracker is null and all five properties are considered.
            IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("PredefinedName"))
            {
                writer.NamedString("PredefinedName", value.PredefinedName);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("PredefinedAction"))
            {
                // ImportActionEnum.None is treated as the default. It is written only when the
                // SerializeDefaultEnums option is on; otherwise the property is left out entirely,
                // even in a patch where it changed. For example, None with the option off emits
                // nothing, while None with the option on emits PredefinedAction as the string
                // "None".
                if (value.PredefinedAction == ImportActionEnum.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PredefinedAction", value.PredefinedAction.ToString());
                    }
                } 
                else
                {
                    // Any value other than None is always written, as the member name from
                    // ToString rather than its number. The reading side passes it to
                    // ConvertToEnum<ImportActionEnum>.
                    writer.NamedString("PredefinedAction", value.PredefinedAction.ToString());
                }
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportUserInstruments"))
            {
                // Booleans have no default-skipping rule, so false is written explicitly whenever
                // the patch check lets the property through.
                writer.NamedBoolean("ImportUserInstruments", value.ImportUserInstruments);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ImportCreatedUserInstrumentsIntoList"))
            {
                writer.NamedBoolean("ImportCreatedUserInstrumentsIntoList", value.ImportCreatedUserInstrumentsIntoList);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AllowDuplicateInstruments"))
            {
                writer.NamedBoolean("AllowDuplicateInstruments", value.AllowDuplicateInstruments);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentListImportSettingsObjectBuilder(serializerContext, existingObject);
        }
        
        public class InstrumentListImportSettingsObjectBuilder: JsonObjectBuilderBase<InstrumentListImportSettings>
        {
            public InstrumentListImportSettingsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(InstrumentListImportSettings), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target instance is created on the first Add if none exists yet.
                this.Value = this.Value ?? new InstrumentListImportSettings();
                
                switch(name)
                {
                    case "PredefinedName":
                        ((InstrumentListImportSettings)this.Value).PredefinedName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Handing back this keeps later properties routed to this builder, and
                        // returning true signals that the name was consumed.
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "PredefinedAction":
                        ((InstrumentListImportSettings)this.Value).PredefinedAction = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ImportActionEnum>(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "ImportUserInstruments":
                        ((InstrumentListImportSettings)this.Value).ImportUserInstruments = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "ImportCreatedUserInstrumentsIntoList":
                        ((InstrumentListImportSettings)this.Value).ImportCreatedUserInstrumentsIntoList = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "AllowDuplicateInstruments":
                        ((InstrumentListImportSettings)this.Value).AllowDuplicateInstruments = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not matched above are passed to the base builder along with
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property of this type is a nested object, so every key goes straight to the
                // base lookup.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
