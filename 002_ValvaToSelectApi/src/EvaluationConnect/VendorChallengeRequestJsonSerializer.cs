/*
 * Converts VendorChallengeRequest objects to and from OData JSON. SerializeProperties writes the
 * shared challenge members and then three vendor slots, each a name, a PricePoint price and a
 * price type. PricePoint values and other nested objects are written through SerializeNestedValue
 * by the serializer the context's factory finds for their type. Reading goes through a
 * VendorChallengeRequestObjectBuilder from GetBuilderProvider: GetObjectValueBuilderProvider
 * supplies builders for nested objects, and Add converts each finished member and stores it on one
 * lazily created request. In a PATCH of a change-tracking object, only changed properties are
 * written.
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
    /// Serializer for the json format with no fields, reached through the context's
    /// TypeSerializerFactory like the other type serializers.
    /// </summary>
    internal class VendorChallengeRequestJsonSerializer : OdataJsonTypeSerializerBase<VendorChallengeRequest>
    {
        public VendorChallengeRequestJsonSerializer() : base()
        {}

        /// <summary>
        /// Emits members in a fixed order: the common challenge fields, then the first, second and
        /// third vendor slots; selection is not used to drop any of them.
        /// </summary>
        protected override void SerializeProperties(VendorChallengeRequest value, IODataWriter writer,
                                                    ITypeSerializerContext serializerContext,
                                                    ISelectExpandAdapter selection)
        {
            // dssTracked is non-null only in a PATCH whose value implements IDssChangeTracking;
            // then each member below is written only if HasPropertyChanged names it, and otherwise
            // all members are written.
            var patchValue = serializerContext.IsPatch ? value : null;
            var dssTracked = patchValue as IDssChangeTracking;
            if ((dssTracked == null || dssTracked.HasPropertyChanged("Instrument"))) 
            {
                writer.NamedProperty("Instrument");
                // The member name is written first, so the nested serializer is called even for a
                // null Instrument, with InstrumentIdentifier as the type to look up.
                SerializeNestedValue(value.Instrument, typeof(InstrumentIdentifier), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceDate")))
            {
                writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("ChallengedPriceRun")))
            {
                // The enum is skipped when it holds its zero value and SerializeDefaultEnums is
                // off, also in a PATCH that changed it; otherwise its member name is written.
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
                // Null is written as JSON null; a non-null collection becomes an array with one
                // element per attachment, possibly empty.
                if (value.Attachments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ChallengeRequestAttachment attachment in value.Attachments)
                    {
                        // Each element is written by the serializer for its runtime type, so
                        // subclasses keep their extra members.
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
                // A set value is written by name; an unset one is written only when
                // SerializeDefaultEnums is on, as the text Nullable.ToString gives for no value.
                if (value.ChallengedPriceType.HasValue)
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("VendorName")))
            {
                // Vendor names are plain strings passed as they are, null included.
                writer.NamedString("VendorName", value.VendorName);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Price")))
            {
                writer.NamedProperty("Price");
                // Unlike the broker request, Price here is a PricePoint object, written as a
                // nested JSON object by the PricePoint serializer, or by the serializer of its
                // runtime type when non-null.
                SerializeNestedValue(value.Price, typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("PriceType")))
            {
                // The first slot's PriceType is non-nullable, so it follows the zero-value rule,
                // while PriceType2 and PriceType3 are nullable and follow the HasValue rule.
                if (serializerContext.Options.SerializeDefaultEnums || 
                    value.PriceType != default(ValvaTo.Select.Api.EvaluationConnect.PriceType))
                {
                    writer.NamedString("PriceType", value.PriceType.ToString());
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("VendorName2")))
            {
                writer.NamedString("VendorName2", value.VendorName2);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Price2")))
            {
                writer.NamedProperty("Price2");
                // The second slot repeats the first: Price2 is nested the same way as Price.
                SerializeNestedValue(value.Price2, typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("PriceType2")))
            {
                // With PriceType2 unset and SerializeDefaultEnums off, nothing is written for it.
                if (value.PriceType2.HasValue)
                {
                    writer.NamedString("PriceType2", value.PriceType2.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("PriceType2", value.PriceType2.ToString());
                }
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("VendorName3")))
            {
                writer.NamedString("VendorName3", value.VendorName3);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("Price3")))
            {
                writer.NamedProperty("Price3");
                // The third slot is written the same way as the second.
                SerializeNestedValue(value.Price3, typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), writer, serializerContext);
            }

            if ((dssTracked == null || dssTracked.HasPropertyChanged("PriceType3")))
            {
                // Same nullable rule as PriceType2: a value is always written, an unset one only
                // with SerializeDefaultEnums on.
                if (value.PriceType3.HasValue)
                {
                    writer.NamedString("PriceType3", value.PriceType3.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("PriceType3", value.PriceType3.ToString());
                }
            }
        }

        private static void SerializeNestedValue(object item, Type declaredType, IODataWriter writer,
                                                 ITypeSerializerContext serializerContext)
        {
            // A non-null item is looked up by its runtime type, so a subtype of the declared type
            // is written with its own serializer; a null item uses the declared type.
            Type actualType = item != null ? item.GetType() : declaredType;
            // Nested values get a null selection, so no select/expand limits are applied inside
            // them.
            serializerContext.TypeSerializerFactory.GetSerializer(actualType, "json", false)
                .Serialize(serializerContext, item, writer, declaredType, (ISelectExpandAdapter)null, false);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
                                                                 object existingObject)
        {
            // A new builder per call; existingObject is handed to the base builder as the object
            // to fill.
            return new VendorChallengeRequestObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Builds a VendorChallengeRequest one member at a time from parsed JSON, holding the
        /// request in the base builder's Value.
        /// </summary>
        public class VendorChallengeRequestObjectBuilder : JsonObjectBuilderBase<VendorChallengeRequest>
        {
            public VendorChallengeRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(VendorChallengeRequest), existingObject)
            { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) 
            { 
                // If the base builder holds no object yet, the first Add creates one, and all
                // later members land on it.
                this.Value = this.Value ?? new VendorChallengeRequest();
                switch (name)
                {
                    // Instrument has already been built by the builder from
                    // GetObjectValueBuilderProvider, so a direct cast suffices and any other type
                    // fails the cast.
                    case "Instrument":
                        ((VendorChallengeRequest)Value).Instrument = (ValvaTo.Select.Api.Content.InstrumentIdentifier)value;
                        // Returning this as the builder keeps further members on the same request.
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceDate":
                        ((VendorChallengeRequest)Value).ChallengedPriceDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceRun":
                        ((VendorChallengeRequest)Value).ChallengedPriceRun = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PricingRun>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OpeningComment":
                        ((VendorChallengeRequest)Value).OpeningComment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The existing Attachments collection and the parsed value both go to
                    // ConvertToCollection; its result is cast to DssCollection.
                    case "Attachments":
                        ((VendorChallengeRequest)Value).Attachments = (ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ChallengeRequestAttachment>(((VendorChallengeRequest)Value).Attachments, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFromStatisticReport":
                        ((VendorChallengeRequest)Value).ExcludeFromStatisticReport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedPriceValue":
                        ((VendorChallengeRequest)Value).ChallengedPriceValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ChallengedPriceType converts to the nullable enum, as do PriceType2 and
                    // PriceType3; PriceType uses the non-nullable one.
                    case "ChallengedPriceType":
                        ((VendorChallengeRequest)Value).ChallengedPriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "VendorName":
                        ((VendorChallengeRequest)Value).VendorName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Each PricePoint comes from the builder supplied for its key and is cast
                    // directly, so Price, Price2 and Price3 must arrive as PricePoint objects.
                    case "Price":
                        ((VendorChallengeRequest)Value).Price = (ValvaTo.Select.Api.EvaluationConnect.PricePoint)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "PriceType":
                        ((VendorChallengeRequest)Value).PriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "VendorName2":
                        ((VendorChallengeRequest)Value).VendorName2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Price2":
                        ((VendorChallengeRequest)Value).Price2 = (ValvaTo.Select.Api.EvaluationConnect.PricePoint)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Nullable conversion, matching the nullable write rule for PriceType2.
                    case "PriceType2":
                        ((VendorChallengeRequest)Value).PriceType2 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "VendorName3":
                        ((VendorChallengeRequest)Value).VendorName3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Price3":
                        ((VendorChallengeRequest)Value).Price3 = (ValvaTo.Select.Api.EvaluationConnect.PricePoint)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Same conversion as PriceType2, for the third slot.
                    case "PriceType3":
                        ((VendorChallengeRequest)Value).PriceType3 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Any name outside this list goes to the base builder, which handles it according
                // to throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// Returns builders for members whose JSON value is an object or an array of objects;
            /// what they build is passed back to Add under the same key.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Instrument":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), "json").GetBuilderProvider(SerializerContext);
                    case "Attachments":
                        // For Attachments the builder is for one element, since array items are
                        // built separately.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ChallengeRequestAttachment), "json").GetBuilderProvider(SerializerContext);
                    case "Price":
                        // All three price slots share the PricePoint builder, obtained from the
                        // factory on each request.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), "json").GetBuilderProvider(SerializerContext);
                    case "Price2":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), "json").GetBuilderProvider(SerializerContext);
                    case "Price3":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), "json").GetBuilderProvider(SerializerContext);
                }
                // Every other key uses the base builder's default.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
