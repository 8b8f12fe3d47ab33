/*
 * Writes an MBSFactorHistoryExtractionRequest to JSON and reads one back. It carries two
 * properties: ContentFieldNames, a string array, and IdentifierList, which is delegated to a
 * serializer from the context's factory. On the read side, GetBuilderProvider returns an object
 * builder. GetObjectValueBuilderProvider gives that builder the nested builder for each key, and
 * Add assigns the finished values to the request.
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
	/// Only ContentFieldNames and IdentifierList are handled by name here. Their strings must match
	/// in SerializeProperties, Add and GetObjectValueBuilderProvider.
	/// </summary>
	internal class MBSFactorHistoryExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<MBSFactorHistoryExtractionRequest> {
		
		protected override void SerializeProperties(MBSFactorHistoryExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// When the write is not a patch, this is null and both properties are written. In a
			// patch, each property is written only if HasPropertyChanged returns true for its
			// name, so a patch with no changes writes neither.
			IDssChangeTracking changeTracking = (serializerContext.IsPatch ? value : null);
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("ContentFieldNames"))) {
				writer.NamedProperty("ContentFieldNames");
				// A null collection becomes JSON null, while an empty one becomes [].
				if ((value.ContentFieldNames == null)) {
					writer.Null();
				}
				else {
					writer.BeginArray();
					// Entries are written in collection order, one JSON string each.
					foreach (string __item in ((Collection<string>)(value.ContentFieldNames))) {
						writer.String(__item);
					}
					writer.EndArray();
				}
			}
			if (((changeTracking == null) || changeTracking.HasPropertyChanged("IdentifierList"))) {
				writer.NamedProperty("IdentifierList");
				// A non-null list is written by the serializer for its runtime type. A null list
				// falls back to the InstrumentIdentifierListBase serializer. Null is passed for
				// the selection, so the selection given to this method does not reach the list.
				serializerContext.TypeSerializerFactory.GetSerializer((((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase))), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
			}
		}
		
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
			// Each call returns a fresh builder bound to this context and existingObject.
			return new MBSFactorHistoryExtractionRequestObjectBuilder(serializerContext, existingObject);
		}
		
		public class MBSFactorHistoryExtractionRequestObjectBuilder : JsonObjectBuilderBase<MBSFactorHistoryExtractionRequest> {
			
			public MBSFactorHistoryExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
					base(serializerContext, typeof(MBSFactorHistoryExtractionRequest), existingObject) {
			}
			
			/// <summary>
			/// Unknown names go to the base builder with the caller's throwOnException.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
				// The request is created lazily, only when the first property arrives and Value is
				// still null.
				this.Value = (this.Value ?? new MBSFactorHistoryExtractionRequest());
				switch (name) {
					// The existing collection and the parsed value are combined by
					// ConvertToCollection. The result must be a DssCollection<string>, or the cast
					// throws.
					case "ContentFieldNames":
						((MBSFactorHistoryExtractionRequest)(this.Value)).ContentFieldNames = ((DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ObservableCollection<string>)(((MBSFactorHistoryExtractionRequest)(this.Value)).ContentFieldNames)), value)));
						oDataObjectBuilder = this;
						return true;
					// The parsed value is cast straight to InstrumentIdentifierListBase. Null
					// passes through, and any other type throws InvalidCastException.
					case "IdentifierList":
						((MBSFactorHistoryExtractionRequest)(this.Value)).IdentifierList = ((InstrumentIdentifierListBase)(value));
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
				// The builder for each key is chosen by declared type, since the value under it
				// has not been parsed yet.
				switch (key) {
					case "ContentFieldNames":
						// Elements of the array are converted to strings by the context's
						// formatter.
						return new JsonPrimitiveSerializer<string>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue)), null).GetBuilderProvider(this.SerializerContext);
					case "IdentifierList":
						// This builds through the base list type's serializer, not through any
						// derived list serializer.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
