/*
 * Converts ToleranceChallengeRequest objects to and from OData JSON. When writing,
 * SerializeProperties emits each property in a fixed order. In a PATCH it skips any property that
 * the object's change tracking does not report as changed. Nested values go to serializers looked
 * up in the context's TypeSerializerFactory. When reading, GetBuilderProvider returns an object
 * builder. Its Add method turns each named raw value into a typed one through the context's
 * PrimitiveValueFormatter and stores it on the request. GetObjectValueBuilderProvider supplies
 * builders for the two object-valued properties, Instrument and Attachments.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    internal class ToleranceChallengeRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ToleranceChallengeRequest>
    {
        /// <summary>
        /// Only name/value pairs are written here, with no object start or end. The order is fixed:
        /// Instrument, ChallengedPriceDate, ChallengedPriceRun, OpeningComment, Attachments,
        /// ExcludeFromStatisticReport, ChallengedPriceValue, ChallengedPriceType,
        /// ClientPreferredPrice.
        /// </summary>
        protected override void SerializeProperties(ToleranceChallengeRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a PATCH, changeTracking stays null, so every guard below passes and all
            // properties are written. In a PATCH the explicit cast requires the request to
            // implement IDssChangeTracking; otherwise it throws InvalidCastException.
            var changeTracking = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Instrument"))
            {
                writer.NamedProperty("Instrument");
                // The serializer is chosen by the runtime type, so a subclass of
                // InstrumentIdentifier is written by its own serializer. A null Instrument falls
                // back to the declared type. The null is still passed on, because the property
                // name has already been written.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Instrument?.GetType() ?? typeof(Api.Content.InstrumentIdentifier), "json", false).Serialize(serializerContext, value.Instrument, writer, typeof(Api.Content.InstrumentIdentifier), null, false);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceDate"))
            {
                writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceRun"))
            {
                // A ChallengedPriceRun whose numeric value is 0 is left out unless
                // SerializeDefaultEnums is on. Any other value is written as its enum name through
                // ToString. For example, with the option off, a run equal to 0 produces no
                // ChallengedPriceRun pair at all.
                if ((int)value.ChallengedPriceRun == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OpeningComment"))
            {
                writer.NamedString("OpeningComment", value.OpeningComment);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Attachments"))
            {
                writer.NamedProperty("Attachments");
                // A null list is written as an explicit JSON null. An empty list becomes [], so
                // the two cases stay distinct in the output.
                if (value.Attachments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var collectionValue in value.Attachments)
                    {
                        // Each element picks a serializer by its own runtime type, and a null
                        // element falls back to ChallengeRequestAttachment. Every element is
                        // written with the declared element type passed alongside.
                        serializerContext.TypeSerializerFactory.GetSerializer(collectionValue?.GetType() ?? typeof(Api.EvaluationConnect.ChallengeRequestAttachment), "json", false).Serialize(serializerContext, collectionValue, writer, typeof(Api.EvaluationConnect.ChallengeRequestAttachment), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeFromStatisticReport"))
            {
                writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceValue"))
            {
                writer.NamedDecimal("ChallengedPriceValue", value.ChallengedPriceValue);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceType"))
            {
                // For this nullable enum the default is null, not 0. A null price type is omitted
                // unless SerializeDefaultEnums is on. A set value is always written, even one
                // whose number is 0, because the cast to int? is then not null.
                if ((int?)value.ChallengedPriceType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ClientPreferredPrice"))
            {
                writer.NamedDecimal("ClientPreferredPrice", value.ClientPreferredPrice);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is passed unchanged to the builder's base class. Add below creates a
            // new request only while Value is still null.
            return new ToleranceChallengeRequestObjectBuilder(serializerContext, existingObject);
        }

        public class ToleranceChallengeRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ToleranceChallengeRequest>
        {
            public ToleranceChallengeRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(Api.EvaluationConnect.ToleranceChallengeRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is filled on the first property at the latest, so every case below can
                // cast it and assign without a null check.
                Value = Value ?? new ToleranceChallengeRequest();
                switch (name)
                {
                    // The value is cast, not converted. It must already be an
                    // InstrumentIdentifier, as produced by the child builder that
                    // GetObjectValueBuilderProvider returns for this key, or null; any other type
                    // throws InvalidCastException.
                    case "Instrument":
                        (Value as ToleranceChallengeRequest).Instrument = (Api.Content.InstrumentIdentifier)value;
                        // Setting the ref to this keeps later properties going to this same
                        // builder. Returning true reports the name as handled.
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceDate":
                        (Value as ToleranceChallengeRequest).ChallengedPriceDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceRun":
                        (Value as ToleranceChallengeRequest).ChallengedPriceRun = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Api.EvaluationConnect.PricingRun>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OpeningComment":
                        (Value as ToleranceChallengeRequest).OpeningComment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the current Attachments together with the
                    // incoming value. Its result is cast to DssCollection, so the formatter must
                    // return that type or the cast throws.
                    case "Attachments":
                        (Value as ToleranceChallengeRequest).Attachments = (ValvaTo.Select.Core.RestApi.DssCollection<Api.EvaluationConnect.ChallengeRequestAttachment>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Api.EvaluationConnect.ChallengeRequestAttachment>((Value as ToleranceChallengeRequest).Attachments, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFromStatisticReport":
                        (Value as ToleranceChallengeRequest).ExcludeFromStatisticReport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceValue":
                        (Value as ToleranceChallengeRequest).ChallengedPriceValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The value is converted to the nullable PriceType, the same type that the
                    // null check in SerializeProperties tests.
                    case "ChallengedPriceType":
                        (Value as ToleranceChallengeRequest).ChallengedPriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Api.EvaluationConnect.PriceType?>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ClientPreferredPrice":
                        (Value as ToleranceChallengeRequest).ClientPreferredPrice = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not matched above are passed to the base implementation along with
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Both child builders come from the declared type's serializer with no existing
                // object. The Attachments provider builds a single ChallengeRequestAttachment, an
                // element rather than the list.
                switch (key)
                {
                    case "Instrument":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Api.Content.InstrumentIdentifier), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Attachments":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Api.EvaluationConnect.ChallengeRequestAttachment), "json", false).GetBuilderProvider(SerializerContext, null);
                }

                // All other keys use the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
