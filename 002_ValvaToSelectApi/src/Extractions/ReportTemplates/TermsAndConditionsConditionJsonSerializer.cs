namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// Writes a TermsAndConditionsCondition as JSON. On a patch, only properties the condition
    /// itself reports as changed are written.
    /// </summary>
    internal class TermsAndConditionsConditionJsonSerializer : OdataJsonTypeSerializerBase<TermsAndConditionsCondition> {
        protected override void SerializeProperties(TermsAndConditionsCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
            // The condition is its own change tracker, but only in a patch context. Otherwise the
            // tracker is null and every property is considered.
            var changeTracking = serializerContext.IsPatch ? value : null;
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("IssuerAssetClassType")) {
                // An asset class left at AllSupportedAssets is written only when SerializeDefaultEnums is
                // set. Any other value is written by name.
                if (value.IssuerAssetClassType == IssuerAssetClassType.AllSupportedAssets) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("IssuerAssetClassType", value.IssuerAssetClassType.ToString());
                    }
                } else {
                    writer.NamedString("IssuerAssetClassType", value.IssuerAssetClassType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeWarrants")) {
                writer.NamedBoolean("ExcludeWarrants", value.ExcludeWarrants);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DaysAgo")) {
                // DaysAgo and StartDate are nullable and are passed through unchanged, so an unset
                // value is handed to the writer as null rather than skipped.
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("StartDate")) {
                writer.NamedDateTimeOffset("StartDate", value.StartDate);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("FixedIncomeRatingSources")) {
                // A None rating source is omitted unless default enums are requested. A
                // non-default value is written using the enum's ToString, which for a combined
                // flags value would be a comma-separated list of names.
                if (value.FixedIncomeRatingSources == FixedIncomeRatingSource.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("FixedIncomeRatingSources", value.FixedIncomeRatingSources.ToString());
                    }
                } else {
                    writer.NamedString("FixedIncomeRatingSources", value.FixedIncomeRatingSources.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UseRelativeAnalytics")) {
                writer.NamedBoolean("UseRelativeAnalytics", value.UseRelativeAnalytics);
            }
        }
        
        /// <summary>
        /// This function provides a builder which sets properties and entries.
        /// The builder can be creaded either by new object, existing object, or parse from the message.
        /// </summary>
        /// <param name="serializerContext">The odata serializer context.</param>
        /// <param name="existingObject">If the existing object is null, create a new object; else polulate propertires/entries to the exising object.</param>
        /// <returns>The <see cref="IODataBuilderProvider" /> with methods to set properties and entries.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
            // Returns a new builder each time. A null existingObject makes the builder create the
            // condition on the first Add.
            return new TermsAndConditionsConditionObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// This class is a json object builder to set properties of the <see cref="TermsAndConditionsCondition" />.
        /// You can call to Add to set one property at a time.
        /// You can also call <see cref="IODataObjectBuilder.GetObjectValueBuilderProvider"/> to get a nested odata builder to set an existing property or create a new entry.
        /// </summary>
        public class TermsAndConditionsConditionObjectBuilder : JsonObjectBuilderBase<TermsAndConditionsCondition> {
            
            /// <summary>
            /// This constructor is intended for odata framework to use.
            /// You don't need it typically as the build class is already instantiated in the serializer layer.
            /// </summary>
            /// <param name="serializerContext">The odata serializer context.</param>
            /// <param name="existingObject">If the existing object is null, create a new object; else polulate propertires/entries to the exising object.</param>
            public TermsAndConditionsConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (TermsAndConditionsCondition), existingObject) {
            }
            /// <summary>
            /// Sets one parsed property on the condition and returns true when the name matches.
            /// Unknown names go to the base builder, which decides by throwOnException whether to
            /// throw.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // Creates the condition lazily and keeps it in Value, so every later Add writes to
                // the same instance.
                var theObject = Value ?? new TermsAndConditionsCondition();
                Value = theObject;
            	switch (name) {
            	case "IssuerAssetClassType":
            		((TermsAndConditionsCondition) Value).IssuerAssetClassType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IssuerAssetClassType>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "ExcludeWarrants":
            		((TermsAndConditionsCondition) Value).ExcludeWarrants = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "DaysAgo":
            		((TermsAndConditionsCondition) Value).DaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "StartDate":
            		((TermsAndConditionsCondition) Value).StartDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "FixedIncomeRatingSources":
            		((TermsAndConditionsCondition) Value).FixedIncomeRatingSources = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<FixedIncomeRatingSource>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "UseRelativeAnalytics":
            		((TermsAndConditionsCondition) Value).UseRelativeAnalytics = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
            		oDataObjectBuilder = this;
            		return true;
            	default:
                	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            	}
            }
            
            /// <summary>
            /// This function provides a builder based on the property name and sets properties of the object value associated with a property key.
            /// The builder can be creaded either by new object, existing object, or parse from the message.
            /// </summary>
            /// <param name="key">The property name.</param>
            /// <returns>The <see cref="IODataBuilderProvider" /> with methods to set properties and entries.</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                // All properties of the condition are primitives or enums, so no nested builders
                // are needed and every key is handled by the base builder.
                switch (key) {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
