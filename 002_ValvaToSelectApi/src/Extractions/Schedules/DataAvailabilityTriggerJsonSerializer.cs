/*
 * Writes a DataAvailabilityTrigger as JSON properties and builds one back from parsed JSON.
 * SerializeProperties emits LimitReportToTodaysData, ExtendedInformation and TimeOut, handing the
 * two object values to serializers looked up from the context's factory. GetBuilderProvider
 * returns the nested builder, whose Add fills one trigger instance name by name.
 * GetObjectValueBuilderProvider supplies the builders for the two object-valued properties, and
 * Add expects those values to arrive already built as objects, so it only casts them.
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

    internal class DataAvailabilityTriggerJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<DataAvailabilityTrigger>
    {
        /// <summary>
        /// Properties are written in a fixed order: LimitReportToTodaysData, ExtendedInformation,
        /// then TimeOut.
        /// </summary>
        protected override void SerializeProperties(DataAvailabilityTrigger value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Change tracking is consulted only for PATCH requests. Outside a PATCH, or when the
            // value does not implement IDssChangeTracking, changeTracking is null and every
            // property below is written. In a PATCH where only TimeOut was set, only TimeOut is
            // emitted.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("LimitReportToTodaysData"))	
            {
                writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExtendedInformation"))	
            {
                writer.NamedProperty("ExtendedInformation");
                // The serializer is picked by runtime type, so a subclass such as
                // EndOfDayExtendedTriggerInformation gets its own serializer. A null value falls
                // back to the serializer of the declared abstract type, which is still passed the
                // null to write.
                serializerContext.TypeSerializerFactory.GetSerializer(value.ExtendedInformation == null ? typeof(ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation) : value.ExtendedInformation.GetType(), "json", false).Serialize(serializerContext, value.ExtendedInformation, writer, typeof(ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation), null, false);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("TimeOut"))	
            {
                writer.NamedProperty("TimeOut");
                // Same lookup as for ExtendedInformation: the runtime type when set, the declared
                // DataAvailabilityTriggerTimeout type when null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.TimeOut == null ? typeof(ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout) : value.TimeOut.GetType(), "json", false).Serialize(serializerContext, value.TimeOut, writer, typeof(ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout), null, false);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made on each call and given the existing object, if any.
            return new DataAvailabilityTriggerObjectBuilder(serializerContext, existingObject);
        }
        
        public class DataAvailabilityTriggerObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<DataAvailabilityTrigger>
        {
            public DataAvailabilityTriggerObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(DataAvailabilityTrigger), existingObject)
            {
            }
            /// <summary>
            /// Each recognised name sets one property and returns true; unknown names go to the
            /// base builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first Add and reused afterwards, so all
                // properties of one JSON object land on the same trigger.
                Value = Value ?? new DataAvailabilityTrigger();

                switch(name)
                {
                    // The boolean is produced by the context's primitive formatter rather than by
                    // a cast.
                    case "LimitReportToTodaysData":
                        ((DataAvailabilityTrigger)Value).LimitReportToTodaysData = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (String)null);
                        oDataObjectBuilder = this;
                        return true;
                    // No conversion happens here: the value must already be an
                    // ExtendedTriggerInformation, built through the provider from
                    // GetObjectValueBuilderProvider. Any other type throws InvalidCastException,
                    // while null is stored as null.
                    case "ExtendedInformation":
                        ((DataAvailabilityTrigger)Value).ExtendedInformation = (ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Like ExtendedInformation, a prebuilt DataAvailabilityTriggerTimeout is cast
                    // and stored.
                    case "TimeOut":
                        ((DataAvailabilityTrigger)Value).TimeOut = (ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "ExtendedInformation":
                        // The nested builder comes from the serializer of the declared abstract
                        // type and is given no existing object, so each nested value starts fresh.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "TimeOut":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout), "json", false).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
