/*
 * Converts InstrumentTriggerDetail objects to and from OData JSON. On write, SerializeProperties
 * emits nine named values: six strings and three DateTimeOffset values. In a patch context it
 * leaves out any value whose change was not recorded. On read, GetBuilderProvider returns a new
 * InstrumentTriggerDetailObjectBuilder, whose Add takes one name and value at a time and fills a
 * single InstrumentTriggerDetail held in Value. The name strings used here match the ones the
 * entity's setters pass to OnPropertyChanged, so a rename must change both places together.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    internal class InstrumentTriggerDetailJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<InstrumentTriggerDetail>
    {
        protected override void SerializeProperties(InstrumentTriggerDetail value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the entity itself is the change tracker. Otherwise this is null, which
            // makes every check below pass, so a full write includes all nine properties, even
            // ones that were never assigned.
            var changeTracking = serializerContext.IsPatch ? value : null;
            // A property is skipped only when HasPropertyChanged reports no change for this exact
            // name. For example, in a patch where only Status was assigned, just the Status pair
            // is written. Properties are written in this fixed order, which sets their order in
            // the JSON object.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Id"))
            {
                writer.NamedString("Id", value.Id);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("InstrumentId"))
            {
                writer.NamedString("InstrumentId", value.InstrumentId);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Trigger"))
            {
                writer.NamedString("Trigger", value.Trigger);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Status"))
            {
                writer.NamedString("Status", value.Status);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DataDateUtc"))
            {
                // DateTimeOffset is a value type, so outside a patch a date that was never
                // assigned is still written, as its default value, rather than left out.
                writer.NamedDateTimeOffset("DataDateUtc", value.DataDateUtc);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("LastArrivalUtc"))
            {
                writer.NamedDateTimeOffset("LastArrivalUtc", value.LastArrivalUtc);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("AverageArrivalUtc"))
            {
                writer.NamedDateTimeOffset("AverageArrivalUtc", value.AverageArrivalUtc);
            }
        }
        /// <summary>
        /// A new builder is made on each call, so no parse state is shared between objects. The
        /// context and any existingObject are passed through to the base builder.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject)
        {
            return new InstrumentTriggerDetailObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Collects parsed name/value pairs into one InstrumentTriggerDetail. All nine properties
        /// are scalars, so none of them needs a nested builder.
        /// </summary>
        public class InstrumentTriggerDetailObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<InstrumentTriggerDetail>
        {
            public InstrumentTriggerDetailObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(InstrumentTriggerDetail), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The entity is created on the first Add only if Value is still null, so every
                // later call fills the same instance.
                Value = Value ?? new InstrumentTriggerDetail();
                switch(name)
                {
                    // Each raw parsed value goes through the context's PrimitiveValueFormatter
                    // before it is assigned. Assigning through the setter also records the
                    // property as changed via OnPropertyChanged.
                    case "Id":
                        ((InstrumentTriggerDetail)Value).Id = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Every recognised name hands this same builder back through the ref
                        // argument.
                        oDataObjectBuilder = this;
                        break;
                    case "InstrumentId":
                        ((InstrumentTriggerDetail)Value).InstrumentId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "Source":
                        ((InstrumentTriggerDetail)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "Description":
                        ((InstrumentTriggerDetail)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "Trigger":
                        ((InstrumentTriggerDetail)Value).Trigger = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "Status":
                        ((InstrumentTriggerDetail)Value).Status = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        break;
                    // The three dates use ConvertToDateTimeOffset. throwOnException is not
                    // consulted in these cases, so any exception from the conversion is not
                    // governed by that flag.
                    case "DataDateUtc":
                        ((InstrumentTriggerDetail)Value).DataDateUtc = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "LastArrivalUtc":
                        ((InstrumentTriggerDetail)Value).LastArrivalUtc = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        break;
                    case "AverageArrivalUtc":
                        ((InstrumentTriggerDetail)Value).AverageArrivalUtc = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        break;
                    default:
                        // Names not listed above are sent to the base builder, with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                // True means the name was handled in one of the cases above. Only the default
                // branch returns the base's result instead.
                return true;
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No key has a nested builder of its own here, so every key is resolved by the
                // base class.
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
