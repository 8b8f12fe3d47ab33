using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	/// <summary>
	/// JSON serializer for TechnicalIndicatorsExtractionRequest
	/// </summary>
	internal class TechnicalIndicatorsExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<TechnicalIndicatorsExtractionRequest>
	{ 	
		/// <summary>
		///  Serializes properties
		/// </summary>
		/// <param name="value">Object to serialize</param>
		/// <param name="writer">IODataWriter</param>
		/// <param name="serializerContext">The serializer context.</param>
		protected override void SerializeProperties(TechnicalIndicatorsExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Change filtering applies only to patch writes. Outside a patch, trackedValue stays
			// null, so every property below is written whatever has changed.
			IDssChangeTracking trackedValue = serializerContext.IsPatch ? value : null;
			
			// In a patch, an untouched property is left out entirely rather than written as null,
			// so the server can tell "unchanged" apart from "cleared".
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("ContentFieldNames")))
			{
				writer.NamedProperty("ContentFieldNames");
				// A null collection is written as an explicit JSON null, not as an empty array. An
				// empty collection still produces [].
				if (value.ContentFieldNames == null)
				{
					writer.Null();
				}
				else 
				{
					writer.BeginArray();
					foreach (var item in value.ContentFieldNames)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("IdentifierList")))
			{
				writer.NamedProperty("IdentifierList");
				// The runtime type picks the serializer so that a subclass of
				// InstrumentIdentifierListBase keeps its own fields. For null, the declared base
				// type is used only to look up a serializer that can write the null.
				serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof (InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof (InstrumentIdentifierListBase), null, false);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("Condition")))
			{
				writer.NamedProperty("Condition");
				// The declared type is TechnicalIndicatorsCondition. A subclass instance is
				// written by its own serializer, and null falls back to the declared type's
				// serializer.
				serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof (TechnicalIndicatorsCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof (TechnicalIndicatorsCondition), null, false);
			}
		}
		
		/// <summary>
		/// Gets object builder provider that builds an instance of TechnicalIndicatorsExtractionRequest when json value is deserialized.
		/// </summary>
		/// <param name="serializerContext">The serializer context.</param>
		/// <param name="existingObject">The existing object.</param>
		/// <returns>A builder to create an object from parsed value.</returns>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new TechnicalIndicatorsExtractionRequestObjectBuilder(serializerContext, existingObject);
		}

		/// <summary>
		/// Object builder for <see cref="TechnicalIndicatorsExtractionRequest"/>
		/// </summary>
		public class TechnicalIndicatorsExtractionRequestObjectBuilder : JsonObjectBuilderBase<TechnicalIndicatorsExtractionRequest>
		{
			public TechnicalIndicatorsExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(TechnicalIndicatorsExtractionRequest), existingObject)
			{
			}
		
			/// <summary>
			/// Builds an instance of TechnicalIndicatorsExtractionRequest.
			/// </summary>
			/// <param name="name">Name of the parsed key.</param>
			/// <param name="value">Value parsed with the key.</param>
			/// <param name="oDataObjectBuilder">OUT: The value builder corresponding to the key.</param>
			/// <param name="throwOnException">A bool indicating whether to throw exceptions.</param>
			/// <returns>A IODataObjectBuilder to read the given key.</returns>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The request object is created lazily on the first key, so an existingObject
				// passed to the constructor is filled in rather than replaced.
				if (Value == null)
				{
					Value = new TechnicalIndicatorsExtractionRequest();
				}				
				switch (name)
				{
				
					// The current collection is passed to the formatter together with the parsed
					// value. The result is cast back, so the formatter must return a
					// DssCollection<String>, or this line throws InvalidCastException.
					case "ContentFieldNames":
						((TechnicalIndicatorsExtractionRequest)Value).ContentFieldNames = (DssCollection<System.String>) SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TechnicalIndicatorsExtractionRequest)Value).ContentFieldNames, value);
						oDataObjectBuilder = this;
						return true;
					
					case "IdentifierList":
						((TechnicalIndicatorsExtractionRequest)Value).IdentifierList = (InstrumentIdentifierListBase)value; 
						oDataObjectBuilder = this;
						return true;	

					case "Condition":
						((TechnicalIndicatorsExtractionRequest)Value).Condition = (TechnicalIndicatorsCondition)value; 
						oDataObjectBuilder = this;
						return true;	
				}
				// Keys not handled here, such as those of the base class, fall through to the base
				// builder, which is passed the caller's throwOnException.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			/// <summary>
			/// Gets the object builder to create value corresponding to the parsed key.
			/// </summary>
			/// <param name="key">Name of the parsed key.</param>
			/// <returns>A IODataObjectBuilder to build the object properties.</returns>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// Only the nested object and array keys need a dedicated builder. These names must
				// match the cases in Add, or the value reaching Add will be raw.
				switch (key)
				{
				
					case "IdentifierList":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(SerializerContext, null);

					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(TechnicalIndicatorsCondition), "json", false).GetBuilderProvider(SerializerContext, null);
				
					case "ContentFieldNames":
						// Each array element is converted to a string on its own by this primitive
						// serializer, and the elements are then gathered through
						// ConvertToCollection in Add.
						return (new JsonPrimitiveSerializer<System.String>(((formatter, parsedValue) => (String)(formatter.ConvertToString(parsedValue))), null)).GetBuilderProvider(SerializerContext, null);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
