/*
 * Serialises and parses ScheduleImportSettings, which holds a single Boolean named Replace. The
 * writer emits Replace unless a patch context shows it unchanged. The builder created by
 * GetBuilderProvider sets Replace from the parsed value and leaves every other name to the base.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    internal class ScheduleImportSettingsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ScheduleImportSettings>
    {
        protected override void SerializeProperties(ScheduleImportSettings value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch this is null, so a full write always includes Replace; a flag that
            // was never set goes out as false.
            var changeTracking = serializerContext.IsPatch ? value : null;
            // This string must match the one the Replace setter passes to OnPropertyChanged, or a
            // patch will never include the flag.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Replace"))
            {
                writer.NamedBoolean("Replace", value.Replace);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject)
        {
            return new ScheduleImportSettingsObjectBuilder(serializerContext, existingObject);
        }
        public class ScheduleImportSettingsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ScheduleImportSettings>
        {
            public ScheduleImportSettingsObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(ScheduleImportSettings), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The settings object is created only when Value is null, so repeated names fill
                // the same instance. A second Replace pair overwrites the first value.
                Value = Value ?? new ScheduleImportSettings();
                switch(name)
                {
                    // ConvertToBoolean turns the parsed value into the flag. throwOnException only
                    // reaches the base, so it does not govern this conversion.
                    case "Replace":
                        ((ScheduleImportSettings)Value).Replace = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        break;
                    default:
                        // Any other name is passed to the base builder with the caller's
                        // throwOnException setting.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                // Returns true once Replace has been set; other names return whatever the base
                // returns.
                return true;
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Replace is a scalar, so no key here has its own nested builder.
                switch(key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    
    #pragma warning restore 1591
}
