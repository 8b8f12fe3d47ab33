/*
 * Converts InstrumentListValidationOptions to and from OData JSON for fourteen boolean flags. On
 * write, SerializeProperties emits each flag as a named boolean in a fixed order, and in a patch
 * it skips flags the object does not report as changed. On read, GetBuilderProvider returns a
 * nested builder. Its Add takes parsed name/value pairs and stores each converted flag on a single
 * options object that it creates when first needed. Each property handled here is a plain boolean,
 * so GetObjectValueBuilderProvider never supplies a nested value builder of its own.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// The JSON names written in SerializeProperties and the names matched in Add's switch are
    /// separate string literals. A rename on one side only means a flag is still written but no
    /// longer read back, and the incoming name falls through to the base class instead.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "OData naming convention")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Generated code.")]
    internal class InstrumentListValidationOptionsJsonSerializer : OdataJsonTypeSerializerBase<InstrumentListValidationOptions>
    {
        /// <summary>
        /// Each flag is written with its actual value, false included, because no default check is
        /// made here. The output order follows the blocks below, so AllowOpenAccessInstruments
        /// comes first whenever it is written.
        /// </summary>
        protected override void SerializeProperties(InstrumentListValidationOptions value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // tracking stays null for a full write. It is also null for a patch whose value does
            // not implement IDssChangeTracking, because the as cast yields null. In both cases
            // every condition below is true and all fourteen flags are written. In a patch where
            // HasPropertyChanged is true only for UseDebtOverEquity, just that one pair is
            // written.
            IDssChangeTracking tracking = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;
            // The same literal is used for the change check and for the JSON name, so a new flag
            // needs both strings kept equal.
            if (tracking == null || tracking.HasPropertyChanged("AllowOpenAccessInstruments"))
            {
                writer.NamedBoolean("AllowOpenAccessInstruments", value.AllowOpenAccessInstruments);
            }

            if (tracking == null || tracking.HasPropertyChanged("AllowHistoricalInstruments"))
            {
                writer.NamedBoolean("AllowHistoricalInstruments", value.AllowHistoricalInstruments);
            }

            if (tracking == null || tracking.HasPropertyChanged("AllowLimitedTermInstruments"))
            {
                writer.NamedBoolean("AllowLimitedTermInstruments", value.AllowLimitedTermInstruments);
            }

            if (tracking == null || tracking.HasPropertyChanged("AllowInactiveInstruments"))
            {
                writer.NamedBoolean("AllowInactiveInstruments", value.AllowInactiveInstruments);
            }

            if (tracking == null || tracking.HasPropertyChanged("AllowUnsupportedInstruments"))
            {
                writer.NamedBoolean("AllowUnsupportedInstruments", value.AllowUnsupportedInstruments);
            }

            if (tracking == null || tracking.HasPropertyChanged("ExcludeFinrAsPricingSourceForBonds"))
            {
                writer.NamedBoolean("ExcludeFinrAsPricingSourceForBonds", value.ExcludeFinrAsPricingSourceForBonds);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseExchangeCodeInsteadOfLipper"))
            {
                writer.NamedBoolean("UseExchangeCodeInsteadOfLipper", value.UseExchangeCodeInsteadOfLipper);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseUsQuoteInsteadOfCanadian"))
            {
                writer.NamedBoolean("UseUsQuoteInsteadOfCanadian", value.UseUsQuoteInsteadOfCanadian);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseConsolidatedQuoteSourceForUsa"))
            {
                writer.NamedBoolean("UseConsolidatedQuoteSourceForUsa", value.UseConsolidatedQuoteSourceForUsa);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseConsolidatedQuoteSourceForCanada"))
            {
                writer.NamedBoolean("UseConsolidatedQuoteSourceForCanada", value.UseConsolidatedQuoteSourceForCanada);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseDebtOverEquity"))
            {
                writer.NamedBoolean("UseDebtOverEquity", value.UseDebtOverEquity);
            }

            if (tracking == null || tracking.HasPropertyChanged("UseOtcPqSource"))
            {
                writer.NamedBoolean("UseOtcPqSource", value.UseOtcPqSource);
            }

            if (tracking == null || tracking.HasPropertyChanged("AllowSubclassImport"))
            {
                writer.NamedBoolean("AllowSubclassImport", value.AllowSubclassImport);
            }

            // A new flag needs a block here and a matching case in the builder's Add switch;
            // otherwise it is written but not read back, or read but never written.
            if (tracking == null || tracking.HasPropertyChanged("AllowDuplicateInstruments"))
            {
                writer.NamedBoolean("AllowDuplicateInstruments", value.AllowDuplicateInstruments);
            }
        }

        /// <summary>
        /// A new builder is made on each call, so no parsing state is shared between calls.
        /// existingObject is handed straight to the builder's base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentListValidationOptionsObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Collects parsed flags into an InstrumentListValidationOptions held in the inherited
        /// Value property.
        /// </summary>
        public class InstrumentListValidationOptionsObjectBuilder : JsonObjectBuilderBase<InstrumentListValidationOptions>
        {
            public InstrumentListValidationOptionsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentListValidationOptions), existingObject)
            {
            }

            /// <summary>
            /// For each known flag it stores the value, sets oDataObjectBuilder to this builder so
            /// the caller keeps using it for the next property, and returns true. The matched cases
            /// never look at throwOnException, so an exception from ConvertToBoolean leaves Add
            /// unhandled.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only while it is still null. As a result, all flags of one
                // object land on the same instance, and a Value the builder already holds is
                // updated in place rather than replaced.
                Value = Value ?? new InstrumentListValidationOptions();
                // C# matches strings here with an ordinal, case-sensitive comparison, so
                // "allowOpenAccessInstruments" hits no case and goes to the base class.
                switch (name)
                {
                    case "AllowOpenAccessInstruments":
                        ((InstrumentListValidationOptions)Value).AllowOpenAccessInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowHistoricalInstruments":
                        ((InstrumentListValidationOptions)Value).AllowHistoricalInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowLimitedTermInstruments":
                        ((InstrumentListValidationOptions)Value).AllowLimitedTermInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowInactiveInstruments":
                        ((InstrumentListValidationOptions)Value).AllowInactiveInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowUnsupportedInstruments":
                        ((InstrumentListValidationOptions)Value).AllowUnsupportedInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFinrAsPricingSourceForBonds":
                        ((InstrumentListValidationOptions)Value).ExcludeFinrAsPricingSourceForBonds = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseExchangeCodeInsteadOfLipper":
                        ((InstrumentListValidationOptions)Value).UseExchangeCodeInsteadOfLipper = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseUsQuoteInsteadOfCanadian":
                        ((InstrumentListValidationOptions)Value).UseUsQuoteInsteadOfCanadian = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseConsolidatedQuoteSourceForUsa":
                        ((InstrumentListValidationOptions)Value).UseConsolidatedQuoteSourceForUsa = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseConsolidatedQuoteSourceForCanada":
                        ((InstrumentListValidationOptions)Value).UseConsolidatedQuoteSourceForCanada = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseDebtOverEquity":
                        ((InstrumentListValidationOptions)Value).UseDebtOverEquity = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseOtcPqSource":
                        ((InstrumentListValidationOptions)Value).UseOtcPqSource = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowSubclassImport":
                        ((InstrumentListValidationOptions)Value).AllowSubclassImport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowDuplicateInstruments":
                        ((InstrumentListValidationOptions)Value).AllowDuplicateInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not matched above, such as OData annotations or unknown fields, are left
                // to the base class; the throwOnException argument is passed on, so the caller's
                // choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Every flag is read directly in Add, so no key needs a nested value builder and each
            /// key is resolved by the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
