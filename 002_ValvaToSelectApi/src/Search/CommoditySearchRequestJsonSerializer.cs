/*
 * Converts CommoditySearchRequest objects to and from JSON. When writing, SerializeProperties
 * emits each property as a named member in a fixed order. During a patch it skips properties the
 * request does not report as changed, and it leaves default enum values out unless the options ask
 * for them; the nested ExpirationDate goes to whatever serializer the context's factory returns.
 * When reading, GetBuilderProvider creates a builder whose Add stores each parsed member on one
 * request kept in its Value, and GetObjectValueBuilderProvider supplies the builders for the
 * nested date and the string arrays. The same member names appear in the writer, in Add and in the
 * nested-builder switch, so a new property needs matching entries in all three to round-trip.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Content.Commodity;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;

    /// <summary>
    /// Only member name/value pairs are written here and no object braces, so the enclosing JSON
    /// object must already be open when SerializeProperties runs and be closed by the caller
    /// afterwards.
    /// </summary>
    internal class CommoditySearchRequestJsonSerializer : OdataJsonTypeSerializerBase<CommoditySearchRequest>
    {
        /// <summary>
        /// Each property is handled by its own guarded block, and the blocks run top to bottom, so
        /// the member order in the output is the same on every call. A block writes its member name
        /// and value together, or writes nothing at all, which keeps the writer from being left
        /// with a name that has no value.
        /// </summary>
        protected override void SerializeProperties(CommoditySearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The as-cast is tried only during a patch; otherwise trackableValue is null and every
            // guard below passes. A patched request that does not implement IDssChangeTracking
            // also gives null, so it is written in full. Example: in a patch where only Tags and
            // TagsOperator changed, with TagsOperator at its default and SerializeDefaultEnums
            // off, the output holds just the Tags member.
            var trackableValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // Plain string members have no null or default test of their own: once the change
            // guard passes they are always written, and a null string is handed to the writer as
            // it is.
            if (trackableValue == null || trackableValue.HasPropertyChanged("KeywordQuery"))
            {
                writer.NamedString("KeywordQuery", value.KeywordQuery);
            }
            // AssetStatus is the only nullable enum here, so its default case is "no value" rather
            // than a particular enum member.
            if (trackableValue == null || trackableValue.HasPropertyChanged("AssetStatus"))
            {
                if (value.AssetStatus.HasValue)
                {
                    // Any status that is set is written by its enum name, including whichever
                    // member is the enum's default value.
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    // With no status set, the member is still emitted when default enums are
                    // requested, using ToString of the empty nullable. Otherwise AssetStatus is
                    // simply absent from the output.
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("ContractMonthAndYear"))
            {
                writer.NamedString("ContractMonthAndYear", value.ContractMonthAndYear);
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("ExpirationDate"))
            {
                // The date comparison is an object rather than a primitive, so only the member
                // name is written here and the value itself comes from a separate serializer.
                writer.NamedProperty("ExpirationDate");
                // The serializer is looked up by runtime type when a value exists, so a derived
                // type gets the serializer the factory returns for that type. When the value is
                // null, the lookup uses the declared DateComparison type, which avoids calling
                // GetType on null. The declared type is passed to Serialize in both cases, and a
                // null date reaches that serializer as a null value.
                serializerContext.TypeSerializerFactory.GetSerializer((value.ExpirationDate != null ? value.ExpirationDate.GetType() : typeof(DateComparison)), "json").Serialize(serializerContext, value.ExpirationDate, writer, typeof(DateComparison));
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("PrimaryChain"))
            {
                writer.NamedString("PrimaryChain", value.PrimaryChain);
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("AssetCategoryCodes"))
            {
                // Every string list follows one pattern. A null list becomes JSON null and an
                // empty list becomes an empty array, so the two cases stay distinct in the output.
                writer.NamedProperty("AssetCategoryCodes");
                if (value.AssetCategoryCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    // Items are written in the order the collection enumerates them, one JSON
                    // string per item. A null item is passed to writer.String unchanged.
                    writer.BeginArray();
                    foreach (string item in value.AssetCategoryCodes)
                    {
                        writer.String(item);
                    }
                    // The array is closed before the next member name is written, which keeps the
                    // writer's nesting balanced for the members that follow.
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("AssetCategoryCodesOperator"))
            {
                // Include is treated as the default operator: it is left out unless the options ask
                // for defaults, since a reader that misses the field ends up with the same value.
                // Any other operator is always written.
                if (value.AssetCategoryCodesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("AssetCategoryCodesOperator", value.AssetCategoryCodesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("AssetCategoryCodesOperator", value.AssetCategoryCodesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("CurrencyCodes"))
            {
                // The list and its operator are tracked as separate properties, so a patch can
                // send CurrencyCodes without CurrencyCodesOperator or the other way round.
                // Example: a list holding "USD" and "EUR" is written as a two-element array.
                writer.NamedProperty("CurrencyCodes");
                if (value.CurrencyCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.CurrencyCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("CurrencyCodesOperator"))
            {
                // Same default rule as the other operators: Include is written only when default
                // enums are requested.
                if (value.CurrencyCodesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("CurrencyCodesOperator", value.CurrencyCodesOperator.ToString());
                    }
                }
                else
                {
                    // A non-default operator is written even when CurrencyCodes is null, so the
                    // output can hold an operator whose list is JSON null.
                    writer.NamedString("CurrencyCodesOperator", value.CurrencyCodesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("ExchangeCodes"))
            {
                // The same null-or-array pattern is used for ExchangeCodes. An unchanged list in a
                // patch leaves out only this member, not its operator, because the operator has
                // its own change guard.
                writer.NamedProperty("ExchangeCodes");
                if (value.ExchangeCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.ExchangeCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("ExchangeCodesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.ExchangeCodesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ExchangeCodesOperator", value.ExchangeCodesOperator.ToString());
                    }
                }
                else
                {
                    // Non-default operators are written by their enum name through ToString, which
                    // is the form the reader's ConvertToEnum gets back for ExchangeCodesOperator.
                    writer.NamedString("ExchangeCodesOperator", value.ExchangeCodesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("FileCodes"))
            {
                // FileCodes follows the null-or-array pattern. The value written comes from the
                // property on each call, so a list changed after an earlier serialization is
                // written as it is now.
                writer.NamedProperty("FileCodes");
                if (value.FileCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.FileCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("FileCodesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.FileCodesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FileCodesOperator", value.FileCodesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FileCodesOperator", value.FileCodesOperator.ToString());
                }
            }
            // FrequenciesOfUpdate uses the same list handling. Example: an empty list set during a
            // patch is sent as [], not left out, because only the change guard decides whether the
            // member appears.
            if (trackableValue == null || trackableValue.HasPropertyChanged("FrequenciesOfUpdate"))
            {
                writer.NamedProperty("FrequenciesOfUpdate");
                if (value.FrequenciesOfUpdate == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.FrequenciesOfUpdate)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("FrequenciesOfUpdateOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.FrequenciesOfUpdateOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FrequenciesOfUpdateOperator", value.FrequenciesOfUpdateOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FrequenciesOfUpdateOperator", value.FrequenciesOfUpdateOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("LotUnits"))
            {
                // LotUnits is written the same way as the other string lists, with null kept
                // distinct from an empty array.
                writer.NamedProperty("LotUnits");
                if (value.LotUnits == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.LotUnits)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("LotUnitsOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.LotUnitsOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("LotUnitsOperator", value.LotUnitsOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("LotUnitsOperator", value.LotUnitsOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("RcsUnderlyingProducts"))
            {
                // RcsUnderlyingProducts follows the same pattern. Its items are written one by
                // one, so a list of three strings gives a three-element array in the same order.
                writer.NamedProperty("RcsUnderlyingProducts");
                if (value.RcsUnderlyingProducts == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.RcsUnderlyingProducts)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("RcsUnderlyingProductsOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.RcsUnderlyingProductsOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("RcsUnderlyingProductsOperator", value.RcsUnderlyingProductsOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("RcsUnderlyingProductsOperator", value.RcsUnderlyingProductsOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("SourceNames"))
            {
                // SourceNames uses the null-or-array handling. The member name must match the
                // "SourceNames" case in Add for the value to be read back.
                writer.NamedProperty("SourceNames");
                if (value.SourceNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.SourceNames)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("SourceNamesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.SourceNamesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SourceNamesOperator", value.SourceNamesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SourceNamesOperator", value.SourceNamesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("SourceTypes"))
            {
                // SourceTypes follows the same pattern. Its paired operator is written next, under
                // its own change guard.
                writer.NamedProperty("SourceTypes");
                if (value.SourceTypes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.SourceTypes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("SourceTypesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.SourceTypesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SourceTypesOperator", value.SourceTypesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SourceTypesOperator", value.SourceTypesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("TrClassificationSchemes"))
            {
                // TrClassificationSchemes is written as null or as an array of strings, like the
                // other lists.
                writer.NamedProperty("TrClassificationSchemes");
                if (value.TrClassificationSchemes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.TrClassificationSchemes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("TrClassificationSchemesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.TrClassificationSchemesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("TrClassificationSchemesOperator", value.TrClassificationSchemesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("TrClassificationSchemesOperator", value.TrClassificationSchemesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("CommoditiesUnderlyingAssets"))
            {
                // CommoditiesUnderlyingAssets uses the same list handling. Its name also appears
                // in GetObjectValueBuilderProvider, which supplies the builder for reading its
                // elements.
                writer.NamedProperty("CommoditiesUnderlyingAssets");
                if (value.CommoditiesUnderlyingAssets == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.CommoditiesUnderlyingAssets)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("CommoditiesUnderlyingAssetsOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.CommoditiesUnderlyingAssetsOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("CommoditiesUnderlyingAssetsOperator", value.CommoditiesUnderlyingAssetsOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("CommoditiesUnderlyingAssetsOperator", value.CommoditiesUnderlyingAssetsOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("PdpCodes"))
            {
                // PdpCodes follows the null-or-array pattern.
                writer.NamedProperty("PdpCodes");
                if (value.PdpCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.PdpCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("PdpCodesOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.PdpCodesOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PdpCodesOperator", value.PdpCodesOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PdpCodesOperator", value.PdpCodesOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("Tags"))
            {
                // Tags is the last list member and is written the same way. Example: Tags null
                // with TagsOperator non-default gives "Tags": null followed by the operator's enum
                // name.
                writer.NamedProperty("Tags");
                if (value.Tags == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.Tags)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("TagsOperator"))
            {
                // Same default rule: Include is written only when default enums are requested.
                if (value.TagsOperator == default(SetMembershipOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("TagsOperator", value.TagsOperator.ToString());
                    }
                }
                else
                {
                    writer.NamedString("TagsOperator", value.TagsOperator.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("IdentifierType"))
            {
                // IdentifierType.NONE plays the part that Include plays for the operators: it is
                // written only when default enums are requested, and any other type is always
                // written.
                if (value.IdentifierType == IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    // Any identifier type other than NONE is written by its enum name.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("Identifier"))
            {
                // Identifier is a plain string. Like the other strings, it has no default test and
                // is written whenever its change guard passes, even when IdentifierType was left
                // out as NONE.
                writer.NamedString("Identifier", value.Identifier);
            }
            if (trackableValue == null || trackableValue.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Same rule as IdentifierType: NONE is left out unless default enums are
                // requested.
                if (value.PreferredIdentifierType == IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                }
                else
                {
                    // A non-NONE preferred type is written whether or not IdentifierType was
                    // written, because each of the two has its own guard and default test.
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }

            }
        }
        /// <summary>
        /// Returns a new builder on each call, so no parse state is shared between calls.
        /// existingObject is passed on unchanged to the builder's base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CommoditySearchRequestObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Gathers parsed members into one CommoditySearchRequest held in the base class's Value.
        /// Scalars and enums are converted inside Add. ExpirationDate must arrive in Add as a
        /// finished DateComparison, and the string lists as values the formatter can turn into
        /// collections; the providers from GetObjectValueBuilderProvider are what build those
        /// nested values.
        /// </summary>
        public class CommoditySearchRequestObjectBuilder : JsonObjectBuilderBase<CommoditySearchRequest>
        {
            /// <summary>
            /// The constructor keeps no state of its own. It gives the base the target type and any
            /// existing object, and Add later reads and writes the result through Value.
            /// </summary>
            public CommoditySearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CommoditySearchRequest), existingObject)
            {
            }
            /// <summary>
            /// Applies one parsed member to the request and reports whether it was handled. Every
            /// known name converts its value, stores it on the request, points oDataObjectBuilder
            /// back at this builder so later members go to the same object, and returns true. Names
            /// are matched case-sensitively, so a member spelled with different casing falls
            /// through to the base Add.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If Value already holds a request, that instance is kept and updated in place. A
                // new request is created only when nothing is there yet, so successive members
                // build up on one object.
                var objectValue = this.Value;
                if (objectValue == null)
                {
                    objectValue = new CommoditySearchRequest();
                }

                // The assignment runs before the switch, so Value holds a request even when the
                // name is unknown. It is needed because every case below reads this.Value rather
                // than the local variable.
                this.Value = objectValue;

                switch (name)
                {
                    // Scalar strings go through ConvertToString, so a JSON number or boolean is
                    // converted by the formatter instead of failing a cast.
                    case "KeywordQuery":
                        ((CommoditySearchRequest)this.Value).KeywordQuery = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // AssetStatus is converted to the nullable enum type, which matches the
                    // nullable property the writer reads.
                    case "AssetStatus":
                        ((CommoditySearchRequest)this.Value).AssetStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CommodityStatus?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContractMonthAndYear":
                        ((CommoditySearchRequest)this.Value).ContractMonthAndYear = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((CommoditySearchRequest)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExpirationDate":
                        ((CommoditySearchRequest)this.Value).ExpirationDate = ((DateComparison)value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PrimaryChain":
                        ((CommoditySearchRequest)this.Value).PrimaryChain = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AssetCategoryCodes":
                        ((CommoditySearchRequest)this.Value).AssetCategoryCodes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).AssetCategoryCodes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "AssetCategoryCodesOperator":
                        ((CommoditySearchRequest)this.Value).AssetCategoryCodesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodes":
                        ((CommoditySearchRequest)this.Value).CurrencyCodes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).CurrencyCodes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodesOperator":
                        ((CommoditySearchRequest)this.Value).CurrencyCodesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExchangeCodes":
                        ((CommoditySearchRequest)this.Value).ExchangeCodes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).ExchangeCodes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "ExchangeCodesOperator":
                        ((CommoditySearchRequest)this.Value).ExchangeCodesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileCodes":
                        ((CommoditySearchRequest)this.Value).FileCodes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).FileCodes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "FileCodesOperator":
                        ((CommoditySearchRequest)this.Value).FileCodesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FrequenciesOfUpdate":
                        ((CommoditySearchRequest)this.Value).FrequenciesOfUpdate = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).FrequenciesOfUpdate, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "FrequenciesOfUpdateOperator":
                        ((CommoditySearchRequest)this.Value).FrequenciesOfUpdateOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LotUnits":
                        ((CommoditySearchRequest)this.Value).LotUnits = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).LotUnits, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "LotUnitsOperator":
                        ((CommoditySearchRequest)this.Value).LotUnitsOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "RcsUnderlyingProducts":
                        ((CommoditySearchRequest)this.Value).RcsUnderlyingProducts = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).RcsUnderlyingProducts, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "RcsUnderlyingProductsOperator":
                        ((CommoditySearchRequest)this.Value).RcsUnderlyingProductsOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceNames":
                        ((CommoditySearchRequest)this.Value).SourceNames = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).SourceNames, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceNamesOperator":
                        ((CommoditySearchRequest)this.Value).SourceNamesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceTypes":
                        ((CommoditySearchRequest)this.Value).SourceTypes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).SourceTypes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceTypesOperator":
                        ((CommoditySearchRequest)this.Value).SourceTypesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TrClassificationSchemes":
                        ((CommoditySearchRequest)this.Value).TrClassificationSchemes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).TrClassificationSchemes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "TrClassificationSchemesOperator":
                        ((CommoditySearchRequest)this.Value).TrClassificationSchemesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CommoditiesUnderlyingAssets":
                        ((CommoditySearchRequest)this.Value).CommoditiesUnderlyingAssets = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).CommoditiesUnderlyingAssets, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "CommoditiesUnderlyingAssetsOperator":
                        ((CommoditySearchRequest)this.Value).CommoditiesUnderlyingAssetsOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PdpCodes":
                        ((CommoditySearchRequest)this.Value).PdpCodes = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).PdpCodes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "PdpCodesOperator":
                        ((CommoditySearchRequest)this.Value).PdpCodesOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Tags":
                        ((CommoditySearchRequest)this.Value).Tags = ((DssCollection<System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CommoditySearchRequest)this.Value).Tags, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "TagsOperator":
                        ((CommoditySearchRequest)this.Value).TagsOperator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<SetMembershipOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((CommoditySearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((CommoditySearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        ((CommoditySearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed above are handed to the base class together with the caller's
                // throwOnException argument.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException: throwOnException);
            }
            /// <summary>
            /// Supplies the builder for a member whose value is an object or an array. The keys
            /// listed are exactly the members the writer emits as nested values: ExpirationDate
            /// plus the thirteen string lists. Scalar and enum members are not listed and fall
            /// through to the base.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ExpirationDate":
                        // No instance exists yet, so the date serializer is looked up by the
                        // declared type alone, unlike the writing side, which uses the runtime
                        // type. Null is passed as the existing object, so each date is built
                        // fresh.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateComparison), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "AssetCategoryCodes":
                        // List elements get a string primitive serializer whose converter runs
                        // ConvertToString on each parsed element. A new serializer is created on
                        // every call, with null as the existing object.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "CurrencyCodes":
                        // CurrencyCodes uses the same string-element builder as
                        // AssetCategoryCodes.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "ExchangeCodes":
                        // ExchangeCodes elements are parsed by the same kind of string serializer.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "FileCodes":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "FrequenciesOfUpdate":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "LotUnits":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "RcsUnderlyingProducts":
                        // RcsUnderlyingProducts elements are converted with ConvertToString like
                        // the other lists.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "SourceNames":
                        return new JsonPrimitiveSerializer<System.String>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "SourceTypes":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "TrClassificationSchemes":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "CommoditiesUnderlyingAssets":
                        // CommoditiesUnderlyingAssets uses the same string-element builder.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "PdpCodes":
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                    case "Tags":
                        // Tags uses the same builder. Every list key above creates its own
                        // serializer instance, so none are shared between calls.
                        return new JsonPrimitiveSerializer<System.String>(((formatter,parsedValue) => formatter.ConvertToString(parsedValue))).GetBuilderProvider(this.SerializerContext, null);
                }
                // Any other key, including the scalar and enum members, is resolved by the base
                // class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
