/*
 * Writes a WeeklyRecurrence's Days as a JSON array of day names and rebuilds the collection when
 * parsing. The serializer emits each DayOfWeek by its enum name. When reading,
 * GetObjectValueBuilderProvider supplies a primitive builder that converts each element to
 * DayOfWeek. Add then merges the parsed value into the Days collection through the formatter.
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

    internal class WeeklyRecurrenceJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<WeeklyRecurrence>
    {
        protected override void SerializeProperties(WeeklyRecurrence value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Days is skipped only in a PATCH whose change tracking reports it unchanged.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Days"))	
            {
                writer.NamedProperty("Days");
                // Null is written as JSON null, keeping it apart from an empty array.
                if (value.Days == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach(System.DayOfWeek entry in value.Days)
                    {
                        // Each day is written by its enum name, not its number: DayOfWeek.Monday
                        // becomes "Monday" rather than 1, so Monday and Friday give
                        // ["Monday","Friday"].
                        writer.String(entry.ToString());
                    }
                    writer.EndArray();
                }
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new WeeklyRecurrenceObjectBuilder(serializerContext, existingObject);
        }
        
        public class WeeklyRecurrenceObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<WeeklyRecurrence>
        {
            public WeeklyRecurrenceObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(WeeklyRecurrence), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Created on the first Add, so all Add calls for one JSON object fill the same
                // instance.
                Value = Value ?? new WeeklyRecurrence();

                switch(name)
                {
                    // The existing Days collection and the parsed value both go to
                    // ConvertToCollection, and the result is cast back to
                    // DssCollection<DayOfWeek>.
                    case "Days":
                        ((WeeklyRecurrence)this.Value).Days = (ValvaTo.Select.Core.RestApi.DssCollection<System.DayOfWeek>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.DayOfWeek>(((WeeklyRecurrence)this.Value).Days, value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "Days":
                        // A JsonPrimitiveSerializer is built on the spot with a parse function
                        // that turns each element into a DayOfWeek through ConvertToEnum, so the
                        // names written above read back as the same days. Its write action is null
                        // because this instance is used here only for its builder provider.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<System.DayOfWeek>((formatter, parsedValue) => formatter.ConvertToEnum<System.DayOfWeek>(parsedValue, (String)null), (System.Action<ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter, System.DayOfWeek>)null).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
