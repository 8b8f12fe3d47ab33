/*
 * Writes and reads a SingleRecurrence's ExtractionDateTime and IsImmediate as JSON. The serializer
 * writes each property unless a PATCH with change tracking shows it unchanged. The builder from
 * GetBuilderProvider sets the same two properties on one instance created on first use, converting
 * both through the context's primitive formatter.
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

    internal class SingleRecurrenceJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<SingleRecurrence>
    {
        protected override void SerializeProperties(SingleRecurrence value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // changeTracking stays null outside a PATCH, or when the value lacks
            // IDssChangeTracking, and that makes both checks below pass.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExtractionDateTime"))	
            {
                writer.NamedDateTimeOffset("ExtractionDateTime", value.ExtractionDateTime);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IsImmediate"))	
            {
                writer.NamedBoolean("IsImmediate", value.IsImmediate);
            }
        }
        
        /// <summary>
        /// Each call yields a fresh builder bound to the given context and existing object.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SingleRecurrenceObjectBuilder(serializerContext, existingObject);
        }
        
        public class SingleRecurrenceObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<SingleRecurrence>
        {
            public SingleRecurrenceObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(SingleRecurrence), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the instance only on first use keeps both properties on the same
                // SingleRecurrence across successive Add calls.
                Value = Value ?? new SingleRecurrence();

                switch(name)
                {
                    // The parsed value is converted to a DateTimeOffset by the context's formatter
                    // rather than cast.
                    case "ExtractionDateTime":
                        ((SingleRecurrence)Value).ExtractionDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                    // IsImmediate is converted the same way, to a boolean.
                    case "IsImmediate":
                        ((SingleRecurrence)Value).IsImmediate = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not handled here go to the base builder, which is passed the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Both properties are primitives, so every key falls through to the base provider.
                switch(key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
