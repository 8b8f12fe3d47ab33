/*
 * Converts a MonthlyRecurrence to and from JSON through its single MonthlyDay integer.
 * SerializeProperties writes the day unless a PATCH with change tracking shows it unchanged. The
 * nested builder from GetBuilderProvider fills one instance per parsed object through Add.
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

    internal class MonthlyRecurrenceJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<MonthlyRecurrence>
    {
        protected override void SerializeProperties(MonthlyRecurrence value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // For a PATCH, a value implementing IDssChangeTracking limits output to the properties
            // that changed. Otherwise MonthlyDay is always written, even when it is 0.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("MonthlyDay"))	
            {
                writer.NamedInt32("MonthlyDay", value.MonthlyDay);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MonthlyRecurrenceObjectBuilder(serializerContext, existingObject);
        }
        
        public class MonthlyRecurrenceObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<MonthlyRecurrence>
        {
            public MonthlyRecurrenceObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(MonthlyRecurrence), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Created on the first Add and reused afterwards, so later names set properties on
                // the same recurrence.
                Value = Value ?? new MonthlyRecurrence();

                switch(name)
                {
                    // The parsed value goes through the formatter's Int32 conversion; for example,
                    // a JSON 15 sets MonthlyDay to 15.
                    case "MonthlyDay":
                        ((MonthlyRecurrence)Value).MonthlyDay = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names other than MonthlyDay go to the base builder together with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // MonthlyDay is a primitive, so no key needs a nested builder.
                switch(key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
