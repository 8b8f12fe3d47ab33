/*
 * Writes a LegalEntityDetailExtractionRequest to JSON and rebuilds one from parsed JSON.
 * SerializeProperties writes ContentFieldNames as a string array or as null. It then hands
 * IdentifierList and Condition to serializers that the context's type serializer factory returns
 * for the "json" format. For reading, GetBuilderProvider creates a
 * LegalEntityDetailExtractionRequestObjectBuilder. Its GetObjectValueBuilderProvider supplies a
 * builder for the nested value under each key, and its Add stores each finished value on a request
 * that it creates on first use.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics.Contracts;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using System.Xml.Schema;
using Microsoft.OData.Client;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
	/// <summary>
	/// The property name strings written here must match the names that Add and
	/// GetObjectValueBuilderProvider switch on, or a written value would not be read back into the
	/// same property.
	/// </summary>
	internal class LegalEntityDetailExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityDetailExtractionRequest> {
		
		/// <summary>
		/// In a patch, only properties the request reports as changed are written; in a full
		/// write every property is.
		/// </summary>
		protected override void SerializeProperties(LegalEntityDetailExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// Outside a patch this stays null, so every check below passes and all three
			// properties are written. In a patch where HasPropertyChanged is true only for
			// "Condition", the output holds that one property and nothing else.
			IDssChangeTracking changeTracking = (serializerContext.IsPatch ? value : null);
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("ContentFieldNames"))) {
				writer.NamedProperty("ContentFieldNames");
				// Null is written as JSON null rather than skipped, so the property name already
				// written still gets a value. An empty collection gives [].
				if ((value.ContentFieldNames == null)) {
					writer.Null();
				}
				else {
					writer.BeginArray();
					// Each entry is written as a JSON string, in collection order.
					foreach (string __item in ((Collection<string>)(value.ContentFieldNames))) {
						writer.String(__item);
					}
					writer.EndArray();
				}
			}
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("IdentifierList"))) {
				writer.NamedProperty("IdentifierList");
				// The serializer is looked up by the list's runtime type so that a derived list
				// type is written with its own serializer. When the list is null, the declared
				// base type is used for the lookup instead. The declared type goes in as the
				// expected type either way, and the selection received above is not passed on.
				serializerContext.TypeSerializerFactory.GetSerializer((((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(EntityIdentifierListBase))), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(EntityIdentifierListBase), null, false);
			}
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("Condition"))) {
				writer.NamedProperty("Condition");
				// This uses the same runtime-type-or-declared-type lookup as IdentifierList, here
				// against LegalEntityDetailCondition.
				serializerContext.TypeSerializerFactory.GetSerializer((((value.Condition != null) ? value.Condition.GetType() : typeof(LegalEntityDetailCondition))), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(LegalEntityDetailCondition), null, false);
			}
		}
		
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
			// A new builder is made on each call, and existingObject is handed to the base builder
			// together with the request type.
			return new LegalEntityDetailExtractionRequestObjectBuilder(serializerContext, existingObject);
		}
		
		public class LegalEntityDetailExtractionRequestObjectBuilder : JsonObjectBuilderBase<LegalEntityDetailExtractionRequest> {
			
			public LegalEntityDetailExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
					base(serializerContext, typeof(LegalEntityDetailExtractionRequest), existingObject) {
			}
			
			/// <summary>
			/// Returns true and keeps this builder current for the three known names; any other
			/// name goes to the base builder with the caller's throwOnException.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
				// If Value is still null, the first Add creates the request, and later Adds fill
				// that same instance.
				this.Value = (this.Value ?? new LegalEntityDetailExtractionRequest());
				switch (name) {
					// The current collection and the parsed value both go to ConvertToCollection.
					// Its result is cast back to DssCollection<string>, so a result of another
					// type throws InvalidCastException.
					case "ContentFieldNames":
						((LegalEntityDetailExtractionRequest)(this.Value)).ContentFieldNames = ((DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ObservableCollection<string>)(((LegalEntityDetailExtractionRequest)(this.Value)).ContentFieldNames)), value)));
						oDataObjectBuilder = this;
						return true;
					// This is a direct cast: a null value is stored as null, and a value of an
					// unrelated type throws InvalidCastException.
					case "IdentifierList":
						((LegalEntityDetailExtractionRequest)(this.Value)).IdentifierList = ((EntityIdentifierListBase)(value));
						oDataObjectBuilder = this;
						return true;
					case "Condition":
						((LegalEntityDetailExtractionRequest)(this.Value)).Condition = ((LegalEntityDetailCondition)(value));
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
				// Nested builders are picked by declared type, because the incoming value has not
				// been read yet. Keys not listed here fall through to the base builder.
				switch (key) {
					case "ContentFieldNames":
						// Each array element is turned into a string through the formatter that
						// the context supplies.
						return new JsonPrimitiveSerializer<string>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue)), null).GetBuilderProvider(this.SerializerContext);
					case "IdentifierList":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext);
					case "Condition":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(LegalEntityDetailCondition), "json", false).GetBuilderProvider(this.SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
