/*
 * Writes an EquitySearchRequest as an OData JSON object and rebuilds one from parsed JSON.
 * SerializeProperties goes through the request's properties in a fixed order. When the context is
 * a patch and the request tracks changes, it skips properties that were not changed. String lists
 * become JSON arrays or null, strings are written by name, and enums are written by member name.
 * GetBuilderProvider hands the parser an EquitySearchRequestObjectBuilder. Its Add maps each
 * incoming property name onto the request, and GetObjectValueBuilderProvider supplies element
 * parsers for the list properties. Names that neither switch knows are passed to the base class.
 */
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// The JSON keys written here are the same strings matched in the builder's Add switch, so a
    /// request written by this class reads back into the same properties; renaming a key in one
    /// place but not the other breaks that round trip.
    /// </summary>
    internal class EquitySearchRequestJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.EquitySearchRequest>
    {
        /// <summary>
        /// Each property block below has the same shape: a change-tracking gate, then a write whose
        /// form depends on the property's kind (string list, plain string, nullable enum or
        /// non-nullable enum). The order of the blocks is the order of the keys in the output
        /// object.
        /// </summary>
        protected override void SerializeProperties(
            global::ValvaTo.Select.Api.Search.EquitySearchRequest value,
            global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
            global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
            global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // changeTracking stays null when the context is not a patch, or when the request does
            // not implement IDssChangeTracking. In both cases every gate below passes and the full
            // object is written.
            var changeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            // In a patch with tracking, only properties reported as changed are written. For
            // example, if only Ticker was set since tracking began, the output object holds just
            // the Ticker key.
            if (changeTracking is null || changeTracking.HasPropertyChanged("SubTypeCodes"))
            {
                // The key is written before the null test, so a null list is sent as an explicit
                // JSON null rather than left out. This differs from the nullable enums below,
                // which are omitted when null.
                writer.NamedProperty("SubTypeCodes");
                if (value.SubTypeCodes is null)
                {
                    writer.Null();
                }
                else
                {
                    // Each element is written as a JSON string in enumeration order; an empty list
                    // produces an empty array, not null.
                    writer.BeginArray();
                    foreach (var item in value.SubTypeCodes)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            // Same list pattern as SubTypeCodes: a null list becomes JSON null, otherwise an array
            // of strings.
            if (changeTracking is null || changeTracking.HasPropertyChanged("AssetCategoryCodes"))
            {
                writer.NamedProperty("AssetCategoryCodes");
                if (value.AssetCategoryCodes is null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.AssetCategoryCodes)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            // Plain string properties are written with one NamedString call that carries both key
            // and value, with no separate null branch here.
            if (changeTracking is null || changeTracking.HasPropertyChanged("CompanyName"))
            {
                writer.NamedString("CompanyName", value.CompanyName);
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("CurrencyCodes"))
            {
                // CurrencyCodes on the request is a list, written as an array, unlike the
                // single-string CurrencyCodes field on the search result type.
                writer.NamedProperty("CurrencyCodes");
                if (value.CurrencyCodes is null)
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
            if (changeTracking is null || changeTracking.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("DomicileCodes"))
            {
                writer.NamedProperty("DomicileCodes");
                if (value.DomicileCodes is null)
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
            // FairValueIndicator is nullable, so null rather than a sentinel member marks it as
            // unset.
            if (changeTracking is null || changeTracking.HasPropertyChanged("FairValueIndicator"))
            {
                // A null FairValueIndicator is left out of the output unless SerializeDefaultEnums
                // is on, so by default an unset indicator adds no key.
                if(value.FairValueIndicator is  null)
                {
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FairValueIndicator", value.FairValueIndicator.ToString());
                    }
                }
                else
                {
                    // A set value is written through ToString, which yields the enum member's name
                    // rather than its numeric value.
                    writer.NamedString("FairValueIndicator", value.FairValueIndicator.ToString());
                }
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("ExchangeCodes"))
            {
                writer.NamedProperty("ExchangeCodes");
                if (value.ExchangeCodes is null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ExchangeCodes)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            // Same list pattern as the other code lists.
            if (changeTracking is null || changeTracking.HasPropertyChanged("GicsCodes"))
            {
                writer.NamedProperty("GicsCodes");
                if (value.GicsCodes is null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.GicsCodes)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("FileCodes"))
            {
                writer.NamedProperty("FileCodes");
                if (value.FileCodes is null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.FileCodes)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("Tags"))
            {
                writer.NamedProperty("Tags");
                if (value.Tags is null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Tags)
                    {
                       writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            // OrgId is a plain string, written like CompanyName.
            if (changeTracking is null || changeTracking.HasPropertyChanged("OrgId"))
            {
                writer.NamedString("OrgId", value.OrgId);
            }
            // AssetStatus follows the same nullable-enum rule as FairValueIndicator: omitted when
            // null unless SerializeDefaultEnums is on, otherwise written by member name.
            if (changeTracking is null || changeTracking.HasPropertyChanged("AssetStatus"))
            {
                if(value.AssetStatus is  null)
                {
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                    }
                }
                else
                {
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("Ticker"))
            {
                writer.NamedString("Ticker", value.Ticker);
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                // IdentifierType is not nullable, so the member NONE acts as "not set". It
                // is left out unless SerializeDefaultEnums is set, which keeps an unset type from
                // being sent as a filter.
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    // Any member other than NONE is written by name, whether or not
                    // SerializeDefaultEnums is set.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (changeTracking is null || changeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Uses the same NONE-means-unset rule as IdentifierType.
                if (value.PreferredIdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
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
        /// A new builder is created on each call. existingObject is passed through to the builder,
        /// and Add only creates a fresh request when the builder's Value is still null.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(
            global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
            object existingObject)
        {
            return new global::ValvaTo.Select.Api.Search.EquitySearchRequestJsonSerializer.EquitySearchRequestObjectBuilder (serializerContext, existingObject);
        }

        /// <summary>
        /// A helper collector for EquitySearchRequest
        /// </summary>
        public class EquitySearchRequestObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.EquitySearchRequest>
        {
            /// <summary>
            /// The request type is given to the base class along with the context and
            /// existingObject; the constructor does no work of its own.
            /// </summary>
            public EquitySearchRequestObjectBuilder(
                                    global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
                                    object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Search.EquitySearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Called once per parsed property. Every known name converts the raw value with the
            /// context's PrimitiveValueFormatter, stores it on the request, keeps this builder as
            /// the current one and returns true.
            /// </summary>
            public override bool Add(
                                string name,
                                object value,
                                ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder,
                                bool throwOnException = true)
            {
                // The request is created lazily on the first property, so a builder that receives
                // no properties never creates one here.
                this.Value ??= new global::ValvaTo.Select.Api.Search.EquitySearchRequest();

                switch (name)
                {
                    // ConvertToCollection receives the current collection along with the parsed
                    // value, and its result replaces the property. The explicit cast to
                    // DssCollection<string> throws InvalidCastException if the formatter returns
                    // another non-null collection type.
                    case "SubTypeCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).SubTypeCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).SubTypeCodes, value);
                        // Pointing the ref argument back at this builder tells the caller to keep
                        // feeding the following properties of the same object to it.
                        oDataObjectBuilder =this;
                        return true;
                    case "AssetCategoryCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).AssetCategoryCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).AssetCategoryCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    // Scalar strings go through ConvertToString and replace any earlier value, so
                    // a repeated key leaves the last one parsed.
                    case "CompanyName":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).CompanyName = (global::System.String)this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "CurrencyCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).CurrencyCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).CurrencyCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    case "Description":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).Description = (global::System.String)this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "DomicileCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).DomicileCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).DomicileCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    // The nullable enum type is used as the conversion target, matching the
                    // nullable FairValueIndicator property it is stored in.
                    case "FairValueIndicator":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).FairValueIndicator = (global::System.Nullable<global::ValvaTo.Select.Api.Content.Equity.FairValueIndicator>)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::System.Nullable<global::ValvaTo.Select.Api.Content.Equity.FairValueIndicator>>(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "ExchangeCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).ExchangeCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).ExchangeCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    case "GicsCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).GicsCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).GicsCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    case "FileCodes":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).FileCodes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).FileCodes, value);
                        oDataObjectBuilder =this;
                        return true;
                    case "Tags":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).Tags = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).Tags, value);
                        oDataObjectBuilder =this;
                        return true;
                    case "OrgId":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).OrgId = (global::System.String)this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "AssetStatus":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).AssetStatus = (global::System.Nullable<global::ValvaTo.Select.Api.Content.Equity.EquityStatus>)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::System.Nullable<global::ValvaTo.Select.Api.Content.Equity.EquityStatus>>(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "Ticker":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).Ticker = (global::System.String)this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder =this;
                        return true;
                    // IdentifierType is converted to the non-nullable enum, matching the property
                    // whose NONE member the serializer treats as unset.
                    case "IdentifierType":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).IdentifierType = (global::ValvaTo.Select.Api.Content.IdentifierType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "Identifier":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).Identifier = (global::System.String)this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder =this;
                        return true;
                    case "PreferredIdentifierType":
                        ((global::ValvaTo.Select.Api.Search.EquitySearchRequest)this.Value).PreferredIdentifierType = (global::ValvaTo.Select.Api.Content.IdentifierType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder =this;
                        return true;
                    // Unknown names go to the base class, which decides whether to ignore them or
                    // reject them. The throwOnException argument is passed on, so the caller's
                    // choice applies.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Supplies the element parser for a property whose value is a nested JSON structure.
            /// Only the eight string-list properties are handled here; each gets a fresh primitive
            /// serializer whose lambda turns every parsed element into a string through the
            /// formatter.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "SubTypeCodes":
                        // For a SubTypeCodes array such as ["A","B"], each element passes through
                        // formatter.ConvertToString. The collected values then reach Add under the
                        // SubTypeCodes key, where ConvertToCollection stores them.
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "AssetCategoryCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "CurrencyCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "DomicileCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "ExchangeCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "GicsCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "FileCodes":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "Tags":
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::System.String>((
                                    formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    // Scalar keys such as CompanyName, and any key this type does not define, fall
                    // through to the base class.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
} // namespace ValvaTo.Select.Api.Search
