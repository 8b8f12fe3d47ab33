/*
 * Converts a DebtCorporateActionsIsoCondition to and from OData JSON. On the write side,
 * SerializeProperties emits one named JSON member per property in a fixed order. During a patch it
 * skips properties the change tracker reports as unchanged, and it leaves default-valued enums out
 * unless the context's options ask for them. On the read side, GetBuilderProvider hands out a
 * nested object builder whose Add method receives name/value pairs, converts each through the
 * context's PrimitiveValueFormatter, and stores it on a condition the builder creates on first
 * use. ReportIsoEvents is the one property with a dedicated element builder, returned from
 * GetObjectValueBuilderProvider, and names Add does not recognise are passed to the base builder.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Typed serializer bound to DebtCorporateActionsIsoCondition through the generic base. It
    /// overrides only the property-writing step and the builder factory; everything else is
    /// inherited from OdataJsonTypeSerializerBase.
    /// </summary>
    internal class DebtCorporateActionsIsoConditionJsonSerializer :
                OdataJsonTypeSerializerBase<DebtCorporateActionsIsoCondition>
    {
        /// <summary>
        /// Writes the condition's properties as named JSON members through writer. Every property
        /// has the same guard: it is written when there is no change tracker, or when the tracker
        /// says that property changed. The string literal passed to HasPropertyChanged is the only
        /// link between a guard and its property, so renaming one without the other decouples them.
        /// Members are emitted in the order of the blocks below, so moving a block changes the
        /// order of keys in the JSON.
        /// </summary>
        protected override void SerializeProperties(DebtCorporateActionsIsoCondition value,
                   IODataWriter writer, ITypeSerializerContext serializerContext,
                   ISelectExpandAdapter selection)
        {
            // A tracker is picked up only for patch writes. For a full write, or for a patch whose
            // value does not implement IDssChangeTracking, changeTrackable stays null and every
            // guard below passes. Example: in a patch where only PreviousDays and NextDays were
            // changed, the output holds just those two members, in that order. The same object
            // written without IsPatch yields the full set, apart from any defaulted enums held
            // back by the options.
            var changeTrackable = serializerContext.IsPatch
                                      ? value as IDssChangeTracking
                                      : null;

            // This guard pattern repeats for each property. The null check comes first, so the
            // short-circuiting || never calls HasPropertyChanged on a null tracker.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("ReportDateRangeType"))
            {
                // NoRange is treated as the default here. It is omitted unless
                // SerializeDefaultEnums is set, so a full write of an untouched condition leaves
                // this key out.
                if (value.ReportDateRangeType == ReportDateRangeType.NoRange)
                {
                    // Only reached when the value is NoRange. In a patch that resets
                    // ReportDateRangeType to NoRange, the guard above passes, but no member is
                    // written unless SerializeDefaultEnums is on.
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // Enums are written as the string from ToString, which is the member name.
                        // A value that matches no named member would come out as its number in
                        // text form, as Enum.ToString does.
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    // Any value other than NoRange is written once the change guard passes,
                    // whatever SerializeDefaultEnums says.
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }

            // Integer properties have no default-skipping. Zero is written like any other value,
            // so a full write includes PreviousDays even when it is 0.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("PreviousDays"))
            {
                // NamedInt32 writes the name and the number as one member. For example,
                // PreviousDays = 5 gives a member PreviousDays with value 5. Add reads that member
                // back through ConvertToInt32.
                writer.NamedInt32("PreviousDays", value.PreviousDays);
            }

            // QueryStartDate is written as a DateTimeOffset. Its text form is whatever
            // NamedDateTimeOffset produces, and Add reads it back with ConvertToDateTimeOffset.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("QueryStartDate"))
            {
                // There is no null branch here, unlike ReportIsoEvents and the nullable enums,
                // because the property is passed straight to NamedDateTimeOffset.
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }

            // NextDays is guarded separately from PreviousDays even though both are day counts. A
            // patch that changes only one of them writes only that one.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("NextDays"))
            {
                writer.NamedInt32("NextDays", value.NextDays);
            }

            // QueryEndDate is written independently of QueryStartDate. Nothing here checks how the
            // two dates relate to each other or to the day counts; each is emitted as held.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }

            // Booleans are written as JSON true or false for both values. Unlike the enums, false
            // is not treated as a default to be skipped.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeInstrumentsWithNoEvents"))
            {
                writer.NamedBoolean("IncludeInstrumentsWithNoEvents", value.IncludeInstrumentsWithNoEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeNullDates"))
            {
                writer.NamedBoolean("IncludeNullDates", value.IncludeNullDates);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("ExcludeDeletedEvents"))
            {
                writer.NamedBoolean("ExcludeDeletedEvents", value.ExcludeDeletedEvents);
            }

            // PendingEventsPreviousDays, PendingEventsPreviousMonths, PendingEventsHours and
            // PendingEventsMinutes are four independent integers. Each has its own guard, so a
            // patch can carry any subset of them.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("PendingEventsPreviousDays"))
            {
                writer.NamedInt32("PendingEventsPreviousDays", value.PendingEventsPreviousDays);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("PendingEventsPreviousMonths"))
            {
                writer.NamedInt32("PendingEventsPreviousMonths", value.PendingEventsPreviousMonths);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeNonPendingEvents"))
            {
                writer.NamedBoolean("IncludeNonPendingEvents", value.IncludeNonPendingEvents);
            }

            // PendingEventsHours and PendingEventsMinutes come after IncludeNonPendingEvents in
            // the output, not next to the other two PendingEvents values. Keep the block order in
            // mind when comparing output against expected JSON.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("PendingEventsHours"))
            {
                writer.NamedInt32("PendingEventsHours", value.PendingEventsHours);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("PendingEventsMinutes"))
            {
                writer.NamedInt32("PendingEventsMinutes", value.PendingEventsMinutes);
            }

            // ReportIsoEvents is the only collection property and the only one written as a JSON
            // array.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("ReportIsoEvents"))
            {
                // The member name is written before the null check. Exactly one value, either null
                // or an array, must therefore follow in both branches, or the JSON would hold a
                // name with no value.
                writer.NamedProperty("ReportIsoEvents");
                // A null collection becomes an explicit JSON null instead of being left out. The
                // nullable enums further down behave differently: they are omitted when null
                // unless SerializeDefaultEnums is set.
                if (value.ReportIsoEvents == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty, non-null collection produces an empty array. A reader can
                    // therefore tell an empty list apart from a null one.
                    writer.BeginArray();
                    // Items are written in the collection's enumeration order, so a list holding
                    // two event types comes out as a two-element array in the same order.
                    foreach (ReportDebtIsoEventType item in value.ReportIsoEvents)
                    {
                        // Each element is written as a bare string, its enum member name from
                        // ToString, with no member name because it sits inside the array. On read,
                        // the element builder from GetObjectValueBuilderProvider converts these
                        // strings with ConvertToEnum.
                        writer.String(item.ToString());
                    }

                    // Closes the array opened above. On this path every BeginArray has a matching
                    // EndArray.
                    writer.EndArray();
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsStandardYearType"))
            {
                // Current is treated as the default for this enum. Like ReportDateRangeType, it
                // is written only when SerializeDefaultEnums is set, and any other value is always
                // written.
                if (value.DebtCorporateActionsStandardYearType == DebtCorporateActionsStandardYearType.Current)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsStandardYearType", value.DebtCorporateActionsStandardYearType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsStandardYearType", value.DebtCorporateActionsStandardYearType.ToString());
                }
            }

            // IncludeCusipCinsIn35B and Wrap35BLines are plain booleans. They are written on every
            // full write, and on a patch only when changed.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeCusipCinsIn35B"))
            {
                writer.NamedBoolean("IncludeCusipCinsIn35B", value.IncludeCusipCinsIn35B);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("Wrap35BLines"))
            {
                writer.NamedBoolean("Wrap35BLines", value.Wrap35BLines);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeBankruptcyEvents"))
            {
                writer.NamedBoolean("IncludeBankruptcyEvents", value.IncludeBankruptcyEvents);
            }

            // From here on, apart from LastUpdate, properties come in pairs: an Include...Events
            // boolean followed by a nullable DebtCorporateActions...Type enum. Each pair is
            // written boolean first, then enum, and each half has its own change guard, so a patch
            // may carry one without the other.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsBankruptcyType"))
            {
                // For these nullable enums, null plays the part that NoRange and Current play
                // above. A null value is written only when SerializeDefaultEnums is set, and a
                // non-null value is always written once the change guard passes.
                if (value.DebtCorporateActionsBankruptcyType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsBankruptcyType", value.DebtCorporateActionsBankruptcyType.ToString());
                    }
                }
                else
                {
                    // A set value is written as its enum member name. Nullable's ToString forwards
                    // to the enum's own ToString when a value is present.
                    writer.NamedString("DebtCorporateActionsBankruptcyType", value.DebtCorporateActionsBankruptcyType.ToString());
                }
            }

            // LastUpdate sits between the bankruptcy pair and the activation pair in the output.
            // As a boolean, it has no default-skipping.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("LastUpdate"))
            {
                writer.NamedBoolean("LastUpdate", value.LastUpdate);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeActivationEvents"))
            {
                writer.NamedBoolean("IncludeActivationEvents", value.IncludeActivationEvents);
            }

            // Activation, deactivation, bond default, consent, change and other events all follow
            // the same boolean-then-nullable-enum pattern. The blocks are identical apart from
            // names, so a change to the rule for one pair has to be repeated in each block to keep
            // them alike.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsActivationType"))
            {
                if (value.DebtCorporateActionsActivationType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsActivationType", value.DebtCorporateActionsActivationType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsActivationType", value.DebtCorporateActionsActivationType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeDeactivationEvents"))
            {
                writer.NamedBoolean("IncludeDeactivationEvents", value.IncludeDeactivationEvents);
            }

            // The deactivation type is tested for null independently of IncludeDeactivationEvents.
            // With the flag true and the type null, the flag is written but, without
            // SerializeDefaultEnums, no type member is.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsDeactivationType"))
            {
                if (value.DebtCorporateActionsDeactivationType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsDeactivationType", value.DebtCorporateActionsDeactivationType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsDeactivationType", value.DebtCorporateActionsDeactivationType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeBondDefaultEvents"))
            {
                writer.NamedBoolean("IncludeBondDefaultEvents", value.IncludeBondDefaultEvents);
            }

            // Example for the bond default pair in a full write with SerializeDefaultEnums off.
            // IncludeBondDefaultEvents false with a null type produces only the boolean member.
            // Setting the type adds a second member holding the type's name.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsBondDefaultType"))
            {
                if (value.DebtCorporateActionsBondDefaultType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsBondDefaultType", value.DebtCorporateActionsBondDefaultType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsBondDefaultType", value.DebtCorporateActionsBondDefaultType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeConsentEvents"))
            {
                writer.NamedBoolean("IncludeConsentEvents", value.IncludeConsentEvents);
            }

            // The string keys written here are the same literals that the builder's Add switch
            // matches on. Renaming a key on only one side breaks the round trip for that property,
            // because the read side would then send it to the base builder.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsConsentType"))
            {
                if (value.DebtCorporateActionsConsentType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsConsentType", value.DebtCorporateActionsConsentType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsConsentType", value.DebtCorporateActionsConsentType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeChangeEvents"))
            {
                writer.NamedBoolean("IncludeChangeEvents", value.IncludeChangeEvents);
            }

            // The change-events pair follows the same guard and null rule. Like every nullable
            // type property, the enum is read back through ConvertToEnum with a nullable type
            // argument.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsChangeType"))
            {
                if (value.DebtCorporateActionsChangeType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsChangeType", value.DebtCorporateActionsChangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsChangeType", value.DebtCorporateActionsChangeType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeOtherEvents"))
            {
                writer.NamedBoolean("IncludeOtherEvents", value.IncludeOtherEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsOtherType"))
            {
                if (value.DebtCorporateActionsOtherType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsOtherType", value.DebtCorporateActionsOtherType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsOtherType", value.DebtCorporateActionsOtherType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludePutRedemptionEvents"))
            {
                writer.NamedBoolean("IncludePutRedemptionEvents", value.IncludePutRedemptionEvents);
            }

            // Put redemption, drawing, full call/early redemption and the two partial-redemption
            // pairs repeat the pattern. Each block's guard literal, written key and read-side case
            // use that property's own spelling.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsPutRedemptionType"))
            {
                if (value.DebtCorporateActionsPutRedemptionType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsPutRedemptionType", value.DebtCorporateActionsPutRedemptionType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsPutRedemptionType", value.DebtCorporateActionsPutRedemptionType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeDrawingEvents"))
            {
                writer.NamedBoolean("IncludeDrawingEvents", value.IncludeDrawingEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsDrawingType"))
            {
                if (value.DebtCorporateActionsDrawingType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsDrawingType", value.DebtCorporateActionsDrawingType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsDrawingType", value.DebtCorporateActionsDrawingType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeFullCallEarlyRedemptionEvents"))
            {
                writer.NamedBoolean("IncludeFullCallEarlyRedemptionEvents", value.IncludeFullCallEarlyRedemptionEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsFullCallEarlyRedemptionType"))
            {
                if (value.DebtCorporateActionsFullCallEarlyRedemptionType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsFullCallEarlyRedemptionType", value.DebtCorporateActionsFullCallEarlyRedemptionType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsFullCallEarlyRedemptionType", value.DebtCorporateActionsFullCallEarlyRedemptionType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludePartialRedemptionWithReductionOfNVEvents"))
            {
                writer.NamedBoolean("IncludePartialRedemptionWithReductionOfNVEvents", value.IncludePartialRedemptionWithReductionOfNVEvents);
            }

            // This is the WithReductionOfNV pair. Its WithoutReductionOfNV counterpart is written
            // later, after the final maturity and exchange pairs, not directly after this one. The
            // two names differ only by With versus Without.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsPartialRedemptionWithReductionOfNVType"))
            {
                if (value.DebtCorporateActionsPartialRedemptionWithReductionOfNVType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsPartialRedemptionWithReductionOfNVType", value.DebtCorporateActionsPartialRedemptionWithReductionOfNVType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsPartialRedemptionWithReductionOfNVType", value.DebtCorporateActionsPartialRedemptionWithReductionOfNVType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeFinalMaturityEvents"))
            {
                writer.NamedBoolean("IncludeFinalMaturityEvents", value.IncludeFinalMaturityEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsFinalMaturityType"))
            {
                if (value.DebtCorporateActionsFinalMaturityType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsFinalMaturityType", value.DebtCorporateActionsFinalMaturityType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsFinalMaturityType", value.DebtCorporateActionsFinalMaturityType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeExchangeEvents"))
            {
                writer.NamedBoolean("IncludeExchangeEvents", value.IncludeExchangeEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsExchangeType"))
            {
                if (value.DebtCorporateActionsExchangeType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsExchangeType", value.DebtCorporateActionsExchangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsExchangeType", value.DebtCorporateActionsExchangeType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludePartialRedemptionWithoutReductionOfNVEvents"))
            {
                writer.NamedBoolean("IncludePartialRedemptionWithoutReductionOfNVEvents", value.IncludePartialRedemptionWithoutReductionOfNVEvents);
            }

            // This is the WithoutReductionOfNV pair, written after the exchange pair. Its key
            // literal is distinct from the WithReductionOfNV pair's, and both the guard and the
            // read-side case use this exact spelling.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType"))
            {
                if (value.DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType", value.DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType", value.DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeAssimilationEvents"))
            {
                writer.NamedBoolean("IncludeAssimilationEvents", value.IncludeAssimilationEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsAssimilationType"))
            {
                if (value.DebtCorporateActionsAssimilationType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsAssimilationType", value.DebtCorporateActionsAssimilationType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsAssimilationType", value.DebtCorporateActionsAssimilationType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeRepurchaseOfferEvents"))
            {
                writer.NamedBoolean("IncludeRepurchaseOfferEvents", value.IncludeRepurchaseOfferEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsRepurchaseOfferType"))
            {
                if (value.DebtCorporateActionsRepurchaseOfferType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsRepurchaseOfferType", value.DebtCorporateActionsRepurchaseOfferType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsRepurchaseOfferType", value.DebtCorporateActionsRepurchaseOfferType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeConversionEvents"))
            {
                writer.NamedBoolean("IncludeConversionEvents", value.IncludeConversionEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsConversionType"))
            {
                if (value.DebtCorporateActionsConversionType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsConversionType", value.DebtCorporateActionsConversionType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsConversionType", value.DebtCorporateActionsConversionType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeMaturityExtensionEvents"))
            {
                writer.NamedBoolean("IncludeMaturityExtensionEvents", value.IncludeMaturityExtensionEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsMaturityExtensionType"))
            {
                if (value.DebtCorporateActionsMaturityExtensionType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsMaturityExtensionType", value.DebtCorporateActionsMaturityExtensionType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsMaturityExtensionType", value.DebtCorporateActionsMaturityExtensionType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeTenderAcquisitionTakeoverPurchaseOfferEvents"))
            {
                writer.NamedBoolean("IncludeTenderAcquisitionTakeoverPurchaseOfferEvents", value.IncludeTenderAcquisitionTakeoverPurchaseOfferEvents);
            }

            // The tender/acquisition/takeover/purchase offer pair has the longest keys in the
            // file. As elsewhere, the guard literal, the written key and the Add case must all be
            // the same string.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType"))
            {
                if (value.DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType", value.DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType", value.DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeInterestPaymentEvents"))
            {
                writer.NamedBoolean("IncludeInterestPaymentEvents", value.IncludeInterestPaymentEvents);
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsInterestPaymentType"))
            {
                if (value.DebtCorporateActionsInterestPaymentType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsInterestPaymentType", value.DebtCorporateActionsInterestPaymentType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsInterestPaymentType", value.DebtCorporateActionsInterestPaymentType.ToString());
                }
            }

            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("IncludeMergerEvents"))
            {
                writer.NamedBoolean("IncludeMergerEvents", value.IncludeMergerEvents);
            }

            // The merger pair is the last member written, and nothing follows it in this method. A
            // property added to the condition needs its own block here, or it will not appear in
            // the JSON.
            if (changeTrackable == null ||
                changeTrackable.HasPropertyChanged("DebtCorporateActionsMergerType"))
            {
                if (value.DebtCorporateActionsMergerType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DebtCorporateActionsMergerType", value.DebtCorporateActionsMergerType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DebtCorporateActionsMergerType", value.DebtCorporateActionsMergerType.ToString());
                }
            }

        }

        /// <summary>
        /// Entry point for reading a condition from JSON. Each call returns a new builder that
        /// carries the context and existingObject through to the builder's base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
                                                                 object existingObject)
        {
            // A new builder per call means no parsing state is shared between two reads.
            return new DebtCorporateActionsIsoConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Nested builder that turns parsed name/value pairs into a
        /// DebtCorporateActionsIsoCondition. It keeps its result in the inherited Value, which
        /// every case casts back to DebtCorporateActionsIsoCondition before assigning a property.
        /// </summary>
        public class DebtCorporateActionsIsoConditionObjectBuilder : JsonObjectBuilderBase<DebtCorporateActionsIsoCondition>
        {
            /// <summary>
            /// Forwards the context, the target type and existingObject to the base constructor.
            /// This builder adds no fields of its own.
            /// </summary>
            public DebtCorporateActionsIsoConditionObjectBuilder(ITypeSerializerContext serializerContext,
                    object existingObject)
                : base(serializerContext, typeof(DebtCorporateActionsIsoCondition), existingObject)
            {
            }

            /// <summary>
            /// Applies one parsed member to the condition. Each recognised name converts value with
            /// the matching PrimitiveValueFormatter method, assigns the property, sets
            /// oDataObjectBuilder to this builder and returns true. Example: Add("PreviousDays",
            /// value, ...) stores ConvertToInt32(value) in PreviousDays and returns true.
            /// Add("previousDays", ...) does not match, because C# string switches compare
            /// ordinally and case-sensitively, so it goes to the base.
            /// </summary>
            public override bool Add(string name, object value,
                            ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created lazily on the first Add when Value is still null. Later
                // calls update the same instance, so members accumulate across calls and a
                // repeated name overwrites the earlier value.
                if (this.Value == null)
                {
                    // The condition is built with its parameterless constructor. Any property
                    // whose member never arrives in the JSON keeps the value that constructor
                    // gives it.
                    this.Value = new DebtCorporateActionsIsoCondition();
                }

                // There is one case per property, using the same string literals as
                // SerializeProperties. Every case ends in return true, so a match never reaches
                // the base call after the switch.
                switch (name)
                {

                    // Enums are converted with ConvertToEnum. The non-nullable type argument here
                    // differs from the nullable ones used for the per-event type properties
                    // further down.
                    case "ReportDateRangeType":
                        ((DebtCorporateActionsIsoCondition) this.Value).ReportDateRangeType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        // Each case assigns this builder to the ref argument before returning
                        // true; the same two lines close every case.
                        oDataObjectBuilder = this;
                        return true;

                    // Integer members use ConvertToInt32. PreviousDays, NextDays and the four
                    // PendingEvents values all take this path.
                    case "PreviousDays":
                        ((DebtCorporateActionsIsoCondition) this.Value).PreviousDays =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    // Dates use ConvertToDateTimeOffset, the read counterpart of
                    // NamedDateTimeOffset in SerializeProperties. QueryEndDate is handled the same
                    // way below.
                    case "QueryStartDate":
                        ((DebtCorporateActionsIsoCondition) this.Value).QueryStartDate =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "NextDays":
                        ((DebtCorporateActionsIsoCondition) this.Value).NextDays =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "QueryEndDate":
                        ((DebtCorporateActionsIsoCondition) this.Value).QueryEndDate =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;

                    // Boolean members use ConvertToBoolean. Every Include... flag,
                    // ExcludeDeletedEvents, IncludeCusipCinsIn35B, Wrap35BLines and LastUpdate go
                    // through it.
                    case "IncludeInstrumentsWithNoEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeInstrumentsWithNoEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeNullDates":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeNullDates =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "ExcludeDeletedEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).ExcludeDeletedEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PendingEventsPreviousDays":
                        ((DebtCorporateActionsIsoCondition) this.Value).PendingEventsPreviousDays =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PendingEventsPreviousMonths":
                        ((DebtCorporateActionsIsoCondition) this.Value).PendingEventsPreviousMonths =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeNonPendingEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeNonPendingEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PendingEventsHours":
                        ((DebtCorporateActionsIsoCondition) this.Value).PendingEventsHours =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PendingEventsMinutes":
                        ((DebtCorporateActionsIsoCondition) this.Value).PendingEventsMinutes =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;

                    // The formatter receives both the condition's current ReportIsoEvents and the
                    // parsed value. Its result is cast to DssCollection<ReportDebtIsoEventType>,
                    // so returning any other collection type makes the explicit cast throw
                    // InvalidCastException. A null result passes the cast and leaves the property
                    // null.
                    case "ReportIsoEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).ReportIsoEvents =
                                 (DssCollection<ReportDebtIsoEventType>) this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportDebtIsoEventType>(((DebtCorporateActionsIsoCondition) this.Value).ReportIsoEvents, value);
                        oDataObjectBuilder = this;
                        return true;

                    // Current, which the writer may leave out, gets no special treatment here.
                    // When the member is absent, Add is never called for it and the property keeps
                    // its constructor value.
                    case "DebtCorporateActionsStandardYearType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsStandardYearType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsStandardYearType>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeCusipCinsIn35B":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeCusipCinsIn35B =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Wrap35BLines":
                        ((DebtCorporateActionsIsoCondition) this.Value).Wrap35BLines =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeBankruptcyEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeBankruptcyEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    // Nullable type arguments such as DebtCorporateActionsBankruptcyType? are used
                    // for every per-event type property, so the converted result can be assigned
                    // directly to the nullable property.
                    case "DebtCorporateActionsBankruptcyType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsBankruptcyType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsBankruptcyType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    // LastUpdate is read with ConvertToBoolean like the other flags. Its position
                    // between the bankruptcy and activation cases mirrors the write order, though
                    // the switch does not depend on order.
                    case "LastUpdate":
                        ((DebtCorporateActionsIsoCondition) this.Value).LastUpdate =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeActivationEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeActivationEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsActivationType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsActivationType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsActivationType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeDeactivationEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeDeactivationEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsDeactivationType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsDeactivationType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsDeactivationType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeBondDefaultEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeBondDefaultEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsBondDefaultType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsBondDefaultType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsBondDefaultType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeConsentEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeConsentEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsConsentType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsConsentType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsConsentType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeChangeEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeChangeEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsChangeType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsChangeType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsChangeType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeOtherEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeOtherEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsOtherType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsOtherType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsOtherType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludePutRedemptionEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludePutRedemptionEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsPutRedemptionType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsPutRedemptionType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsPutRedemptionType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeDrawingEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeDrawingEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsDrawingType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsDrawingType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsDrawingType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeFullCallEarlyRedemptionEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeFullCallEarlyRedemptionEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsFullCallEarlyRedemptionType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsFullCallEarlyRedemptionType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsFullCallEarlyRedemptionType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludePartialRedemptionWithReductionOfNVEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludePartialRedemptionWithReductionOfNVEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsPartialRedemptionWithReductionOfNVType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsPartialRedemptionWithReductionOfNVType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsPartialRedemptionWithReductionOfNVType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeFinalMaturityEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeFinalMaturityEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsFinalMaturityType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsFinalMaturityType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsFinalMaturityType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeExchangeEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeExchangeEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsExchangeType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsExchangeType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsExchangeType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludePartialRedemptionWithoutReductionOfNVEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludePartialRedemptionWithoutReductionOfNVEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeAssimilationEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeAssimilationEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsAssimilationType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsAssimilationType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsAssimilationType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeRepurchaseOfferEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeRepurchaseOfferEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsRepurchaseOfferType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsRepurchaseOfferType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsRepurchaseOfferType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeConversionEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeConversionEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsConversionType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsConversionType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsConversionType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeMaturityExtensionEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeMaturityExtensionEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsMaturityExtensionType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsMaturityExtensionType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsMaturityExtensionType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeTenderAcquisitionTakeoverPurchaseOfferEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeTenderAcquisitionTakeoverPurchaseOfferEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeInterestPaymentEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeInterestPaymentEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "DebtCorporateActionsInterestPaymentType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsInterestPaymentType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsInterestPaymentType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IncludeMergerEvents":
                        ((DebtCorporateActionsIsoCondition) this.Value).IncludeMergerEvents =
                                 this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    // Merger type is the last recognised name. A property added to the condition
                    // needs a case here as well as a block in SerializeProperties, or it will fall
                    // through to the base builder on read.
                    case "DebtCorporateActionsMergerType":
                        ((DebtCorporateActionsIsoCondition) this.Value).DebtCorporateActionsMergerType =
                                this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsMergerType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not handled above go to the base builder. Note that this call passes on
                // the caller's throwOnException argument.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the builder provider for the value of member key. ReportIsoEvents gets a
            /// per-element enum builder; every other key is answered by the base method.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The key is matched case-sensitively, the same way Add matches names.
                switch (key)
                {
                    case "ReportIsoEvents":
                        // Builds a JsonPrimitiveSerializer for ReportDebtIsoEventType whose lambda
                        // converts each parsed value through the formatter's ConvertToEnum. It
                        // then asks that serializer for a builder provider with this builder's
                        // context and a null existing object. This matches the write side, where
                        // each array item is written as its ToString name.
                        return new JsonPrimitiveSerializer<ReportDebtIsoEventType>(
                                    (formatter, parsedValue) => formatter
                                        .ConvertToEnum<ReportDebtIsoEventType>(
                                               parsedValue))
                                   .GetBuilderProvider(this.SerializerContext, null);

                }

                // Keys with no special case, including every scalar property, are resolved by the
                // base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
