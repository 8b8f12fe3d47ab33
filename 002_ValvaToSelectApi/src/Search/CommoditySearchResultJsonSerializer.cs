/*
 * Converts CommoditySearchResult objects to and from OData JSON. When writing, SerializeProperties
 * emits each property under its own name; in a patch, only properties the object reports as
 * changed are written, and enum properties still at their default are left out unless the options
 * ask for them. When reading, GetBuilderProvider hands out a CommoditySearchResultObjectBuilder,
 * and the parser calls its Add once per name and value pair. Add creates the result object on
 * demand, converts the raw value through the context's PrimitiveValueFormatter, and assigns the
 * matching property. Both directions key on the same property-name strings, so adding or renaming
 * a property means changing the writer, the Add switch and the change-tracking names together.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// Only the property list is supplied here; the surrounding object framing and the decision of
    /// when SerializeProperties runs come from OdataJsonTypeSerializerBase.
    /// </summary>
    internal class CommoditySearchResultJsonSerializer : OdataJsonTypeSerializerBase<CommoditySearchResult>
    {
        /// <summary>
        /// Properties are written in a fixed order: the inherited instrument properties from Key to
        /// UserDefinedIdentifier6 come first, then the commodity ones from LongDescription to
        /// TagDescription. String and date properties are passed to the writer as they are, with no
        /// null check here, so how a null is written is left to the writer.
        /// </summary>
        protected override void SerializeProperties(CommoditySearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is taken only for patch requests. If IsPatch is false, or the object
            // does not implement IDssChangeTracking, changeTrack stays null and every property
            // below is written, which gives a full representation.
            var changeTrack = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // Each block writes only when there is no tracker or the tracker reports that name as
            // changed. For example, in a patch where only Tag was set, every check fails except
            // the one for Tag, and the output holds just that one property. The string must equal
            // the property name for this to work.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Key"))
            {
                // Key and Description are inherited from ValidatedInstrument, yet they are written
                // here like the other properties, so this serializer produces the whole object,
                // not only the commodity fields.
                writer.NamedString("Key", value.Key);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"InstrumentType"))
            {
                // An enum still at its default value is left out of the output unless
                // SerializeDefaultEnums is set. In a patch, this means a property deliberately
                // changed back to the default passes the change check but still writes nothing under
                // the default options.
                if (value.InstrumentType == default(global::ValvaTo.Select.Api.Content.InstrumentType))
                {
                    // This branch is reached only for the default InstrumentType, so the written
                    // value is the default member's name.
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                    }
                }
                else
                {
                    // ToString writes the enum member name, not its number, and the Add method
                    // reads it back through ConvertToEnum.
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Status"))
            {
                // Status uses the same default-enum rule as InstrumentType: if the value equals
                // default(ValidityStatus), it is written only when SerializeDefaultEnums is on.
                if (value.Status == default(global::ValvaTo.Select.Api.Content.ValidityStatus))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Status", value.Status.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }
            // Source and Identifier are plain strings, so the change check is the only condition
            // that can skip them.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"IdentifierType"))
            {
                // Unlike the other enums, the test here is against the named member NONE instead
                // of default(IdentifierType). For example, with SerializeDefaultEnums off,
                // IdentifierType NONE writes nothing, and any other member is written by name.
                // Anyone changing this condition should know which value it is meant to suppress.
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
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
            // The six user-defined identifier slots are independent strings, each with its own
            // change check, so a patch can send any subset of them.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            // From here on the properties belong to CommoditySearchResult itself and not to its
            // base. Their names match the strings that the class's setters pass to
            // OnPropertyChanged.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"LongDescription"))
            {
                writer.NamedString("LongDescription", value.LongDescription);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"AssetStatus"))
            {
                // AssetStatus follows the same default-value rule as the inherited enums. Keep the
                // three-way test (changed, default, option) together when adding enum
                // properties, or default values will start being sent.
                if (value.AssetStatus == default(global::ValvaTo.Select.Api.Content.Commodity.CommodityStatus))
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
            // The code and description strings, such as CurrencyCode and CurrencyCodeDescription,
            // are written separately. Nothing here keeps a code and its description consistent
            // with each other.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"CurrencyCode"))
            {
                writer.NamedString("CurrencyCode", value.CurrencyCode);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"CurrencyCodeDescription"))
            {
                writer.NamedString("CurrencyCodeDescription", value.CurrencyCodeDescription);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"ExchangeCode"))
            {
                writer.NamedString("ExchangeCode", value.ExchangeCode);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"ExchangeCodeDescription"))
            {
                writer.NamedString("ExchangeCodeDescription", value.ExchangeCodeDescription);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"FileCode"))
            {
                writer.NamedString("FileCode", value.FileCode);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"FileCodeDescription"))
            {
                writer.NamedString("FileCodeDescription", value.FileCodeDescription);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"RcsUnderlyingProduct"))
            {
                writer.NamedString("RcsUnderlyingProduct", value.RcsUnderlyingProduct);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"TrClassificationScheme"))
            {
                writer.NamedString("TrClassificationScheme", value.TrClassificationScheme);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"ContractMonthAndYear"))
            {
                writer.NamedString("ContractMonthAndYear", value.ContractMonthAndYear);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"PrimaryChainOrTile"))
            {
                writer.NamedString("PrimaryChainOrTile", value.PrimaryChainOrTile);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"AssetCategory"))
            {
                writer.NamedString("AssetCategory", value.AssetCategory);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"FrequencyOfUpdate"))
            {
                writer.NamedString("FrequencyOfUpdate", value.FrequencyOfUpdate);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"LotUnits"))
            {
                writer.NamedString("LotUnits", value.LotUnits);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"SourceName"))
            {
                writer.NamedString("SourceName", value.SourceName);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"SourceType"))
            {
                writer.NamedString("SourceType", value.SourceType);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"CommoditiesUnderlyingAsset"))
            {
                writer.NamedString("CommoditiesUnderlyingAsset", value.CommoditiesUnderlyingAsset);
            }
            // ExpirationDate is the only date in this type. It goes through NamedDateTimeOffset
            // with the nullable value, so an unset date reaches the writer as null and is not
            // skipped here.
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"ExpirationDate"))
            {
                writer.NamedDateTimeOffset("ExpirationDate", value.ExpirationDate);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"Tag"))
            {
                writer.NamedString("Tag", value.Tag);
            }
            if (changeTrack == null || changeTrack.HasPropertyChanged(@"TagDescription"))
            {
                writer.NamedString("TagDescription", value.TagDescription);
            }
        }

        /// <summary>
        /// A new builder is created on each call, and existingObject is passed through to the base
        /// builder constructor, so parsing state is never shared between calls.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CommoditySearchResultObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// The builder collects one CommoditySearchResult from a stream of name and value pairs.
        /// Its Value is filled in gradually, one property per Add call.
        /// </summary>
        public class CommoditySearchResultObjectBuilder : JsonObjectBuilderBase<CommoditySearchResult>
        {
            /// <summary>
            /// The target type is passed to the base explicitly, together with the optional
            /// existing object that the base builder receives.
            /// </summary>
            public CommoditySearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(global::ValvaTo.Select.Api.Search.CommoditySearchResult), existingObject)
            {
            }

            /// <summary>
            /// These suppressions silence the code-analysis complexity and coupling warnings that
            /// the long switch over every property name would otherwise raise.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The result object is created on the first Add call, and only if Value is still
                // null. Later calls, or a Value that was already present, keep adding to the same
                // instance, so the properties build up across calls.
                this.Value = this.Value ?? new CommoditySearchResult();
                
                // Names are matched by exact, case-sensitive string comparison. A JSON name that
                // differs from the property name only in case is not matched by any case and falls
                // through to the base.
                switch (name)
                {
                    // Each case casts Value to CommoditySearchResult. When Value was created by
                    // the line above, that cast always succeeds.
                    case "Key":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Key = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Setting the ref parameter to this tells the caller that this same
                        // builder stays in charge of the next pair.
                        oDataObjectBuilder = this;
                        // Returning true reports the name as handled. If a name arrives twice, the
                        // second value simply overwrites the first.
                        return true;
                    case "Description":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum values are converted with ConvertToEnum, the counterpart of the
                    // ToString names that the writer emits.
                    case "InstrumentType":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).InstrumentType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.InstrumentType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Status = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.ValidityStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // IdentifierType is read like the other enums. On the writing side, though, it
                    // is compared with NONE and not with its default value.
                    case "IdentifierType":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LongDescription":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).LongDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // AssetStatus is converted to CommodityStatus from the Commodity content
                    // namespace, which is a separate type from the ValidityStatus used for Status.
                    case "AssetStatus":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).AssetStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.Commodity.CommodityStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCode":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).CurrencyCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodeDescription":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).CurrencyCodeDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExchangeCode":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).ExchangeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExchangeCodeDescription":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).ExchangeCodeDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileCode":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).FileCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileCodeDescription":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).FileCodeDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "RcsUnderlyingProduct":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).RcsUnderlyingProduct = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TrClassificationScheme":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).TrClassificationScheme = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContractMonthAndYear":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).ContractMonthAndYear = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PrimaryChainOrTile":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).PrimaryChainOrTile = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AssetCategory":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).AssetCategory = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FrequencyOfUpdate":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).FrequencyOfUpdate = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LotUnits":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).LotUnits = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceName":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).SourceName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SourceType":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).SourceType = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CommoditiesUnderlyingAsset":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).CommoditiesUnderlyingAsset = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToDateTimeOffset supplies the value for the nullable ExpirationDate,
                    // matching the NamedDateTimeOffset call used when writing.
                    case "ExpirationDate":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).ExpirationDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Tag":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).Tag = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TagDescription":
                        ((global::ValvaTo.Select.Api.Search.CommoditySearchResult)this.Value).TagDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not matched above are passed to the base builder with the caller's
                // throwOnException. Any handling of unknown or inherited names therefore rests on
                // the base class, and the caller's choice not to throw reaches it.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
        
            /// <summary>
            /// This override only delegates, so none of this type's properties get a nested builder
            /// here. Every key is resolved by the base builder.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
