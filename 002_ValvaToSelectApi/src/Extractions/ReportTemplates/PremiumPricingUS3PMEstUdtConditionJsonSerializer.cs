/*
 * Serializes a PremiumPricingUS3PMEstUdtCondition to JSON and builds one from parsed JSON. Its
 * only value, ApplyFIGSPricing, is a plain bool. A full write therefore always emits it, false
 * included, while a patch emits it only when the object reports that property changed. The builder
 * makes the object on the first named value, converts ApplyFIGSPricing with ConvertToBoolean, and
 * hands every other name to the base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class PremiumPricingUS3PMEstUdtConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PremiumPricingUS3PMEstUdtCondition>
    {
        protected override void SerializeProperties(PremiumPricingUS3PMEstUdtCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // resource is set only for a patch; in a full write the change test is bypassed.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : null;
            if (resource == null || resource.HasPropertyChanged("ApplyFIGSPricing"))
            {
                writer.NamedBoolean("ApplyFIGSPricing", value.ApplyFIGSPricing);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PremiumPricingUS3PMEstUdtConditionObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumPricingUS3PMEstUdtConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<PremiumPricingUS3PMEstUdtCondition>
        {

            public PremiumPricingUS3PMEstUdtConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PremiumPricingUS3PMEstUdtCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                { 
                    // Created only when Value is still null, so every name after the first updates
                    // the same instance.
                    this.Value = new PremiumPricingUS3PMEstUdtCondition();
                }

                
                
                switch (name)
                {
                    // The property setter records ApplyFIGSPricing as changed under the same
                    // string the writer checks, so the two literals must stay identical.
                    case "ApplyFIGSPricing":
                       ((PremiumPricingUS3PMEstUdtCondition)this.Value).ApplyFIGSPricing = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                
                // Unknown or differently cased names go to the base builder, which decides through
                // throwOnException how to treat them.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // ApplyFIGSPricing is not an object, so no key needs a builder of its own here.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
