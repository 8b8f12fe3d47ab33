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
	/// JSON serializer for TermsAndConditionsExtractionRequest
	/// </summary>
	internal class TermsAndConditionsExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<TermsAndConditionsExtractionRequest>
	{ 	
		/// <summary>
		///  Serializes properties
		/// </summary>
		/// <param name="value">Object to serialize</param>
		/// <param name="writer">IODataWriter</param>
		/// <param name="serializerContext">The serializer context.</param>
		protected override void SerializeProperties(TermsAndConditionsExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Only a patch filters by HasPropertyChanged. A normal write serializes all three
			// properties.
			IDssChangeTracking trackedValue = serializerContext.IsPatch ? value : null;
			
			// In a patch, an unchanged ContentFieldNames is left out completely. Sending null
			// instead would clear it on the server.
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("ContentFieldNames")))
			{
				writer.NamedProperty("ContentFieldNames");
				// null is written as JSON null and an empty collection as []. These two cases stay
				// distinct on the wire.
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
				// A SubjectIdentifierList subtype is written by its own serializer, found through
				// GetType(). A null value uses the declared type so that a null can still be
				// emitted.
				serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof (SubjectIdentifierList), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof (SubjectIdentifierList), null, false);
			}
			
			if ((trackedValue == null) || (trackedValue.HasPropertyChanged("Condition")))
			{
				writer.NamedProperty("Condition");
				// The Condition type comes from the ReportTemplates namespace, which differs from
				// this file's namespace. It must match the type named in
				// GetObjectValueBuilderProvider.
				serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof (global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof (global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition), null, false);
			}
		}
		
		/// <summary>
		/// Gets object builder provider that builds an instance of TermsAndConditionsExtractionRequest when json value is deserialized.
		/// </summary>
		/// <param name="serializerContext">The serializer context.</param>
		/// <param name="existingObject">The existing object.</param>
		/// <returns>A builder to create an object from parsed value.</returns>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new TermsAndConditionsExtractionRequestObjectBuilder(serializerContext, existingObject);
		}

		/// <summary>
		/// Object builder for <see cref="TermsAndConditionsExtractionRequest"/>
		/// </summary>
		public class TermsAndConditionsExtractionRequestObjectBuilder : JsonObjectBuilderBase<TermsAndConditionsExtractionRequest>
		{
			public TermsAndConditionsExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(TermsAndConditionsExtractionRequest), existingObject)
			{
			}
		
			/// <summary>
			/// Builds an instance of TermsAndConditionsExtractionRequest.
			/// </summary>
			/// <param name="name">Name of the parsed key.</param>
			/// <param name="value">Value parsed with the key.</param>
			/// <param name="oDataObjectBuilder">OUT: The value builder corresponding to the key.</param>
			/// <param name="throwOnException">A bool indicating whether to throw exceptions.</param>
			/// <returns>A IODataObjectBuilder to read the given key.</returns>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The instance is created only on the first parsed key, which keeps any
				// existingObject the base constructor set.
				if (Value == null)
				{
					Value = new TermsAndConditionsExtractionRequest();
				}				
				switch (name)
				{
				
					case "ContentFieldNames":
						((TermsAndConditionsExtractionRequest)Value).ContentFieldNames = (DssCollection<System.String>) SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TermsAndConditionsExtractionRequest)Value).ContentFieldNames, value);
						oDataObjectBuilder = this;
						return true;
					
					case "IdentifierList":
						((TermsAndConditionsExtractionRequest)Value).IdentifierList = (SubjectIdentifierList)value; 
						oDataObjectBuilder = this;
						return true;	

					case "Condition":
						((TermsAndConditionsExtractionRequest)Value).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition)value; 
						oDataObjectBuilder = this;
						return true;	
				}
				// Other keys are passed to the base builder with the caller's throwOnException.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			/// <summary>
			/// Gets the object builder to create value corresponding to the parsed key.
			/// </summary>
			/// <param name="key">Name of the parsed key.</param>
			/// <returns>A IODataObjectBuilder to build the object properties.</returns>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// The keys in this switch must match the names handled in Add. Otherwise nested
				// values would arrive unbuilt and fail the casts there.
				switch (key)
				{
				
					case "IdentifierList":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(SubjectIdentifierList), "json", false).GetBuilderProvider(SerializerContext, null);

					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition), "json", false).GetBuilderProvider(SerializerContext, null);
				
					case "ContentFieldNames":
						// The array elements are read one at a time as strings. Add then merges
						// them into the collection.
						return (new JsonPrimitiveSerializer<System.String>(((formatter, parsedValue) => (String)(formatter.ConvertToString(parsedValue))), null)).GetBuilderProvider(SerializerContext, null);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
