/*
 * Converts CorporateActionsStandardCondition to and from OData JSON. On the writing side,
 * SerializeProperties emits each property as a named JSON value in a fixed order. During a patch,
 * when the value implements IDssChangeTracking, only the properties it reports as changed are
 * written. On the reading side, GetBuilderProvider returns the nested builder, and the parser
 * feeds it name/value pairs through Add. Add creates the condition on demand, converts each raw
 * value with the context's PrimitiveValueFormatter and assigns the matching property. For the
 * ShareAmountTypes array, GetObjectValueBuilderProvider supplies an element builder that turns
 * each parsed item into a ShareAmountType.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;

    /// <summary>
    /// The base type is closed over the condition type, so this subclass supplies only the property
    /// writing and the builder used for reading.
    /// </summary>
    internal class CorporateActionsStandardConditionJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsStandardCondition>
    {
        /// <summary>
        /// The JSON property order follows the order of the blocks below, so moving a block changes
        /// the output order. Each block is guarded the same way: it is skipped only when a change
        /// tracker exists and reports that property as unchanged.
        /// </summary>
        protected override void SerializeProperties(CorporateActionsStandardCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracking is null when the request is not a patch, or when the value does not
            // implement IDssChangeTracking, and a null tracker means every property is written.
            // For example, in a patch where only NextDays changed, the NextDays block is the only
            // one that runs.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                // ReportDateRangeType is not nullable, so NoRange stands in for "unset". It is left
                // out unless the options ask for default enums to be serialized. A changed
                // property that was set back to NoRange is therefore not sent on a patch unless that
                // option is on.
                if (value.ReportDateRangeType != ReportDateRangeType.NoRange || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            // The builder stores PreviousDays as a Nullable<int>. It is written here without a
            // HasValue check, unlike the optional enums further down, so how an unset value
            // appears is left to NamedInt32.
            if (changeTracking == null || changeTracking.HasPropertyChanged("PreviousDays"))
            {
                writer.NamedInt32("PreviousDays", value.PreviousDays);
            }
            // QueryStartDate is read back as a Nullable<DateTimeOffset> and, like the integers,
            // has no HasValue test before writing.
            if (changeTracking == null || changeTracking.HasPropertyChanged("QueryStartDate"))
            {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("NextDays"))
            {
                writer.NamedInt32("NextDays", value.NextDays);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }
            // PendingEventsHours and PendingEventsMinutes are each nullable ints on the reading
            // side and are tracked and written separately, so a patch can send one without the
            // other.
            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsHours"))
            {
                writer.NamedInt32("PendingEventsHours", value.PendingEventsHours);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsMinutes"))
            {
                writer.NamedInt32("PendingEventsMinutes", value.PendingEventsMinutes);
            }
            // IncludeInstrumentsWithNoEvents and IncludeNullDates are assigned wrapped
            // Nullable<bool> values in Add. The flags from ExcludeDeletedEvents onward are
            // assigned plain bools there.
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeInstrumentsWithNoEvents"))
            {
                writer.NamedBoolean("IncludeInstrumentsWithNoEvents", value.IncludeInstrumentsWithNoEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeNullDates"))
            {
                writer.NamedBoolean("IncludeNullDates", value.IncludeNullDates);
            }
            // From here down to IncludeVotingRightsEvents, each flag is written unconditionally
            // once its change check passes, so false is sent just like true.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeDeletedEvents"))
            {
                writer.NamedBoolean("ExcludeDeletedEvents", value.ExcludeDeletedEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeCapitalChangeEvents"))
            {
                writer.NamedBoolean("IncludeCapitalChangeEvents", value.IncludeCapitalChangeEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeDividendEvents"))
            {
                writer.NamedBoolean("IncludeDividendEvents", value.IncludeDividendEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeEarningsEvents"))
            {
                writer.NamedBoolean("IncludeEarningsEvents", value.IncludeEarningsEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeMergersAndAcquisitionsEvents"))
            {
                writer.NamedBoolean("IncludeMergersAndAcquisitionsEvents", value.IncludeMergersAndAcquisitionsEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeNominalValueEvents"))
            {
                writer.NamedBoolean("IncludeNominalValueEvents", value.IncludeNominalValueEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludePublicEquityOfferingsEvents"))
            {
                writer.NamedBoolean("IncludePublicEquityOfferingsEvents", value.IncludePublicEquityOfferingsEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeSharesOutstandingEvents"))
            {
                writer.NamedBoolean("IncludeSharesOutstandingEvents", value.IncludeSharesOutstandingEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeVotingRightsEvents"))
            {
                writer.NamedBoolean("IncludeVotingRightsEvents", value.IncludeVotingRightsEvents);
            }
            // The optional enums skip the property when it has no value, unless
            // SerializeDefaultEnums is on. With that option on, a null value is still written as a
            // string through ToString rather than as a JSON null.
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsCapitalChangeType"))
            {
                if (value.CorporateActionsCapitalChangeType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsCapitalChangeType", value.CorporateActionsCapitalChangeType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsDividendsType"))
            {
                if (value.CorporateActionsDividendsType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsDividendsType", value.CorporateActionsDividendsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsEarningsType"))
            {
                if (value.CorporateActionsEarningsType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsEarningsType", value.CorporateActionsEarningsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsEquityOfferingsType"))
            {
                if (value.CorporateActionsEquityOfferingsType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsEquityOfferingsType", value.CorporateActionsEquityOfferingsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsMergersAcquisitionsType"))
            {
                if (value.CorporateActionsMergersAcquisitionsType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsMergersAcquisitionsType", value.CorporateActionsMergersAcquisitionsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsNominalValueType"))
            {
                if (value.CorporateActionsNominalValueType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsNominalValueType", value.CorporateActionsNominalValueType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsSharesType"))
            {
                if (value.CorporateActionsSharesType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsSharesType", value.CorporateActionsSharesType.ToString());
                }
            }
            // CorporateActionsStandardEventsType is compared against None instead of HasValue, so
            // None is handled the same way NoRange is for ReportDateRangeType.
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsStandardEventsType"))
            {
                if (value.CorporateActionsStandardEventsType != CorporateActionsStandardEventsType.None || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsStandardEventsType", value.CorporateActionsStandardEventsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsVotingRightsType"))
            {
                if (value.CorporateActionsVotingRightsType.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CorporateActionsVotingRightsType", value.CorporateActionsVotingRightsType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ShareAmountChoice"))
            {
                if (value.ShareAmountChoice.HasValue || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ShareAmountChoice", value.ShareAmountChoice.ToString());
                }
            }
            // Unlike the enums, ShareAmountTypes is never omitted when its block runs. A null
            // collection is written as JSON null, and otherwise it is written as an array of
            // names.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ShareAmountTypes"))
            {
                // The property name has to be written first, because both the Null call and
                // BeginArray write only the value that belongs to it.
                writer.NamedProperty("ShareAmountTypes");
                if (value.ShareAmountTypes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Each element is written as its enum name through ToString, in the
                    // collection's own order. An empty collection produces an empty array.
                    foreach (var item in value.ShareAmountTypes)
                    {
                        writer.String(item.ToString());
                    }
                    writer.EndArray();
                }
            }
            // The last two flags come after the enums and the collection, so they close the object
            // in every non-patch output.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeHistoricalEvents"))
            {
                writer.NamedBoolean("ExcludeHistoricalEvents", value.ExcludeHistoricalEvents);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("LastEntityOnly"))
            {
                writer.NamedBoolean("LastEntityOnly", value.LastEntityOnly);
            }
        }

        /// <summary>
        /// The existing object is handed to the nested builder's base constructor. Add creates a
        /// new condition only when base.Value is still null.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CorporateActionsStandardConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Rebuilds a condition from parsed JSON one property at a time. The parser calls Add for
        /// each name it meets, and calls GetObjectValueBuilderProvider when a value needs its own
        /// builder.
        /// </summary>
        public class CorporateActionsStandardConditionObjectBuilder : JsonObjectBuilderBase<CorporateActionsStandardCondition>
        {
            public CorporateActionsStandardConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CorporateActionsStandardCondition), existingObject)
            {
            }

            /// <summary>
            /// For every name handled here, oDataObjectBuilder is set to this builder and true is
            /// returned, which tells the caller the pair was consumed and later pairs still belong
            /// to this object.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created lazily on the first pair. A JSON object with no
                // properties therefore never reaches this line and leaves base.Value as it was.
                if (base.Value == null)
                {
                    base.Value = new CorporateActionsStandardCondition();
                }
                // The string switch compares names exactly, including case. A name such as
                // "previousDays" matches no case here and goes to the base builder.
                switch (name)
                {
                    // ReportDateRangeType is converted with a non-nullable type argument, because
                    // the property has no null state; NoRange takes that role.
                    case "ReportDateRangeType":
                        ((CorporateActionsStandardCondition)base.Value).ReportDateRangeType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToInt32 returns a plain int that is wrapped here, so this path always
                    // leaves PreviousDays with a value. The same applies to the other wrapped ints
                    // and dates below.
                    case "PreviousDays":
                        ((CorporateActionsStandardCondition)base.Value).PreviousDays = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    // QueryStartDate and QueryEndDate go through ConvertToDateTimeOffset and are
                    // wrapped the same way.
                    case "QueryStartDate":
                        ((CorporateActionsStandardCondition)base.Value).QueryStartDate = new Nullable<global::System.DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "NextDays":
                        ((CorporateActionsStandardCondition)base.Value).NextDays = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryEndDate":
                        ((CorporateActionsStandardCondition)base.Value).QueryEndDate = new Nullable<global::System.DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsHours":
                        ((CorporateActionsStandardCondition)base.Value).PendingEventsHours = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsMinutes":
                        ((CorporateActionsStandardCondition)base.Value).PendingEventsMinutes = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeInstrumentsWithNoEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeInstrumentsWithNoEvents = new Nullable<bool>(base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeNullDates":
                        ((CorporateActionsStandardCondition)base.Value).IncludeNullDates = new Nullable<bool>(base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value));
                        oDataObjectBuilder = this;
                        return true;
                    // ExcludeDeletedEvents and the flags that follow are assigned the converted
                    // bool directly, without the Nullable wrapper used for the two Include flags
                    // above.
                    case "ExcludeDeletedEvents":
                        ((CorporateActionsStandardCondition)base.Value).ExcludeDeletedEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeCapitalChangeEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeCapitalChangeEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeDividendEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeDividendEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeEarningsEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeEarningsEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeMergersAndAcquisitionsEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeMergersAndAcquisitionsEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeNominalValueEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeNominalValueEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludePublicEquityOfferingsEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludePublicEquityOfferingsEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeSharesOutstandingEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeSharesOutstandingEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeVotingRightsEvents":
                        ((CorporateActionsStandardCondition)base.Value).IncludeVotingRightsEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The optional enums pass a nullable type argument to ConvertToEnum, so the
                    // converted result can leave the property null.
                    case "CorporateActionsCapitalChangeType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsCapitalChangeType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsCapitalChangeType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsDividendsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsDividendsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsDividendsType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsEarningsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsEarningsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsEarningsType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsEquityOfferingsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsEquityOfferingsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsEquityOfferingsType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsMergersAcquisitionsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsMergersAcquisitionsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsMergersAcquisitionsType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsNominalValueType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsNominalValueType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsNominalValueType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsSharesType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsSharesType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsSharesType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // CorporateActionsStandardEventsType uses a non-nullable argument, which
                    // matches the None check applied when writing.
                    case "CorporateActionsStandardEventsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsStandardEventsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsStandardEventsType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsVotingRightsType":
                        ((CorporateActionsStandardCondition)base.Value).CorporateActionsVotingRightsType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsVotingRightsType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ShareAmountChoice is a single nullable enum. The list of amounts comes
                    // separately under ShareAmountTypes.
                    case "ShareAmountChoice":
                        ((CorporateActionsStandardCondition)base.Value).ShareAmountChoice = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ShareAmountChoice?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current collection is passed in along with the parsed value. Whatever
                    // the formatter returns is cast to DssCollection<ShareAmountType> and replaces
                    // the property.
                    case "ShareAmountTypes":
                        ((CorporateActionsStandardCondition)base.Value).ShareAmountTypes = (DssCollection<ShareAmountType>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ShareAmountType>(((CorporateActionsStandardCondition)base.Value).ShareAmountTypes, value);
                        oDataObjectBuilder = this;
                        return true;
                    // ExcludeHistoricalEvents and LastEntityOnly are plain bools, read in the same
                    // way as the other non-wrapped flags.
                    case "ExcludeHistoricalEvents":
                        ((CorporateActionsStandardCondition)base.Value).ExcludeHistoricalEvents = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastEntityOnly":
                        ((CorporateActionsStandardCondition)base.Value).LastEntityOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed above go to the base builder, with the throwOnException value
                // passed in by the caller.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// When the parser needs a builder for the value under a key, only ShareAmountTypes
            /// gets a dedicated element builder here.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ShareAmountTypes":
                        // The delegate converts each parsed array item with
                        // ConvertToEnum<ShareAmountType>, non-nullable, so every element becomes a
                        // ShareAmountType. The resulting builder is created with no existing
                        // object.
                        return new JsonPrimitiveSerializer<ShareAmountType>(delegate(IPrimitiveValueFormatter formatter, object parsedValue)
                            {
                                return formatter.ConvertToEnum<ShareAmountType>(parsedValue);
                            }, null).GetBuilderProvider(base.SerializerContext, null);
                    // Every other key is passed to the base builder unchanged.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
