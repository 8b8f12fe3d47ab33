/*
 * Writes and reads the JSON form of ElektronEndOfDayPricingCondition, a condition with two
 * properties, AdjustedPrices and Lookback. SerializeProperties writes them in that order, and in a
 * patch it writes only the ones the change tracker reports as changed. GetBuilderProvider returns
 * a builder whose Add is called once per incoming JSON name and fills a single condition instance.
 * The name strings here must match the ones the entity's setters pass to OnPropertyChanged,
 * because change tracking is looked up by that exact text.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    internal class ElektronEndOfDayPricingConditionJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition>
    {
        protected override void SerializeProperties(
              ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition value, 
              IODataWriter writer, 
              ITypeSerializerContext serializerContext, 
              ISelectExpandAdapter selection)
        {
            // changeTracking stays null outside a patch, or when value does not implement
            // IDssChangeTracking, and a null tracker makes every check below pass. In a patch
            // where only AdjustedPrices was set, only AdjustedPrices is emitted; in a normal write
            // both properties are considered.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("AdjustedPrices"))
            {
                writer.NamedBoolean("AdjustedPrices", value.AdjustedPrices);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Lookback"))
            {
                // Only a null Lookback is skipped, and only while SerializeDefaultEnums is false.
                // Any value that is set, including the enum's zero member, is written by its
                // member name through ToString.
                if ((value.Lookback == null) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("Lookback", value.Lookback.ToString());
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingConditionJsonSerializer.ElektronEndOfDayPricingConditionObjectBuilder(serializerContext, existingObject);
        }

        public class ElektronEndOfDayPricingConditionObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition>
        {
            public ElektronEndOfDayPricingConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition), existingObject)
            {
            }


            /// <summary>
            /// Returns true and keeps this builder current for known names; any other name goes to
            /// the base class, with throwOnException passed on.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If the builder was not given an object to fill, the first Add creates one, and
                // every later name writes into that same instance.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition();
                switch (name)
                {
                    case "AdjustedPrices":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition)this.Value).AdjustedPrices = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToEnum is asked for the nullable enum type, which matches the
                    // declared type of the Lookback property.
                    case "Lookback":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition)this.Value).Lookback = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<System.Nullable<ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackTypeEED>>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// No property of this condition is a nested object or a list, so every key is handed
            /// to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
