/*
 * Reads and writes PremiumPricingUS4PMEstUdtCondition as JSON through its one bool,
 * ApplyFIGSPricing. A full write emits it every time, even when false. A patch emits it only if
 * the object reports it changed. The nested builder creates the object when the first named value
 * arrives, converts ApplyFIGSPricing with ConvertToBoolean, and forwards all other names to the
 * base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class PremiumPricingUS4PMEstUdtConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PremiumPricingUS4PMEstUdtCondition>
    {
        protected override void SerializeProperties(PremiumPricingUS4PMEstUdtCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a patch turns on change tracking here; otherwise resource is null and the value
            // is always written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : null;
            if (resource == null || resource.HasPropertyChanged("ApplyFIGSPricing"))
            {
                writer.NamedBoolean("ApplyFIGSPricing", value.ApplyFIGSPricing);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PremiumPricingUS4PMEstUdtConditionObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumPricingUS4PMEstUdtConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<PremiumPricingUS4PMEstUdtCondition>
        {

            public PremiumPricingUS4PMEstUdtConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PremiumPricingUS4PMEstUdtCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                { 
                    // Made lazily while Value is null; all later names in the same JSON object
                    // update this one instance.
                    this.Value = new PremiumPricingUS4PMEstUdtCondition();
                }

                
                
                switch (name)
                {
                    // The setter marks ApplyFIGSPricing changed using the same string the writer
                    // checks in patch mode, so renaming one literal alone breaks patches.
                    case "ApplyFIGSPricing":
                       ((PremiumPricingUS4PMEstUdtCondition)this.Value).ApplyFIGSPricing = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                
                // Names the switch does not match exactly, case included, are forwarded with
                // throwOnException unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The single bool property needs no nested builder, so every key goes to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
