/*
 * Provides the JSON serializer and object builder for ScheduleRecurrence while adding no
 * properties of its own. SerializeProperties writes nothing. The builder's Add neither creates nor
 * fills an instance, and GetObjectValueBuilderProvider resolves every key through the base. All
 * reading and writing of recurrence data therefore rests on the base classes.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    internal class ScheduleRecurrenceJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ScheduleRecurrence>
    {
        protected override void SerializeProperties(ScheduleRecurrence value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // No property is written at this level, so patch and full writes alike emit nothing
            // here for ScheduleRecurrence itself.
            var changeTracking = serializerContext.IsPatch ? value : null;
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject)
        {
            // A new builder is returned on each call, carrying the context and any existingObject
            // to the base.
            return new ScheduleRecurrenceObjectBuilder(serializerContext, existingObject);
        }
        public class ScheduleRecurrenceObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ScheduleRecurrence>
        {
            public ScheduleRecurrenceObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(ScheduleRecurrence), existingObject)
            {
            }
            /// <summary>
            /// Unlike the sibling builders, this Add neither reads nor sets Value.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // ScheduleRecurrence is abstract and cannot be created here; the base builder
                // reads @odata.type and hands over to the builder of the concrete recurrence.
                switch(name)
                {
                    default:
                        // Unknown names go to the base builder, which is told whether to throw on
                        // failure by the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Every key falls to the base class, since no case is listed.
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
