/*
 * Converts PremiumEndOfDayPricingCondition to and from JSON. On output, SerializeProperties writes
 * the three boolean flags as named JSON booleans, and during a patch it filters them by change
 * tracking. On input, GetBuilderProvider hands out a nested object builder whose Add sets one flag
 * per recognised property name, so repeated Add calls fill a single condition object. The
 * condition has no object-valued properties, so the builder leaves every nested-object lookup to
 * its base class.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.SelectExpand;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	
	internal class PremiumEndOfDayPricingConditionJsonSerializer : OdataJsonTypeSerializerBase<PremiumEndOfDayPricingCondition>
	{
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new PremiumEndOfDayPricingConditionObjectBuilder(serializerContext, existingObject);
		}
		
		protected override void SerializeProperties(PremiumEndOfDayPricingCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			// Tracking is consulted only for patch serialization, and only if the value implements
			// IDssChangeTracking. Otherwise this stays null and every flag below is written. In a
			// patch where only ScalableCurrency reports a change, the output holds that single
			// property.
			ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking value_domainTracking = (serializerContext.IsPatch ? (value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking) : null);
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("IntradayFixedIncomePremiumEndOfDay")))
			{
				writer.NamedBoolean("IntradayFixedIncomePremiumEndOfDay", value.IntradayFixedIncomePremiumEndOfDay);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("IncludeIntradayPricing")))
			{
				writer.NamedBoolean("IncludeIntradayPricing", value.IncludeIntradayPricing);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("ScalableCurrency")))
			{
				writer.NamedBoolean("ScalableCurrency", value.ScalableCurrency);
			}
		}
		
		public class PremiumEndOfDayPricingConditionObjectBuilder : JsonObjectBuilderBase<PremiumEndOfDayPricingCondition>
		{
			public PremiumEndOfDayPricingConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
					base(serializerContext, typeof(PremiumEndOfDayPricingCondition), existingObject)
			{
			}
			
			/// <summary>
			/// Each known flag is converted with ConvertToBoolean onto the condition, which is
			/// created on first use. Unknown names go to the base builder with throwOnException.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				this.Value = (this.Value ?? new PremiumEndOfDayPricingCondition());
				
				switch (name)
				{
				case "IntradayFixedIncomePremiumEndOfDay":
					((PremiumEndOfDayPricingCondition)this.Value).@IntradayFixedIncomePremiumEndOfDay = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, name);
					// Keeping this builder current means the next property name is handled by the
					// same condition instance.
					oDataObjectBuilder = this;
					return true;
				
				case "IncludeIntradayPricing":
					((PremiumEndOfDayPricingCondition)this.Value).@IncludeIntradayPricing = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "ScalableCurrency":
					((PremiumEndOfDayPricingCondition)this.Value).@ScalableCurrency = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, name);
					oDataObjectBuilder = this;
					return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			/// <summary>
			/// No property of the condition is an object, so no key has a dedicated nested builder
			/// here and every lookup is left to the base builder.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
