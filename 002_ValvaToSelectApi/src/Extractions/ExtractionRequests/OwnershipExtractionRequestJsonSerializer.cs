/*
 * Serializes an OwnershipExtractionRequest to JSON and builds one from parsed JSON. The writer
 * side emits ContentFieldNames as a string array or null. It then sends IdentifierList through
 * whatever serializer the context's factory returns for it. The reader side goes through
 * OwnershipExtractionRequestObjectBuilder: GetObjectValueBuilderProvider supplies per-key builders
 * for nested values, and Add stores the parsed results on a request it creates when first needed.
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
	/// The two property names used below act as the JSON keys both when writing and when reading. A
	/// change to one spelling must be made in all three methods.
	/// </summary>
	internal class OwnershipExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<OwnershipExtractionRequest> {
		
		/// <summary>
		/// A patch writes only the properties that changed; a full write writes both.
		/// </summary>
		protected override void SerializeProperties(OwnershipExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// In a full write this is null and nothing is filtered. In a patch the request itself
			// answers HasPropertyChanged; for example, a patch in which only IdentifierList
			// reports a change writes just "IdentifierList".
			IDssChangeTracking changeTracking = (serializerContext.IsPatch ? value : null);
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("ContentFieldNames"))) {
				writer.NamedProperty("ContentFieldNames");
				// The property name is already written, so a null collection still needs a value
				// and gets JSON null. An empty collection is written as [].
				if ((value.ContentFieldNames == null)) {
					writer.Null();
				}
				else {
					writer.BeginArray();
					// The loop writes one JSON string per entry, keeping collection order.
					foreach (string __item in ((Collection<string>)(value.ContentFieldNames))) {
						writer.String(__item);
					}
					writer.EndArray();
				}
			}
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("IdentifierList"))) {
				writer.NamedProperty("IdentifierList");
				// Lookup is by the runtime type when the list is non-null, so a derived list keeps
				// its own fields. When the list is null, the lookup uses
				// InstrumentIdentifierListBase. The expected type is always the base type, and the
				// selection is not forwarded.
				serializerContext.TypeSerializerFactory.GetSerializer((((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase))), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
			}
		}
		
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
			// A new builder is made per call, carrying the context and existingObject to the base
			// builder.
			return new OwnershipExtractionRequestObjectBuilder(serializerContext, existingObject);
		}
		
		public class OwnershipExtractionRequestObjectBuilder : JsonObjectBuilderBase<OwnershipExtractionRequest> {
			
			public OwnershipExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
					base(serializerContext, typeof(OwnershipExtractionRequest), existingObject) {
			}
			
			/// <summary>
			/// Known names return true with this builder still current; any other name goes to the
			/// base with the caller's throwOnException.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
				// A new request is made only when Value is still null, so repeated Adds accumulate
				// onto one object.
				this.Value = (this.Value ?? new OwnershipExtractionRequest());
				switch (name) {
					// ConvertToCollection receives the request's current collection and the parsed
					// value. Its result is cast to DssCollection<string>, and a result of another
					// type makes the cast throw.
					case "ContentFieldNames":
						((OwnershipExtractionRequest)(this.Value)).ContentFieldNames = ((DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ObservableCollection<string>)(((OwnershipExtractionRequest)(this.Value)).ContentFieldNames)), value)));
						oDataObjectBuilder = this;
						return true;
					// A direct cast stores null as null and throws InvalidCastException for a
					// value of any unrelated type.
					case "IdentifierList":
						((OwnershipExtractionRequest)(this.Value)).IdentifierList = ((InstrumentIdentifierListBase)(value));
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
				// The nested builder is picked from the declared type of each property, because
				// the value has not been read yet. Unknown keys are left to the base builder.
				switch (key) {
					case "ContentFieldNames":
						// Array elements are converted to strings through the context's formatter.
						return new JsonPrimitiveSerializer<string>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue)), null).GetBuilderProvider(this.SerializerContext);
					case "IdentifierList":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
