/*
 * Writes and reads the LimitReportToTodaysData flag of ScheduleTrigger as OData JSON.
 * SerializeProperties emits the flag as a Boolean unless a patch context reports it unchanged. The
 * builder from GetBuilderProvider creates a ScheduleTrigger on first use and fills the flag
 * through the context's Boolean conversion. Every other name and key goes to the base classes.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    internal class ScheduleTriggerJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ScheduleTrigger>
    {
        protected override void SerializeProperties(ScheduleTrigger value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Null outside a patch, so a full write always carries the flag.
            var changeTracking = serializerContext.IsPatch ? value : null;
            // Skipped in a patch only when HasPropertyChanged reports no change for this exact
            // name.
            if (changeTracking == null || changeTracking.HasPropertyChanged("LimitReportToTodaysData"))
            {
                writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject)
        {
            // Each call makes a new builder, so parse state is never shared between objects.
            return new ScheduleTriggerObjectBuilder(serializerContext, existingObject);
        }
        public class ScheduleTriggerObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ScheduleTrigger>
        {
            public ScheduleTriggerObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(ScheduleTrigger), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Only the first Add creates the trigger; later calls reuse it, so this builder
                // fills at most one object.
                Value = Value ?? new ScheduleTrigger();
                switch(name)
                {
                    // The formatter converts the parsed value to a Boolean. throwOnException is
                    // not applied to this conversion, only to the base call.
                    case "LimitReportToTodaysData":
                        ((ScheduleTrigger)Value).LimitReportToTodaysData = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        break;
                    default:
                        // Names not matched above are left to the base builder, and
                        // throwOnException is passed on to it.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                // Reached only after the flag has been set; unknown names return from the default
                // branch instead.
                return true;
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The flag is a scalar, so no key needs a nested builder at this level.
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
