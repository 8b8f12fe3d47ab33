namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Writes and reads PremiumPricingCondition, which declares no properties of its own.
    /// </summary>
    internal class PremiumPricingConditionJsonSerializer : OdataJsonTypeSerializerBase<PremiumPricingCondition>
    {
        /// <summary>
        /// Writes nothing, because the condition has no fields.
        /// </summary>
        protected override void SerializeProperties(PremiumPricingCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PremiumPricingConditionObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumPricingConditionObjectBuilder : JsonObjectBuilderBase<PremiumPricingCondition>
        {
            public PremiumPricingConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PremiumPricingCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the condition on the first property when no existing instance was
                // supplied; every name goes to the base builder.
                this.Value = this.Value ?? new PremiumPricingCondition();
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
