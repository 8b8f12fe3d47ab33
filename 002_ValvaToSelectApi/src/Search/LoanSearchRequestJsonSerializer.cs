/*
 * Converts a LoanSearchRequest to and from OData JSON. On write, SerializeProperties emits each
 * property in a fixed order. In a patch it emits only the properties the request reports as
 * changed. On read, GetBuilderProvider hands out a LoanSearchRequestObjectBuilder, and the parser
 * feeds that builder one name/value pair at a time through Add. The parser first asks
 * GetObjectValueBuilderProvider for a sub-builder for array and object values, so those values
 * reach Add already built. MaturityDate, Margin and BidPrice are passed to the serializer factory
 * on both the write and the read path, rather than handled here.
 */
#region Namespaces

using System;
using System.Collections.ObjectModel;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
#endregion

namespace ValvaTo.Select.Api.Search
{
    #region LoanSearchRequestJsonSerializer

    /// <summary>
    /// JSON serializer for LoanSearchRequest. It pairs a writer override with a nested builder for
    /// the read path, and the two must agree on the same property names.
    /// </summary>
    internal class LoanSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<LoanSearchRequest>
    {
        /// <summary>
        /// Writes every property inside the object the base has opened. Each block is guarded by
        /// the same test, so a property is written either in every non-patch call or only when it
        /// has changed in a patch.
        /// </summary>
        protected override void SerializeProperties(LoanSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch this is null, which makes every guard true and writes all fields. In
            // a patch the request itself answers HasPropertyChanged. For example, a patch where
            // only Ticker was set writes just "Ticker".
            var changeTrackingEntity = (serializerContext.IsPatch) ? value : null;

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("CompanyName")))
            {
                writer.NamedString("CompanyName", value.CompanyName);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("Ticker")))
            {
                writer.NamedString("Ticker", value.Ticker);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("FacilityTypeCodes")))
            {
                // The name is written before the null check, so a null list still appears as
                // "FacilityTypeCodes": null rather than being dropped. An empty list becomes [].
                writer.NamedProperty("FacilityTypeCodes");
                if (value.FacilityTypeCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Elements are written in enumeration order as JSON strings, one per item.
                    foreach (var item in value.FacilityTypeCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("DomicileCodes")))
            {
                // DomicileCodes, BaseRateCodes, CurrencyCodes and IndustryCodes below follow the
                // same null-or-array pattern as FacilityTypeCodes.
                writer.NamedProperty("DomicileCodes");
                if (value.DomicileCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.DomicileCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("BaseRateCodes")))
            {
                writer.NamedProperty("BaseRateCodes");
                if (value.BaseRateCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.BaseRateCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("CurrencyCodes")))
            {
                writer.NamedProperty("CurrencyCodes");
                if (value.CurrencyCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.CurrencyCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("IndustryCodes")))
            {
                writer.NamedProperty("IndustryCodes");
                if (value.IndustryCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.IndustryCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("MaturityDate")))
            {
                writer.NamedProperty("MaturityDate");
                // The serializer is picked by the runtime type of MaturityDate, so an instance of
                // a derived type gets its own serializer. When the value is null, GetType cannot
                // be called, and the declared DateComparison type is used instead. IsPatch is
                // passed on so the nested serializer uses the same patch mode.
                serializerContext.TypeSerializerFactory
                    .GetSerializer(value.MaturityDate?.GetType() ?? typeof(DateComparison), ODataFormat.Json, serializerContext.IsPatch)
                    .Serialize(serializerContext, value.MaturityDate, writer, typeof(DateComparison), null);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("Margin")))
            {
                writer.NamedProperty("Margin");
                // Same lookup as MaturityDate, with NumericComparison as the declared type and
                // fallback.
                serializerContext.TypeSerializerFactory
                    .GetSerializer(value.Margin?.GetType() ?? typeof(NumericComparison), ODataFormat.Json, serializerContext.IsPatch)
                    .Serialize(serializerContext, value.Margin, writer, typeof(NumericComparison), null);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("BidPrice")))
            {
                writer.NamedProperty("BidPrice");
                // BidPrice uses the same NumericComparison lookup as Margin.
                serializerContext.TypeSerializerFactory
                    .GetSerializer(value.BidPrice?.GetType() ?? typeof(NumericComparison), ODataFormat.Json, serializerContext.IsPatch)
                    .Serialize(serializerContext, value.BidPrice, writer, typeof(NumericComparison), null);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("ActiveOnly")))
            {
                // Unlike the enum properties, a false ActiveOnly is still written whenever its
                // guard passes.
                writer.NamedBoolean("ActiveOnly", value.ActiveOnly);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("IdentifierType")))
            {
                // NONE is left out of the JSON unless the options ask for default enums. The
                // property is then absent rather than "NONE". A reader that skips it keeps the new
                // object's own default.
                if ((value.IdentifierType == IdentifierType.NONE) && (!serializerContext.Options.SerializeDefaultEnums))
                {
                }
                else
                {
                    // ToString yields the enum member's name, so the JSON carries the name rather
                    // than a number.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("Identifier")))
            {
                // Identifier is written as a plain string, separately from its type, which is
                // handled just above.
                writer.NamedString("Identifier", value.Identifier);
            }

            if ((changeTrackingEntity == null) || (changeTrackingEntity.HasPropertyChanged("PreferredIdentifierType")))
            {
                // Same rule as IdentifierType: NONE is omitted unless SerializeDefaultEnums is
                // set.
                if ((value.PreferredIdentifierType == IdentifierType.NONE) && (!serializerContext.Options.SerializeDefaultEnums))
                {
                }
                else
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// Each call returns a new builder that wraps existingObject, so no builder state is shared
        /// between parses.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new LoanSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builds a LoanSearchRequest from parsed name/value pairs. Add fills the scalar fields
        /// directly, and the sub-builders from GetObjectValueBuilderProvider produce values for the
        /// array and object fields.
        /// </summary>
        public class LoanSearchRequestObjectBuilder : JsonObjectBuilderBase<LoanSearchRequest>
        {
            /// <summary>
            /// Passes LoanSearchRequest as the target type, along with any existing object, to the
            /// base builder.
            /// </summary>
            public LoanSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(LoanSearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Every name handled here sets the matching property, points oDataObjectBuilder back
            /// at this builder and returns true, so the parser keeps sending later pairs to the
            /// same object.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If Value is still null when the first pair arrives, a new request is created
                // here. Later pairs then fill that same instance.
                Value = Value ?? new LoanSearchRequest() ;
                switch (name)
                {
                    // Scalar strings are converted through the context's PrimitiveValueFormatter
                    // rather than cast, so non-string parsed values are converted by the
                    // formatter.
                    case "CompanyName":
                        ((LoanSearchRequest)Value).CompanyName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Ticker":
                        ((LoanSearchRequest)Value).Ticker = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The current collection is passed to ConvertToCollection along with the
                    // parsed value, and the result is cast back before it is stored. Any change to
                    // the collection type must keep both casts valid.
                    case "FacilityTypeCodes":
                        ((LoanSearchRequest)Value).FacilityTypeCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((ObservableCollection<string>)((LoanSearchRequest)Value).FacilityTypeCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DomicileCodes":
                        ((LoanSearchRequest)Value).DomicileCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((ObservableCollection<string>)((LoanSearchRequest)Value).DomicileCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "BaseRateCodes":
                        ((LoanSearchRequest)Value).BaseRateCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((ObservableCollection<string>)((LoanSearchRequest)Value).BaseRateCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodes":
                        ((LoanSearchRequest)Value).CurrencyCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((ObservableCollection<string>)((LoanSearchRequest)Value).CurrencyCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IndustryCodes":
                        ((LoanSearchRequest)Value).IndustryCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((ObservableCollection<string>)((LoanSearchRequest)Value).IndustryCodes, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // This is a direct cast, so value must already be a DateComparison produced by
                    // the builder from GetObjectValueBuilderProvider, or null. Any other type
                    // throws InvalidCastException.
                    case "MaturityDate":
                        ((LoanSearchRequest)Value).MaturityDate = (DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Margin and BidPrice rely on the NumericComparison builder in the same way
                    // MaturityDate relies on its builder.
                    case "Margin":
                        ((LoanSearchRequest)Value).Margin = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "BidPrice":
                        ((LoanSearchRequest)Value).BidPrice = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The formatter turns the parsed value into a bool.
                    case "ActiveOnly":
                        ((LoanSearchRequest)Value).ActiveOnly = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The formatter maps the parsed value onto an IdentifierType member. The same
                    // conversion is used for PreferredIdentifierType.
                    case "IdentifierType":
                        ((LoanSearchRequest)Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((LoanSearchRequest)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        ((LoanSearchRequest)Value).PreferredIdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed here go to the base builder. The base is called with
                // throwOnException, so the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Supplies the sub-builder that the parser uses for a nested value under key. The
            /// value that sub-builder builds then arrives in Add under the same key.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "FacilityTypeCodes":
                        // Each array element is built by a primitive string serializer whose
                        // lambda converts the parsed element with ConvertToString. The same is
                        // done for the other four code lists.
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => {
                              return formatter.ConvertToString(parsedValue, null);
                          }).GetBuilderProvider(SerializerContext, null);
                    case "DomicileCodes":
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => {
                              return formatter.ConvertToString(parsedValue, null);
                          }).GetBuilderProvider(SerializerContext, null);
                    case "BaseRateCodes":
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => {
                              return formatter.ConvertToString(parsedValue, null);
                          }).GetBuilderProvider(SerializerContext, null);
                    case "CurrencyCodes":
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => {
                              return formatter.ConvertToString(parsedValue, null);
                          }).GetBuilderProvider(SerializerContext, null);
                    case "IndustryCodes":
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => {
                              return formatter.ConvertToString(parsedValue, null);
                          }).GetBuilderProvider(SerializerContext, null);
                    case "MaturityDate":
                        // The nested builder comes from the same factory as on the write path, but
                        // the patch flag here is always false.
                        return SerializerContext.TypeSerializerFactory
                            .GetSerializer(typeof(Api.Search.DateComparison), ODataFormat.Json, false)
                            .GetBuilderProvider(SerializerContext, null);
                    case "Margin":
                        return SerializerContext.TypeSerializerFactory
                            .GetSerializer(typeof(Api.Search.NumericComparison), ODataFormat.Json, false)
                            .GetBuilderProvider(SerializerContext, null);
                    case "BidPrice":
                        return SerializerContext.TypeSerializerFactory
                            .GetSerializer(typeof(Api.Search.NumericComparison), ODataFormat.Json, false)
                            .GetBuilderProvider(SerializerContext, null);
                }

                // Keys not matched above fall back to the base class's choice of builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    #endregion
}
