/*
 * Turns a ReportTemplateType into OData JSON and back, including its nested Limit object and its
 * Permissions string array. SerializeProperties writes each property, or in a patch only the
 * changed ones, and hands Limit to the serializer registered for its type. On read,
 * GetObjectValueBuilderProvider supplies the nested builders for Limit and for the Permissions
 * elements. Add then stores the resulting values on one ReportTemplateType.
 */
using System;
using System.Collections.ObjectModel;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.SelectExpand;
 
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	internal class ReportTemplateTypeJsonSerializer : OdataJsonTypeSerializerBase<ReportTemplateType>
	{
		protected override void SerializeProperties(ReportTemplateType value,
			ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
			ITypeSerializerContext serializerContext,
			ISelectExpandAdapter selection)
		{
			// Null outside a patch, so every condition below passes and all properties are
			// written.
			IDssChangeTracking changeTrackedValue = serializerContext.IsPatch ? value : null;

			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Code"))
			{
				writer.NamedString("Code", value.Code);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Description"))
			{
				writer.NamedString("Description", value.Description);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Limit"))
			{
				writer.NamedProperty("Limit");
				// Picks the serializer by Limit's runtime type, so a derived type gets its own
				// serializer. When Limit is null it falls back to ExtractionLimit and still passes
				// the null value on.
				serializerContext.TypeSerializerFactory.GetSerializer(value.Limit != null
					? value.Limit.GetType()
					: typeof (ExtractionLimit),
					ODataFormat.Json, false).Serialize(serializerContext,
						value.Limit,
						writer,
						typeof (ExtractionLimit), null, false);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Permissions"))
			{
				writer.NamedProperty("Permissions");
				// A null collection is written as JSON null, while an empty one becomes an empty
				// array.
				if (value.Permissions == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var elementValue in value.Permissions)
					{
						writer.String(elementValue);
					}
					writer.EndArray();
				}
			}
		}
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
			object existingObject)
		{
			return new ReportTemplateTypeObjectBuilder(serializerContext, existingObject);
		}

		public class ReportTemplateTypeObjectBuilder : JsonObjectBuilderBase<ReportTemplateType>
		{
			public ReportTemplateTypeObjectBuilder(ITypeSerializerContext serializerContext,
				object existingObject)
				: base(serializerContext, typeof (ReportTemplateType), existingObject)
			{
			}
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Reuses Value if it already holds a ReportTemplateType and otherwise creates one
				// for the following Add calls to fill.
				Value = Value as ReportTemplateType ?? new ReportTemplateType();

				switch (name)
				{
					case "Code":
						((ReportTemplateType)Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Name":
						((ReportTemplateType)Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Description":
						((ReportTemplateType)Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					// The value is cast directly, so it must already be an ExtractionLimit, as
					// built by the provider returned for Limit in GetObjectValueBuilderProvider.
					case "Limit":
						((ReportTemplateType)Value).Limit = (ExtractionLimit)value;
						oDataObjectBuilder = this; return true;
					// Passes the current Permissions collection and a per-element string converter
					// to ConvertToCollection, then casts the result back to DssCollection<string>.
					case "Permissions":
						((ReportTemplateType)Value).Permissions = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection((ObservableCollection<string>)((ReportTemplateType)Value).Permissions, 
							value,
							typeof (string),
							name,
							x => this.SerializerContext.PrimitiveValueFormatter.ConvertToString(x, null),
							null);
						oDataObjectBuilder = this; return true;
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}
 
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Limit":
						// Builds a nested ExtractionLimit through its registered serializer's
						// builder provider, with no existing object to fill.
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ExtractionLimit),
							ODataFormat.Json, false).GetBuilderProvider(SerializerContext, null);
					case "Permissions":
						// Each Permissions element is parsed as a primitive string through the
						// same ConvertToString call that Add uses.
						return new JsonPrimitiveSerializer<String>((p, pv) => p.ConvertToString(pv, null), null).GetBuilderProvider(SerializerContext, null);
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
			}
		}
	}
}
