/*
 * Converts a ChallengeInfo to OData JSON and builds one back from parsed JSON. SerializeProperties
 * goes through the five properties in a fixed order. Enums are written by member name, and
 * Valuation and Outcome are passed to serializers taken from the context's factory. For reading,
 * GetBuilderProvider hands the parser a ChallengeInfoObjectBuilder. The parser feeds it name and
 * value pairs through Add and asks GetObjectValueBuilderProvider for builders of the nested
 * Valuation and Outcome objects, whose results Add then stores by cast.
 */
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    internal class ChallengeInfoJsonSerializer : OdataJsonTypeSerializerBase<ChallengeInfo>
    {
        protected override void SerializeProperties(ChallengeInfo value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the instance itself acts as the change tracker, so only properties whose
            // setters have raised OnPropertyChanged are written. Outside a patch the tracker is
            // null and every property goes through.
            var changeTracker = serializerContext.IsPatch ? value : null;
            if (changeTracker == null || changeTracker.HasPropertyChanged("Type"))
            {
                // An enum left at its default value, such as a Type never assigned, is left out
                // unless the SerializeDefaultEnums option is on. Any other value is written as its
                // member name.
                if (value.Type != default(ChallengeType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Type", value.Type.ToString());
                }
            }

            if (changeTracker == null || changeTracker.HasPropertyChanged("Reason"))
            {
                if (value.Reason != default(ChallengeReason) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Reason", value.Reason.ToString());
                }
            }

            if (changeTracker == null || changeTracker.HasPropertyChanged("Valuation"))
            {
                writer.NamedProperty("Valuation");
                // Valuation is written as a nested object by the serializer for its runtime type.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Valuation != null ? value.Valuation.GetType() : typeof(Valuation), "json" , false).Serialize(serializerContext, value.Valuation, writer, typeof(Valuation), null, false);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("Outcome"))
            {
                writer.NamedProperty("Outcome");
                // A null Outcome still gets a serializer, chosen by the declared type
                // ChallengeOutcome, and the null itself is passed to it.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Outcome != null ? value.Outcome.GetType() : typeof(ChallengeOutcome), "json" , false).Serialize(serializerContext, value.Outcome, writer, typeof(ChallengeOutcome), null, false);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("EvaluationTime"))
            {
                // EvaluationTime is nullable and is passed on as it is, with no default-value
                // check like the enums have.
                writer.NamedDateTimeOffset("EvaluationTime", value.EvaluationTime);
            }

        }

        /// <summary>
        /// Each call returns a new builder, and existingObject is handed to the base class together
        /// with the target type.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeInfoObjectBuilder(serializerContext, existingObject);
        }

        public class ChallengeInfoObjectBuilder : JsonObjectBuilderBase<ChallengeInfo>
        {
            public ChallengeInfoObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ChallengeInfo), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                 // The target instance is created on the first Add if Value is still null, so
                 // later calls fill the same object.
                 Value = Value ?? new ChallengeInfo();
                switch (name)
                {
                        
                    case "Type":
                        Value.Type = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ChallengeType>(value);
                        // Pointing the ref builder back at this keeps the parser on this builder
                        // for the object's next property.
                        oDataObjectBuilder = this;
                        return true;
                    case "Reason":
                        Value.Reason = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ChallengeReason>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Valuation":
                        // The cast expects value to be a Valuation that is already built, such as
                        // one from the builder GetObjectValueBuilderProvider returns for this key.
                        // A null is stored, and any other type throws InvalidCastException.
                        Value.Valuation = (Valuation) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Outcome":
                        Value.Outcome = (ChallengeOutcome) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "EvaluationTime":
                        Value.EvaluationTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Valuation":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (Valuation), "json").GetBuilderProvider(SerializerContext);
                    case "Outcome":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ChallengeOutcome), "json").GetBuilderProvider(SerializerContext);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
