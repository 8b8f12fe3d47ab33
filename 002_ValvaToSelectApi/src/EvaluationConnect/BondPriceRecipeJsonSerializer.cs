/*
 * Converts BondPriceRecipe entities to and from OData JSON. On output, SerializeProperties writes
 * the ten scalar properties, and during a patch it skips the ones the change tracker does not
 * report as changed. On input, GetBuilderProvider gives the parser a BondPriceRecipeObjectBuilder.
 * The parser calls its Add once per JSON name/value pair, and Add copies each recognised value
 * onto one BondPriceRecipe instance after converting it with the context's
 * PrimitiveValueFormatter. Names the builder does not recognise are passed to the base builder.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class BondPriceRecipeJsonSerializer : OdataJsonTypeSerializerBase<BondPriceRecipe>
    {
        /// <summary>
        /// Properties are written in a fixed order, and selection is not consulted, so each
        /// property is considered whatever the select/expand clause asks for.
        /// </summary>
        protected override void SerializeProperties(BondPriceRecipe value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracked is null outside a patch, and also in a patch when value does not
            // implement IDssChangeTracking. In both cases every guard below passes and all ten
            // properties are written; only a non-null tracker limits output to changed properties.
            var changeTracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // Each guard asks the tracker about the same string that the matching setter in
            // BondPriceRecipe passes to OnPropertyChanged, and writes that string as the JSON
            // name. A rename has to keep all of these strings in step.
            if (changeTracked == null || changeTracked.HasPropertyChanged("BondPriceRecipeId")) { writer.NamedString("BondPriceRecipeId", value.BondPriceRecipeId); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("PricingMethodCode")) { writer.NamedString("PricingMethodCode", value.PricingMethodCode); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("PricingMethodValue")) { writer.NamedDecimal("PricingMethodValue", value.PricingMethodValue); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RedemptionDate")) { writer.NamedDateTimeOffset("RedemptionDate", value.RedemptionDate); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RedemptionEvent")) { writer.NamedString("RedemptionEvent", value.RedemptionEvent); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RedemptionType")) { writer.NamedString("RedemptionType", value.RedemptionType); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Benchmark")) { writer.NamedString("Benchmark", value.Benchmark); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("BenchmarkType")) { writer.NamedString("BenchmarkType", value.BenchmarkType); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("BenchmarkTerm")) { writer.NamedDecimal("BenchmarkTerm", value.BenchmarkTerm); }
            if (changeTracked == null || changeTracked.HasPropertyChanged("BenchmarkValue")) { writer.NamedDecimal("BenchmarkValue", value.BenchmarkValue); }
        }
    
        /// <summary>
        /// A new builder is created on every call, bound to this context and to existingObject, so
        /// no builder is shared between parses.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new BondPriceRecipeObjectBuilder(serializerContext, existingObject);
        }

        public class BondPriceRecipeObjectBuilder : JsonObjectBuilderBase<BondPriceRecipe>
        {
            public BondPriceRecipeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
             : base(serializerContext, typeof(BondPriceRecipe), existingObject)
            {
            }
    
            /// <summary>
            /// Matching is exact and case-sensitive, so "benchmark" misses the Benchmark case and
            /// falls through to the base. A matched name returns true with oDataObjectBuilder set
            /// to this builder, so the caller keeps feeding the same object.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created only while Value is still null. Later pairs are applied to
                // that same instance, and a repeated name overwrites the earlier value.
                Value = Value ?? new BondPriceRecipe();

                switch (name)
                {
                    // Values are assigned through the public setters, so OnPropertyChanged runs
                    // for every parsed property, just as it does for a caller's assignment.
                    case "BondPriceRecipeId":
                        {
                            ((BondPriceRecipe)Value).BondPriceRecipeId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "PricingMethodCode":
                        {
                            ((BondPriceRecipe)Value).PricingMethodCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "PricingMethodValue":
                        {
                            ((BondPriceRecipe)Value).PricingMethodValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "RedemptionDate":
                        {
                            ((BondPriceRecipe)Value).RedemptionDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "RedemptionEvent":
                        {
                            ((BondPriceRecipe)Value).RedemptionEvent = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "RedemptionType":
                        {
                            ((BondPriceRecipe)Value).RedemptionType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Benchmark":
                        {
                            ((BondPriceRecipe)Value).Benchmark = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "BenchmarkType":
                        {
                            ((BondPriceRecipe)Value).BenchmarkType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "BenchmarkTerm":
                        {
                            ((BondPriceRecipe)Value).BenchmarkTerm = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "BenchmarkValue":
                        {
                            ((BondPriceRecipe)Value).BenchmarkValue = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                }
    
                // Unmatched names, such as annotations or unknown fields, are handled by the base
                // class. throwOnException is passed on, so the base call gets the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
    
            /// <summary>
            /// Every property of this type is a primitive, so no key needs a nested builder here
            /// and each request goes to the base unchanged.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
