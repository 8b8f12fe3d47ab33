namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    /// <summary>
    /// A class responsible for serializing entity instances to JSON.
    /// </summary>
    internal class IntradayPricingConditionJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition>
    {

        /// <summary>
        /// A patch writes only the condition flags that have changed. Any other serialization
        /// writes both flags, even when they are false.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The condition keeps its own change tracking, so a patch of the condition depends on
            // its own flags, not on the parent template's flags.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("OnlyNonEmbargoedData")) 
            {
                    // Booleans have no default check the way enums do, so a false value is always
                    // written once the change check passes.
                    writer.NamedBoolean("OnlyNonEmbargoedData", value.OnlyNonEmbargoedData);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ScalableCurrency")) 
            {
                    writer.NamedBoolean("ScalableCurrency", value.ScalableCurrency);
            }
        }

        /// <summary>
        /// Returns an instance of IODataBuilderProvider that is able to create
        /// an entity instance during payload deserialization.
        /// </summary>
        /// <param name="serializerContext">The serializer context to use.</param>
        /// <param name="existingObject">The object that backs the builder when updating an existing instance.</param>
        /// <returns>An instance of IODataBuilderProvider capable of incrementally constructing an entity instance.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject lets a payload update an existing condition rather than replace it.
            return new IntradayPricingConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// An instance of IODataBuilder responsible for creating an entity instance
        /// by applying properties individually during payload deserialization.
        /// </summary>
        public class IntradayPricingConditionObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition>
        {
            public IntradayPricingConditionObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A new condition is created on the first property if none was supplied. Later
                // properties are set on that same instance.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition();
                switch (name)
                {
                    case "OnlyNonEmbargoedData":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition)this.Value).OnlyNonEmbargoedData = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ScalableCurrency":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition)this.Value).ScalableCurrency = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unknown names go to the base builder, and throwOnException is passed on.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Neither flag is an object, so every key is handed to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
