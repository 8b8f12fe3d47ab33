/*
 * Serializes a ChallengeRequest to OData JSON and rebuilds one from parsed JSON.
 * SerializeProperties goes through eight properties in a fixed order. Primitives are written
 * through the writer's typed methods and enums as member names, while the Instrument and each
 * attachment go through serializers chosen from the context's factory. GetBuilderProvider gives
 * the parser a ChallengeRequestObjectBuilder. Its Add maps each JSON name to a property, and its
 * GetObjectValueBuilderProvider supplies builders for the nested Instrument and attachment
 * objects.
 */
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    internal class ChallengeRequestJsonSerializer : OdataJsonTypeSerializerBase<ChallengeRequest>
    {
        protected override void SerializeProperties(ChallengeRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the request is its own change tracker, and only properties whose setters
            // raised a change are written. Otherwise the tracker is null and all properties are
            // considered.
            var changeTracker = serializerContext.IsPatch ? value : null;
            if (changeTracker == null || changeTracker.HasPropertyChanged("Instrument"))
            {
                writer.NamedProperty("Instrument");
                // The serializer is picked from the runtime type; a null Instrument falls back to
                // InstrumentIdentifier.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Instrument != null ? value.Instrument.GetType() : typeof(InstrumentIdentifier), "json" , false).Serialize(serializerContext, value.Instrument, writer, typeof(InstrumentIdentifier), null, false);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("ChallengedPriceDate"))
            {
                writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
            }

            if (changeTracker == null || changeTracker.HasPropertyChanged("ChallengedPriceRun"))
            {
                // A PricingRun at its default value is left out unless SerializeDefaultEnums is
                // set.
                if (value.ChallengedPriceRun != default(PricingRun) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                }
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("OpeningComment"))
            {
                writer.NamedString("OpeningComment", value.OpeningComment);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("Attachments"))
            {
                writer.NamedProperty("Attachments");
                // A null collection becomes JSON null, while an empty one becomes an empty array.
                if (value.Attachments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Attachments)
                    {
                        // Each element gets the serializer for its own runtime type. A null
                        // element falls back to the ChallengeRequestAttachment serializer, which
                        // receives the null.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ChallengeRequestAttachment), "json" , false).Serialize(serializerContext, item, writer, typeof(ChallengeRequestAttachment), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("ExcludeFromStatisticReport"))
            {
                // This boolean and the decimal below have no default-value check, so they are
                // written whenever the patch rule lets them through.
                writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("ChallengedPriceValue"))
            {
                writer.NamedDecimal("ChallengedPriceValue", value.ChallengedPriceValue);
            }

            if (changeTracker == null || changeTracker.HasPropertyChanged("ChallengedPriceType"))
            {
                // The nullable PriceType is skipped when null unless SerializeDefaultEnums is on.
                // A set value is written by its member name.
                if (value.ChallengedPriceType != null || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
            }

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeRequestObjectBuilder(serializerContext, existingObject);
        }

        public class ChallengeRequestObjectBuilder : JsonObjectBuilderBase<ChallengeRequest>
        {
            public ChallengeRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ChallengeRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Each case writes into Value directly without creating it first, so Value must
                // already hold a ChallengeRequest before a known name arrives.
                switch (name)
                {
                        
                    case "Instrument":
                        // value is expected to be an InstrumentIdentifier already built by the
                        // provider that GetObjectValueBuilderProvider returns for this key. A null
                        // is stored, and any other type throws InvalidCastException.
                        Value.Instrument = (InstrumentIdentifier) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceDate":
                        Value.ChallengedPriceDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceRun":
                        Value.ChallengedPriceRun = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PricingRun>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OpeningComment":
                        Value.OpeningComment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Attachments":
                        // The formatter receives the current collection together with the incoming
                        // value. Its result is cast to DssCollection, so it must return that type
                        // or the cast throws.
                        Value.Attachments = (DssCollection<ChallengeRequestAttachment>) SerializerContext.PrimitiveValueFormatter.ConvertToCollection(Value.Attachments, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFromStatisticReport":
                        Value.ExcludeFromStatisticReport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceValue":
                        Value.ChallengedPriceValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceType":
                        Value.ChallengedPriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PriceType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // throwOnException is passed on, so the base call runs with the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Instrument gets its builder from the InstrumentIdentifier serializer, which
                    // matches the cast Add applies under the same key.
                    case "Instrument":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (InstrumentIdentifier), "json").GetBuilderProvider(SerializerContext);
                    // For Attachments the provider belongs to the element type, not to a
                    // collection, so it builds the single ChallengeRequestAttachment objects
                    // inside the array.
                    case "Attachments":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ChallengeRequestAttachment), "json").GetBuilderProvider(SerializerContext);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
