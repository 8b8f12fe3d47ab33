/*
 * Converts a futures-and-options search request to and from JSON. When writing,
 * SerializeProperties emits the properties in a fixed order and skips those not reported as
 * changed when the context marks a patch. It omits enum properties that hold a default unless
 * SerializeDefaultEnums is set, writes string collections inline, and hands the two comparison
 * properties to serializers fetched from the context's factory. When reading, GetBuilderProvider
 * returns a nested builder whose Add assigns each named property and creates the request object on
 * first use. Its GetObjectValueBuilderProvider supplies builders for array elements and comparison
 * objects. Names not handled here fall through to the base class on the reading side.
 */
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// The JSON property names are repeated as literal strings in SerializeProperties, Add and
    /// GetObjectValueBuilderProvider. A rename on only one side means values written by one side
    /// are not picked up by the other.
    /// </summary>
    internal class FuturesAndOptionsSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<FuturesAndOptionsSearchRequest>
    {
        // Summary:
        //     Override this method to serialize all the entity type properties except the
        //     annotated properties.
        //
        // Parameters:
        //   value:
        //     Type to serialize.
        //
        //   writer:
        //     The OData Writer to make the OData message.
        //
        //   selection:
        //     $select option
        protected override void SerializeProperties(FuturesAndOptionsSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // For a full write changeTracking stays null and every property is written. For a
            // patch only the properties reported by HasPropertyChanged are written, so unchanged
            // fields are left out of the body.
            var changeTracking = serializerContext.IsPatch ? value : null;

            // Every block uses the same guard. With changeTracking null, as in a full write, the
            // condition is true. In a patch, the property's name must be reported by
            // HasPropertyChanged.
            if (changeTracking == null || changeTracking.HasPropertyChanged("FuturesAndOptionsType"))
            {
                // A nullable enum with no value counts as a default, so its name is written only
                // when the context option SerializeDefaultEnums is true. For example, in a full
                // write with FuturesAndOptionsType unset and the option off, no
                // FuturesAndOptionsType member appears in the output.
                if (value.FuturesAndOptionsType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FuturesAndOptionsType", value.FuturesAndOptionsType.ToString());
                    }
                }
                else
                {
                    // When a value is present, the enum's ToString result is written as a JSON
                    // string whatever the option says.
                    writer.NamedString("FuturesAndOptionsType", value.FuturesAndOptionsType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PutCall"))
            {
                // PutCall follows the same rule: it is left out when it has no value, unless
                // SerializeDefaultEnums is set.
                if (value.PutCall == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PutCall", value.PutCall.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PutCall", value.PutCall.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("FileCodes"))
            {
                // Unlike the enums, a collection property always writes its name, followed by
                // either an explicit JSON null or an array. A null collection is therefore sent as
                // null rather than left out.
                writer.NamedProperty("FileCodes");
                if (value.FileCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    // Elements are written as strings in enumeration order. An empty collection
                    // produces an empty array, which is distinct from the null written above.
                    writer.BeginArray();
                    foreach (var FileCodesItem in value.FileCodes)
                    {
                        writer.String(FileCodesItem);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Tags"))
            {
                // Tags has the same shape as FileCodes: the name is always written, followed by
                // null or an array of strings.
                writer.NamedProperty("Tags");
                if (value.Tags == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var TagsItem in value.Tags)
                    {
                        writer.String(TagsItem);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UnderlyingRic"))
            {
                // The string is passed to NamedString as is, with no null check here, so how a
                // null UnderlyingRic appears depends on the writer.
                writer.NamedString("UnderlyingRic", value.UnderlyingRic);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ExerciseStyle"))
            {
                // ExerciseStyle uses the same no-value rule as the other nullable enums.
                if (value.ExerciseStyle == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ExerciseStyle", value.ExerciseStyle.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ExerciseStyle", value.ExerciseStyle.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("CurrencyCodes"))
            {
                // CurrencyCodes and ExchangeCodes below are written like FileCodes.
                writer.NamedProperty("CurrencyCodes");
                if (value.CurrencyCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var CurrencyCodesItem in value.CurrencyCodes)
                    {
                        writer.String(CurrencyCodesItem);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ExchangeCodes"))
            {
                writer.NamedProperty("ExchangeCodes");
                if (value.ExchangeCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var ExchangeCodesItem in value.ExchangeCodes)
                    {
                        writer.String(ExchangeCodesItem);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("StrikePrice"))
            {
                writer.NamedProperty("StrikePrice");
                // The serializer is looked up by the runtime type of StrikePrice, so an instance
                // of a type derived from NumericComparison gets its own serializer. When the value
                // is null, the lookup falls back to NumericComparison and null is still passed to
                // Serialize, which leaves null handling to that serializer.
                serializerContext.TypeSerializerFactory.GetSerializer(value.StrikePrice != null ? value.StrikePrice.GetType() : typeof(NumericComparison), "json", false).Serialize(serializerContext, value.StrikePrice, writer, typeof(NumericComparison), null);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ExpirationDate"))
            {
                writer.NamedProperty("ExpirationDate");
                // ExpirationDate uses the same lookup, with DateComparison as the fallback and
                // declared type.
                serializerContext.TypeSerializerFactory.GetSerializer(value.ExpirationDate != null ? value.ExpirationDate.GetType() : typeof(DateComparison), "json", false).Serialize(serializerContext, value.ExpirationDate, writer, typeof(DateComparison), null);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("AssetStatus"))
            {
                if (value.AssetStatus == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                    }
                }
                else
                {
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                // IdentifierType is a non-nullable enum, so its default is the member whose
                // underlying value is 0 rather than null. That member is written only when
                // SerializeDefaultEnums is true, while every other member is always written.
                if (value.IdentifierType == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                // PreferredIdentifierType follows the same zero-default rule.
                if (value.PreferredIdentifierType == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// A new builder is created for every read, and existingObject is passed to that builder's
        /// base constructor along with the request type.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new FuturesAndOptionsSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Parsed name/value pairs arrive one at a time through Add. Nested values such as array
        /// elements and comparison objects are built first by the providers that
        /// GetObjectValueBuilderProvider returns.
        /// </summary>
        public class FuturesAndOptionsSearchRequestObjectBuilder : JsonObjectBuilderBase<FuturesAndOptionsSearchRequest>
        {
            public FuturesAndOptionsSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(FuturesAndOptionsSearchRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request object is created on the first Add that finds Value still null.
                // Later calls then fill that same object.
                if (Value == null)
                {
                    Value = new FuturesAndOptionsSearchRequest();
                }

                string PropertyName = name;
                // Names are matched case-sensitively against the exact strings the writer uses, so
                // a name that differs only in case goes to base.Add.
                switch (PropertyName)
                {
                    // Enum values pass through the context's PrimitiveValueFormatter, which
                    // converts the parsed value into the nullable enum type.
                    case "FuturesAndOptionsType":
                        ((FuturesAndOptionsSearchRequest)this.Value).FuturesAndOptionsType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<FuturesAndOptionsType?>(value, null);
                        // Setting oDataObjectBuilder to this keeps later properties going to this
                        // builder, and returning true tells the caller the name was handled.
                        oDataObjectBuilder = this;
                        return true;

                    case "PutCall":
                        ((FuturesAndOptionsSearchRequest)this.Value).PutCall = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PutCall?>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    // The current FileCodes collection is handed to the formatter together with
                    // the parsed value. The cast requires the result to be a
                    // DssCollection<string>, and any other type throws InvalidCastException.
                    case "FileCodes":
                        ((FuturesAndOptionsSearchRequest)this.Value).FileCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FuturesAndOptionsSearchRequest)this.Value).FileCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Tags":
                        ((FuturesAndOptionsSearchRequest)this.Value).Tags = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FuturesAndOptionsSearchRequest)this.Value).Tags, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    // Plain string properties go through ConvertToString on the formatter.
                    case "UnderlyingRic":
                        ((FuturesAndOptionsSearchRequest)this.Value).UnderlyingRic = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "ExerciseStyle":
                        ((FuturesAndOptionsSearchRequest)this.Value).ExerciseStyle = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ExerciseStyle?>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "CurrencyCodes":
                        ((FuturesAndOptionsSearchRequest)this.Value).CurrencyCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FuturesAndOptionsSearchRequest)this.Value).CurrencyCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((FuturesAndOptionsSearchRequest)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "ExchangeCodes":
                        ((FuturesAndOptionsSearchRequest)this.Value).ExchangeCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((FuturesAndOptionsSearchRequest)this.Value).ExchangeCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    // StrikePrice bypasses the formatter and is cast directly. The value must
                    // therefore already be a NumericComparison or null, as produced by the builder
                    // that GetObjectValueBuilderProvider returns for this name; any other type
                    // throws InvalidCastException.
                    case "StrikePrice":
                        ((FuturesAndOptionsSearchRequest)this.Value).StrikePrice = (ValvaTo.Select.Api.Search.NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    // ExpirationDate is cast in the same way, so it expects a DateComparison built
                    // by the nested builder.
                    case "ExpirationDate":
                        ((FuturesAndOptionsSearchRequest)this.Value).ExpirationDate = (ValvaTo.Select.Api.Search.DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    case "AssetStatus":
                        ((FuturesAndOptionsSearchRequest)this.Value).AssetStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus?>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    // The target here is the non-nullable IdentifierType, unlike the nullable enum
                    // conversions above.
                    case "IdentifierType":
                        ((FuturesAndOptionsSearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        ((FuturesAndOptionsSearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "PreferredIdentifierType":
                        ((FuturesAndOptionsSearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // throwOnException is passed on, so the base call uses the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            // Summary:
            //     Returns the Builder for the nested object value related to given key.
            //
            // Parameters:
            //   key:
            //     key Value is the element name string which is used as property builder provider.
            //     This will return the builder for the given property name. This property can
            //     be primitive, enum and Complex. And also this property name will be used for
            //     resolving sub entity builder provider.
            //
            // Returns:
            //     Builder for the property
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                string PropertyName = key;
                // Only six names get a dedicated builder here: the four string collections and the
                // two comparison properties.
                switch (PropertyName)
                {
                    case "FileCodes":
                        // A new JsonPrimitiveSerializer is created on each call. Its lambda
                        // converts each parsed element with ConvertToString, giving the string
                        // elements that Add's collection conversion receives.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);

                    case "Tags":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);

                    case "CurrencyCodes":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);

                    case "ExchangeCodes":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(this.SerializerContext, null);

                    case "StrikePrice":
                        // The comparison builders are looked up by declared type only, because no
                        // instance exists yet while reading; Add then casts the object they
                        // produce.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Search.NumericComparison), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    case "ExpirationDate":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Search.DateComparison), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    default:
                        // Every other key, including scalar and enum properties such as
                        // Description or PutCall, is resolved by the base class.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
