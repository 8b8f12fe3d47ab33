namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api;
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// This class defines the serializer methods for type 'EndOfDayPricingReportCondition'
    /// to read an OData instance in JSON format.
    /// </summary>
    internal class EndOfDayPricingReportConditionJsonSerializer : OdataJsonTypeSerializerBase<EndOfDayPricingReportCondition>
    {
        /// <summary>
        /// This method serializes the properties of the 'EndOfDayPricingReportCondition' value
        /// using OData JSON format.
        /// </summary>
        /// <param name="value">
        /// The 'EndOfDayPricingReportCondition' instance being serialized.
        /// </param>
        /// <param name="writer">
        /// The JSON serializer that contains the current state of the instance and
        /// that can be called upon to write out the object.
        /// </param>
        /// <param name="serializerContext">
        /// The context serializer.
        /// </param>
        /// <param name="selection">
        /// The selection expand context
        /// </param>
        protected override void SerializeProperties(EndOfDayPricingReportCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // As in the other serializers, change tracking is consulted only for PATCH; otherwise
            // ScalableCurrency is always written.
            IDssChangeTracking streamInstance = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (streamInstance == null || streamInstance.HasPropertyChanged("ScalableCurrency"))
            {
                // A boolean has no default-value check, so false is written like true whenever the
                // property passes the changed test.
                writer.NamedBoolean("ScalableCurrency", value.ScalableCurrency);
            }
        }
        
        /// <inheritdoc />
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EndOfDayPricingReportConditionObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// This class defines the object builder methods for type 'EndOfDayPricingReportCondition'
        /// to read an OData instance in JSON format.
        /// </summary>
        public class EndOfDayPricingReportConditionObjectBuilder : JsonObjectBuilderBase<EndOfDayPricingReportCondition>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="T:ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportConditionJsonSerializer.EndOfDayPricingReportConditionObjectBuilder" />
            /// class.
            /// </summary>
            /// <param name="serializerContext">
            /// The serzializer context.
            /// </param>
            /// <param name="existingObject">
            /// Existing object to update instead of creating new object.
            /// </param>
            public EndOfDayPricingReportConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(EndOfDayPricingReportCondition), existingObject)
            {
            }
            /// <inheritdoc />
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created on first use unless an existing object was passed in,
                // in which case that object is updated.
                this.Value = this.Value ?? new EndOfDayPricingReportCondition();
                switch (name)
                {
                    case "ScalableCurrency":
                        ((EndOfDayPricingReportCondition)this.Value).ScalableCurrency = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        // Returning this keeps later properties of the same condition object going
                        // into this builder.
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names, including any the base type handles, are passed to the
                        // base builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <inheritdoc />
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The condition has only a primitive property, so no key needs its own nested
                // builder and all go to the base.
                switch (key)
                {
                    default: return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
