/*
 * Converts a ContentSettings object to named JSON values and builds one back from parsed
 * name/value pairs. SerializeProperties writes twenty-six settings: twenty-five booleans plus the
 * string PreferredIdentifier. In a patch it writes only the settings the object reports as
 * changed. GetBuilderProvider gives the parser a ContentSettingsObjectBuilder, whose Add sets the
 * matching property for each incoming name and passes any other name to JsonObjectBuilderBase. The
 * names written and the names matched in Add are the same string literals, which lets a written
 * object be read back; a new property needs the same literal on both sides.
 */
namespace ValvaTo.Select.Api.Users
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Authentication;

    /// <summary>
    /// Handles both directions for ContentSettings: SerializeProperties for output and the nested
    /// builder for input. The JSON names are spelled in both places and must be kept identical.
    /// </summary>
    internal class ContentSettingsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ContentSettings>
    {
        /// <summary>
        /// Writes the properties in a fixed order, the order of the if blocks below. Each value
        /// goes through NamedBoolean or NamedString according to its C# type. The selection
        /// argument is not read here, so every property that passes the change check is written.
        /// </summary>
        protected override void SerializeProperties(ContentSettings value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, changeTracking stays null and every condition below is true, so the
            // full object is written. In a patch the object itself is the tracker. Example: if
            // only IgnoreFinr reports a change, the output holds just that one name.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // Each block follows the same pattern: null tracker or a changed property means write
            // it. The literal passed to HasPropertyChanged must be the name the change tracker
            // records for that property, or a patched value is silently left out.
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"FiGlobalSnapshotPricesForPpxUs3Pm4PmEnabled")) 
            {
                writer.NamedBoolean(@"FiGlobalSnapshotPricesForPpxUs3Pm4PmEnabled", value.FiGlobalSnapshotPricesForPpxUs3Pm4PmEnabled);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"IgnoreFinr")) 
            {
                writer.NamedBoolean(@"IgnoreFinr", value.IgnoreFinr);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ImportOfDuplicateInstrumentsAllowed")) 
            {
                writer.NamedBoolean(@"ImportOfDuplicateInstrumentsAllowed", value.ImportOfDuplicateInstrumentsAllowed);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ImportOfDuplicateLegalEntitiesAllowed")) 
            {
                writer.NamedBoolean(@"ImportOfDuplicateLegalEntitiesAllowed", value.ImportOfDuplicateLegalEntitiesAllowed);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ImportOfExpiredInstrumentsAllowed")) 
            {
                writer.NamedBoolean(@"ImportOfExpiredInstrumentsAllowed", value.ImportOfExpiredInstrumentsAllowed);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ImportOfOpenAccessRicsAllowed")) 
            {
                writer.NamedBoolean(@"ImportOfOpenAccessRicsAllowed", value.ImportOfOpenAccessRicsAllowed);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ImportOfUnsupportedInstrumentAllowed")) 
            {
                writer.NamedBoolean(@"ImportOfUnsupportedInstrumentAllowed", value.ImportOfUnsupportedInstrumentAllowed);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"IncludeDelistedRicsForFileCodeExpansion")) 
            {
                writer.NamedBoolean(@"IncludeDelistedRicsForFileCodeExpansion", value.IncludeDelistedRicsForFileCodeExpansion);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"PartialEmbargoedReportsEnabled")) 
            {
                writer.NamedBoolean(@"PartialEmbargoedReportsEnabled", value.PartialEmbargoedReportsEnabled);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"IntermediateReportsEnabled")) 
            {
                writer.NamedBoolean(@"IntermediateReportsEnabled", value.IntermediateReportsEnabled);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"DeltaReportsEnabled")) 
            {
                writer.NamedBoolean(@"DeltaReportsEnabled", value.DeltaReportsEnabled);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ReturnLastTradingDayPriceOnNonTradingDays")) 
            {
                writer.NamedBoolean(@"ReturnLastTradingDayPriceOnNonTradingDays", value.ReturnLastTradingDayPriceOnNonTradingDays);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ReturnNullCodeValuesInExtractionPricingFields")) 
            {
                writer.NamedBoolean(@"ReturnNullCodeValuesInExtractionPricingFields", value.ReturnNullCodeValuesInExtractionPricingFields);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"RicMaintenanceReportsEnabled")) 
            {
                writer.NamedBoolean(@"RicMaintenanceReportsEnabled", value.RicMaintenanceReportsEnabled);
            }
            // PreferredIdentifier is the one string among these settings, so it uses NamedString
            // here and ConvertToString in the builder; all others are booleans.
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"PreferredIdentifier")) 
            {
                writer.NamedString(@"PreferredIdentifier", value.PreferredIdentifier);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"UseDseOverLipper")) 
            {
                writer.NamedBoolean(@"UseDseOverLipper", value.UseDseOverLipper);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"DefaultToUsExchange")) 
            {
                writer.NamedBoolean(@"DefaultToUsExchange", value.DefaultToUsExchange);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"UseConsolidatedQuoteSourceForUsa")) 
            {
                writer.NamedBoolean(@"UseConsolidatedQuoteSourceForUsa", value.UseConsolidatedQuoteSourceForUsa);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"UseConsolidatedQuoteSourceForCanada")) 
            {
                writer.NamedBoolean(@"UseConsolidatedQuoteSourceForCanada", value.UseConsolidatedQuoteSourceForCanada);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"AllowHistoricalInstruments")) 
            {
                writer.NamedBoolean(@"AllowHistoricalInstruments", value.AllowHistoricalInstruments);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"AllowLimitedTermInstruments")) 
            {
                writer.NamedBoolean(@"AllowLimitedTermInstruments", value.AllowLimitedTermInstruments);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"UseDebtOverEquity")) 
            {
                writer.NamedBoolean(@"UseDebtOverEquity", value.UseDebtOverEquity);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"UseOtcPqSource")) 
            {
                writer.NamedBoolean(@"UseOtcPqSource", value.UseOtcPqSource);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"RequireOfferingCodeMatch")) 
            {
                writer.NamedBoolean(@"RequireOfferingCodeMatch", value.RequireOfferingCodeMatch);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"AllowSubclassImport")) 
            {
                writer.NamedBoolean(@"AllowSubclassImport", value.AllowSubclassImport);
            }
            // Last property written; a new setting added to ContentSettings also needs a block
            // here and a matching case in Add.
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"AllowUnmanagedOrUnverifiedEntities")) 
            {
                writer.NamedBoolean(@"AllowUnmanagedOrUnverifiedEntities", value.AllowUnmanagedOrUnverifiedEntities);
            }
        }

        /// <summary>
        /// Creates a new builder on each call, so no parse state is shared between requests.
        /// existingObject is passed to the base unchanged.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // The builder created here is what the parser calls Add on for every property of a
            // ContentSettings JSON object.
            return new ContentSettingsObjectBuilder(serializerContext, existingObject);	
        }

        
        /// <summary>
        /// Fills a ContentSettings from parsed values one property at a time. Each name Add
        /// recognises is consumed here, and any other name is left to JsonObjectBuilderBase.
        /// </summary>
        public class ContentSettingsObjectBuilder : JsonObjectBuilderBase<ContentSettings>
        {
            /// <summary>
            /// Tells the base that this builder produces ContentSettings and passes on any object
            /// to be filled in place of a new one.
            /// </summary>
            public ContentSettingsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ContentSettings), existingObject)
            {
            }

            /// <summary>
            /// Returns true once a known name is stored and sets oDataObjectBuilder to this
            /// builder, so the caller keeps sending later names to the same object. A name sent
            /// twice overwrites the earlier value, because each case assigns directly.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is null here when the base was given no existing object. The first Add
                // then creates an empty ContentSettings, and later calls fill that same instance.
                if (Value == null)
                {
                    Value = new ContentSettings();
                }

                // A C# switch on a string compares exactly, case included. For example,
                // "ignoreFinr" matches no case and goes to the base Add below.
                switch (name)
                {
                    // Each case converts the raw parsed value with the context's
                    // PrimitiveValueFormatter before assigning it. Conversion rules and failures
                    // come from that formatter, not from this class.
                    case @"FiGlobalSnapshotPricesForPpxUs3Pm4PmEnabled":
                        ((ContentSettings)Value).FiGlobalSnapshotPricesForPpxUs3Pm4PmEnabled = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        // Reporting this builder back to the caller means the value was a
                        // primitive held on the current object, not a nested object that needs its
                        // own builder.
                        oDataObjectBuilder = this;
                        return true;
                    case @"IgnoreFinr":
                        ((ContentSettings)Value).IgnoreFinr = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ImportOfDuplicateInstrumentsAllowed":
                        ((ContentSettings)Value).ImportOfDuplicateInstrumentsAllowed = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ImportOfDuplicateLegalEntitiesAllowed":
                        ((ContentSettings)Value).ImportOfDuplicateLegalEntitiesAllowed = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ImportOfExpiredInstrumentsAllowed":
                        ((ContentSettings)Value).ImportOfExpiredInstrumentsAllowed = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ImportOfOpenAccessRicsAllowed":
                        ((ContentSettings)Value).ImportOfOpenAccessRicsAllowed = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ImportOfUnsupportedInstrumentAllowed":
                        ((ContentSettings)Value).ImportOfUnsupportedInstrumentAllowed = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"IncludeDelistedRicsForFileCodeExpansion":
                        ((ContentSettings)Value).IncludeDelistedRicsForFileCodeExpansion = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"PartialEmbargoedReportsEnabled":
                        ((ContentSettings)Value).PartialEmbargoedReportsEnabled = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"IntermediateReportsEnabled":
                        ((ContentSettings)Value).IntermediateReportsEnabled = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"DeltaReportsEnabled":
                        ((ContentSettings)Value).DeltaReportsEnabled = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ReturnLastTradingDayPriceOnNonTradingDays":
                        ((ContentSettings)Value).ReturnLastTradingDayPriceOnNonTradingDays = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ReturnNullCodeValuesInExtractionPricingFields":
                        ((ContentSettings)Value).ReturnNullCodeValuesInExtractionPricingFields = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"RicMaintenanceReportsEnabled":
                        ((ContentSettings)Value).RicMaintenanceReportsEnabled = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Only this case uses ConvertToString, matching the NamedString write of the
                    // same property.
                    case @"PreferredIdentifier":
                        ((ContentSettings)Value).PreferredIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"UseDseOverLipper":
                        ((ContentSettings)Value).UseDseOverLipper = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"DefaultToUsExchange":
                        ((ContentSettings)Value).DefaultToUsExchange = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"UseConsolidatedQuoteSourceForUsa":
                        ((ContentSettings)Value).UseConsolidatedQuoteSourceForUsa = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"UseConsolidatedQuoteSourceForCanada":
                        ((ContentSettings)Value).UseConsolidatedQuoteSourceForCanada = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"AllowHistoricalInstruments":
                        ((ContentSettings)Value).AllowHistoricalInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"AllowLimitedTermInstruments":
                        ((ContentSettings)Value).AllowLimitedTermInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"UseDebtOverEquity":
                        ((ContentSettings)Value).UseDebtOverEquity = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"UseOtcPqSource":
                        ((ContentSettings)Value).UseOtcPqSource = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"RequireOfferingCodeMatch":
                        ((ContentSettings)Value).RequireOfferingCodeMatch = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"AllowSubclassImport":
                        ((ContentSettings)Value).AllowSubclassImport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Last known name; it must match the literal in the final block of
                    // SerializeProperties.
                    case @"AllowUnmanagedOrUnverifiedEntities":
                        ((ContentSettings)Value).AllowUnmanagedOrUnverifiedEntities = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // The base call passes throwOnException on, so it runs with the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Only delegates to the base, since every property handled here is a primitive with no
            /// nested builder of its own.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
