/*
 * Converts BrokerChallengeRequest objects to and from OData JSON. On writing, SerializeProperties
 * emits the request's properties in a fixed order and hands object-valued ones to
 * SerializeNestedValue, which looks up the serializer for each value's type in the context's
 * factory. On reading, GetBuilderProvider returns a BrokerChallengeRequestObjectBuilder. The
 * parser asks the builder's GetObjectValueBuilderProvider for a builder for each nested object,
 * then passes each finished value to Add, which converts it and stores it on the request. In a
 * PATCH of a change-tracking object, only the properties that changed are written.
 */
using System;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// Serializer for the json format, holding no state of its own; readers and writers reach it
    /// through the context's TypeSerializerFactory.
    /// </summary>
    internal class BrokerChallengeRequestJsonSerializer : OdataJsonTypeSerializerBase<BrokerChallengeRequest>
    {
        public BrokerChallengeRequestJsonSerializer() : base()
        {}

        /// <summary>
        /// Writes each property as a named JSON member, in the order below; selection is not
        /// consulted here, so every member is a candidate whatever the select/expand options say.
        /// </summary>
        protected override void SerializeProperties(BrokerChallengeRequest value, IODataWriter writer,
                                                    ITypeSerializerContext serializerContext,
                                                    ISelectExpandAdapter selection)
        {
            // Outside a PATCH, or when the value does not track changes, dssTracked stays null and
            // every property is written; in a tracked PATCH, a property is written only if
            // HasPropertyChanged reports it, so a PATCH that changed only OpeningComment yields
            // just that one member.
            var patchValue = serializerContext.IsPatch ? value : null;
            var dssTracked = patchValue as IDssChangeTracking;
            if ((dssTracked == null || dssTracked.HasPropertyChanged("Instrument"))) 
            {
                writer.NamedProperty("Instrument");
                // The member name is written before the nested call, so the nested serializer must
                // write a value even when Instrument is null; it then gets the declared type
                // InstrumentIdentifier to choose a serializer.
                SerializeNestedValue(value.Instrument, typeof(InstrumentIdentifier), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceDate")))
            {
                writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceRun")))
            {
                // A non-nullable enum is left out when it holds its zero value and
                // SerializeDefaultEnums is off, even in a PATCH that marked it as changed;
                // otherwise it is written by member name.
                if (serializerContext.Options.SerializeDefaultEnums || 
                    value.ChallengedPriceRun != default(ValvaTo.Select.Api.EvaluationConnect.PricingRun))
                {
                    writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("OpeningComment")))
            {
                writer.NamedString("OpeningComment", value.OpeningComment);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Attachments")))
            {
                writer.NamedProperty("Attachments");
                // A null collection is written as JSON null, and an empty one as an empty array.
                if (value.Attachments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ChallengeRequestAttachment attachment in value.Attachments)
                    {
                        // Each attachment goes through the serializer for its own runtime type, so
                        // a subclass of ChallengeRequestAttachment is written with its own
                        // members.
                        SerializeNestedValue(attachment, typeof(ChallengeRequestAttachment), writer, serializerContext);
                    }
                    writer.EndArray();
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ExcludeFromStatisticReport")))
            {
                writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceValue")))
            {
                writer.NamedDecimal("ChallengedPriceValue", value.ChallengedPriceValue);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceType")))
            {
                // For a nullable enum, a set value is always written by name; with no value, the
                // member is written only when SerializeDefaultEnums is on, using the text
                // Nullable.ToString gives for a missing value.
                if (value.ChallengedPriceType.HasValue)
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Broker")))
            {
                writer.NamedProperty("Broker");
                SerializeNestedValue(value.Broker, typeof(BrokerInfo), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Price")))
            {
                // Price is a plain decimal here, so it is written even when zero.
                writer.NamedDecimal("Price", value.Price);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("PriceType")))
            {
                if (serializerContext.Options.SerializeDefaultEnums || 
                    value.PriceType != default(ValvaTo.Select.Api.EvaluationConnect.PriceType))
                {
                    writer.NamedString("PriceType", value.PriceType.ToString());
                }
            }
        }

        private static void SerializeNestedValue(object item, Type declaredType, IODataWriter writer,
                                                 ITypeSerializerContext serializerContext)
        {
            // The runtime type picks the serializer for a non-null item, so derived types keep
            // their members; a null item falls back to the declared type.
            Type actualType = item != null ? item.GetType() : declaredType;
            // The selection is passed as null, so nested values are written without any
            // select/expand restriction.
            serializerContext.TypeSerializerFactory.GetSerializer(actualType, "json", false)
                .Serialize(serializerContext, item, writer, declaredType, (ISelectExpandAdapter)null, false);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
                                                                 object existingObject)
        {
            // Each call returns a new builder; existingObject goes to the base builder as the
            // object to fill.
            return new BrokerChallengeRequestObjectBuilder(serializerContext, existingObject);
        }
        public class BrokerChallengeRequestObjectBuilder : JsonObjectBuilderBase<BrokerChallengeRequest>
        {
            public BrokerChallengeRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(BrokerChallengeRequest), existingObject)
            { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) 
            { 
                // Creates the request on the first Add if no object is held yet, so every later
                // Add writes into the same instance.
                this.Value = this.Value ?? new BrokerChallengeRequest();
                switch (name)
                {
                    // Instrument arrives already built by the builder from
                    // GetObjectValueBuilderProvider, so it is cast directly and must already be an
                    // InstrumentIdentifier.
                    case "Instrument":
                        ((BrokerChallengeRequest)Value).Instrument = (ValvaTo.Select.Api.Content.InstrumentIdentifier)value;
                        // Setting the out builder to this keeps the parser adding further members
                        // to this same request.
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceDate":
                        ((BrokerChallengeRequest)Value).ChallengedPriceDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceRun":
                        ((BrokerChallengeRequest)Value).ChallengedPriceRun = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PricingRun>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OpeningComment":
                        ((BrokerChallengeRequest)Value).OpeningComment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current Attachments collection is passed to ConvertToCollection along
                    // with the incoming value, and the result must be a DssCollection for the cast
                    // to succeed.
                    case "Attachments":
                        ((BrokerChallengeRequest)Value).Attachments = (ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ChallengeRequestAttachment>(((BrokerChallengeRequest)Value).Attachments, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFromStatisticReport":
                        ((BrokerChallengeRequest)Value).ExcludeFromStatisticReport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceValue":
                        ((BrokerChallengeRequest)Value).ChallengedPriceValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Converted to the nullable PriceType, unlike PriceType below, which uses the
                    // non-nullable enum.
                    case "ChallengedPriceType":
                        ((BrokerChallengeRequest)Value).ChallengedPriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Broker":
                        ((BrokerChallengeRequest)Value).Broker = (ValvaTo.Select.Api.EvaluationConnect.BrokerInfo)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Price":
                        ((BrokerChallengeRequest)Value).Price = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PriceType":
                        ((BrokerChallengeRequest)Value).PriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed here go to the base builder, which decides, with
                // throwOnException, what to do with them.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// Supplies builders for the members that hold JSON objects; the values they build come
            /// back through Add under the same key.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Instrument":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), "json").GetBuilderProvider(SerializerContext);
                    // For Attachments the builder is for the element type, since each array
                    // element is built on its own.
                    case "Attachments":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ChallengeRequestAttachment), "json").GetBuilderProvider(SerializerContext);
                    case "Broker":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.BrokerInfo), "json").GetBuilderProvider(SerializerContext);
                }
                // Any other key gets the base builder's default.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
