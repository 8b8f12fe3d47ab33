/*
 * Writes a TimeTrigger's LimitReportToTodaysData and its At list of HourMinute values as JSON, and
 * builds a TimeTrigger back from parsed JSON. At is written as an array, and each element is
 * passed to a serializer looked up by its runtime type. When reading,
 * GetObjectValueBuilderProvider supplies the HourMinute builder for At elements. Add then merges
 * the parsed value into the trigger's existing collection through the formatter.
 */
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    internal class TimeTriggerJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TimeTrigger>
    {
        protected override void SerializeProperties(TimeTrigger value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a PATCH, or for a value without IDssChangeTracking, both properties are
            // written.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("LimitReportToTodaysData"))	
            {
                writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("At"))	
            {
                writer.NamedProperty("At");
                // A null collection is written as JSON null rather than as an empty array, so the
                // two stay distinct: null gives "At": null and an empty collection gives "At": [].
                if (value.At == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Entries are written in collection order.
                    foreach(ValvaTo.Select.Api.HourMinute entry in value.At)
                    {
                        // A null entry falls back to the serializer of the declared HourMinute
                        // type, which is given the null to write. Every other entry uses the
                        // serializer for its runtime type.
                        serializerContext.TypeSerializerFactory.GetSerializer(entry == null ? typeof(ValvaTo.Select.Api.HourMinute) : entry.GetType(), "json", false).Serialize(serializerContext, entry, writer, typeof(ValvaTo.Select.Api.HourMinute), null, false);
                    }
                    writer.EndArray();
                }
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TimeTriggerObjectBuilder(serializerContext, existingObject);
        }
        
        public class TimeTriggerObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TimeTrigger>
        {
            public TimeTriggerObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TimeTrigger), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Created once per builder and reused by later Add calls.
                Value = Value ?? new TimeTrigger();

                switch(name)
                {
                    case "LimitReportToTodaysData":
                        ((TimeTrigger)Value).LimitReportToTodaysData = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                    // The current At collection is handed to ConvertToCollection along with the
                    // parsed value. The result is cast back to DssCollection<HourMinute>, so a
                    // result of any other collection type throws InvalidCastException.
                    case "At":
                        ((TimeTrigger)this.Value).At = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.HourMinute>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.HourMinute>(((TimeTrigger)this.Value).At, value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "At":
                        // Values under the At key get the element builder of the declared
                        // HourMinute type, with no existing object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.HourMinute), "json", false).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
