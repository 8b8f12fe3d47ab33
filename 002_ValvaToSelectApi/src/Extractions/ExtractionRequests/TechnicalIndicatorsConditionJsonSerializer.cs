using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	/// <summary>
	/// JSON serializer for TechnicalIndicatorsCondition
	/// </summary>
	internal class TechnicalIndicatorsConditionJsonSerializer : OdataJsonTypeSerializerBase<TechnicalIndicatorsCondition>
	{ 	
		/// <summary>
		///  Serializes properties
		/// </summary>
		/// <param name="value">Object to serialize</param>
		/// <param name="writer">IODataWriter</param>
		/// <param name="serializerContext">The serializer context.</param>
		protected override void SerializeProperties(TechnicalIndicatorsCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Only patch serialization checks change tracking. A full write emits every property,
			// including false booleans.
			IDssChangeTracking trackedValue = serializerContext.IsPatch ? value : null;
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("LimitReportToTodaysData")))
			{
				// Booleans are always written when selected, even when false, because false is a
				// real setting and not an absent value.
				writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("IsErrorCorrected")))
			{
				writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("IsDelta")))
			{
				writer.NamedBoolean("IsDelta", value.IsDelta);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("TriggerTimeoutUserTime")))
			{
				writer.NamedProperty("TriggerTimeoutUserTime");
				// The serializer is chosen from the runtime type when there is a value. A null
				// TriggerTimeoutUserTime uses the declared HourMinute serializer so that the null
				// is still written.
				serializerContext.TypeSerializerFactory.GetSerializer((value.TriggerTimeoutUserTime != null) ? value.TriggerTimeoutUserTime.GetType() : typeof (HourMinute), "json", false).Serialize(serializerContext, value.TriggerTimeoutUserTime, writer, typeof (HourMinute), null, false);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("TriggerTimeoutDayOffset")))
			{
				// CurrentDay is treated as the default and left out unless the options ask for default
				// enums. Even in a patch that changed this value to CurrentDay, the key is dropped, so
				// the receiver must assume CurrentDay when it is absent.
				if ((value.TriggerTimeoutDayOffset != TriggerTimeoutDay.CurrentDay) || serializerContext.Options.SerializeDefaultEnums)
				{
					// The enum is written by its member name through ToString(), so renaming a
					// TriggerTimeoutDay member changes the wire format.
					writer.NamedString("TriggerTimeoutDayOffset", value.TriggerTimeoutDayOffset.ToString());
				}
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("UseRelativeAnalytics")))
			{
				writer.NamedBoolean("UseRelativeAnalytics", value.UseRelativeAnalytics);
			}
		}
		
		/// <summary>
		/// Gets object builder provider that builds an instance of TechnicalIndicatorsCondition when json value is deserialized.
		/// </summary>
		/// <param name="serializerContext">The serializer context.</param>
		/// <param name="existingObject">The existing object.</param>
		/// <returns>A builder to create an object from parsed value.</returns>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new TechnicalIndicatorsConditionObjectBuilder(serializerContext, existingObject);
		}

		/// <summary>
		/// Object builder for <see cref="TechnicalIndicatorsCondition"/>
		/// </summary>
		public class TechnicalIndicatorsConditionObjectBuilder : JsonObjectBuilderBase<TechnicalIndicatorsCondition>
		{
			public TechnicalIndicatorsConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(TechnicalIndicatorsCondition), existingObject)
			{
			}
		
			/// <summary>
			/// Builds an instance of TechnicalIndicatorsCondition.
			/// </summary>
			/// <param name="name">Name of the parsed key.</param>
			/// <param name="value">Value parsed with the key.</param>
			/// <param name="oDataObjectBuilder">OUT: The value builder corresponding to the key.</param>
			/// <param name="throwOnException">A bool indicating whether to throw exceptions.</param>
			/// <returns>A IODataObjectBuilder to read the given key.</returns>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Creation is deferred until the first key, so that an existingObject supplied by
				// the base constructor is updated in place.
				if (Value == null)
				{
					Value = new TechnicalIndicatorsCondition();
				}				
				switch (name)
				{
				
					case "LimitReportToTodaysData":
						((TechnicalIndicatorsCondition)Value).LimitReportToTodaysData = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					
					case "IsErrorCorrected":
						((TechnicalIndicatorsCondition)Value).IsErrorCorrected = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					
					case "IsDelta":
						((TechnicalIndicatorsCondition)Value).IsDelta = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					
					case "TriggerTimeoutUserTime":
						((TechnicalIndicatorsCondition)Value).TriggerTimeoutUserTime = (HourMinute)value; 
						oDataObjectBuilder = this;
						return true;	

					case "TriggerTimeoutDayOffset":
						((TechnicalIndicatorsCondition)Value).TriggerTimeoutDayOffset = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TriggerTimeoutDay>(value);
						oDataObjectBuilder = this;
						return true;
					
					case "UseRelativeAnalytics":
						((TechnicalIndicatorsCondition)Value).UseRelativeAnalytics = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
				}
				// Unknown keys go to the base builder with the caller's throwOnException.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			/// <summary>
			/// Gets the object builder to create value corresponding to the parsed key.
			/// </summary>
			/// <param name="key">Name of the parsed key.</param>
			/// <returns>A IODataObjectBuilder to build the object properties.</returns>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// TriggerTimeoutUserTime is the only nested object on this type. Scalars and the
				// enum are handled directly in Add.
				switch (key)
				{
				
					case "TriggerTimeoutUserTime":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HourMinute), "json", false).GetBuilderProvider(SerializerContext, null);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
