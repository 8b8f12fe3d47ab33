/*
 * Converts a ReportTemplate to and from OData JSON. Writing works like the header field
 * serializer: a patch with change tracking writes only the changed properties, and read-only
 * properties need the SerializeReadOnlyProperties option. The Headers, Trailers and ContentFields
 * collections are written element by element, with each element passed to the serializer the
 * factory returns for it. Reading runs through ReportTemplateObjectBuilder. Add sets scalars
 * directly and merges collections into the template. GetObjectValueBuilderProvider supplies
 * element builders for nested keys from the matching type serializers.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	#region Namespaces

	using System;
	using System.Net.Http;
	using System.Xml.Serialization;

	using ValvaTo.Select.Api.Extractions;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
	using ValvaTo.Select.Core.RestApi.SelectExpand;

	#endregion

	internal class ReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<ReportTemplate>
	{
		/// <summary>
		/// Each property is written only if it passes its change check, so a patch that changed
		/// just Name produces only "Name".
		/// </summary>
		protected override void SerializeProperties(ReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			IDssChangeTracking changeTrackedValue = null;

			if (serializerContext.IsPatch)
			{
				changeTrackedValue = value as IDssChangeTracking;
			}

			// Read-only properties need both the SerializeReadOnlyProperties option and the change
			// check. With the option off they are never written, even when they have changed.
			if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ReportTemplateId")))
			{
				writer.NamedString("ReportTemplateId", value.ReportTemplateId);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ShowColumnHeaders"))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("CompressionType"))
			{
				// A default CompressionType is omitted unless SerializeDefaultEnums is set, so a
				// reader sees a missing property, not the default name.
				if (value.CompressionType != default(ReportCompressionType))
				{
					writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("CreateDate")))
			{
				writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("LastChangedDate")))
			{
				writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("OutputFormat"))
			{
				if (value.OutputFormat != default(ReportOutputFormat))
				{
					writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ReportFieldCount")))
			{
				writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Delimiter"))
			{
				if (value.Delimiter != default(ReportDelimiter))
				{
					writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("DeliveryType"))
			{
				if (value.DeliveryType != default(ReportDeliveryType))
				{
					writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Destination"))
			{
				writer.NamedString("Destination", value.Destination);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("TemplateTypeCode"))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Headers"))
			{
				// A null collection is written as an explicit JSON null rather than left out, so a
				// patch can clear it.
				writer.NamedProperty("Headers");
				if (value.Headers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					
					foreach (var item in value.Headers)
					{
						// The serializer is chosen by each item's runtime type, so a subclass is
						// written by its own serializer. A null item falls back to the
						// ReportHeaderField serializer, with ReportHeaderField as the declared
						// type.
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null);    
					}
					
					writer.EndArray();
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Trailers"))
			{
				writer.NamedProperty("Trailers");
				if (value.Trailers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					
					foreach (var item in value.Trailers)
					{
						// Trailers hold the same element type as Headers and are written through
						// the same ReportHeaderField serializer lookup.
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null);    
					}
					
					writer.EndArray();
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ContentFields"))
			{
				writer.NamedProperty("ContentFields");
				if (value.ContentFields == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					
					foreach (var item in value.ContentFields)
					{
						// Content fields are written the same way, with ContentField as both the
						// fallback type and the declared type.
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ContentField), "json").Serialize(serializerContext, item, writer, typeof(ContentField), null);    
					}
					
					writer.EndArray();
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Schedules"))
			{
			}
		}

		/// <summary>
		/// The builder receives the existing object so a parse can fill that instance in place.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
		{
			return new ReportTemplateObjectBuilder(serializerContext, existingObject);
		}

		public class ReportTemplateObjectBuilder : JsonObjectBuilderBase<ReportTemplate>
		{
			public ReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(ReportTemplate), existingObject) { }
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// A template is created on the first property when the builder was not given one,
				// so the cases below always have an instance to write to.
				if (this.Value == null)
				{
					this.Value = new ReportTemplate();
				}
				switch (name)
				{
					// Read-only properties such as ReportTemplateId, CreateDate and
					// ReportFieldCount are taken from input here, with no check of
					// SerializeReadOnlyProperties.
					case "ReportTemplateId":
						((ReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "ShowColumnHeaders":
						((ReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					case "CompressionType":
						((ReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
						oDataObjectBuilder = this;
						return true;
					case "CreateDate":
						((ReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "LastChangedDate":
						((ReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "Name":
						((ReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "OutputFormat":
						((ReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
						oDataObjectBuilder = this;
						return true;
					case "ReportFieldCount":
						((ReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "Delimiter":
						((ReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
						oDataObjectBuilder = this;
						return true;
					case "DeliveryType":
						((ReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
						oDataObjectBuilder = this;
						return true;
					case "Destination":
						((ReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "TemplateTypeCode":
						((ReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					// The template's current Headers collection goes to ConvertToCollection along
					// with the incoming value. The result is cast to DssCollection and replaces
					// the property, so a result of another type would throw InvalidCastException.
					case "Headers":
						((ReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ReportTemplate)this.Value).Headers, value);
						oDataObjectBuilder = this;
						return true;
					case "Trailers":
						((ReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ReportTemplate)this.Value).Trailers, value);
						oDataObjectBuilder = this;
						return true;
					case "ContentFields":
						((ReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((ReportTemplate)this.Value).ContentFields, value);
						oDataObjectBuilder = this;
						return true;
					// Type goes through no formatter. The value must already be a
					// ReportTemplateType, which the nested builder from
					// GetObjectValueBuilderProvider provides; any other type fails the cast.
					case "Type":
						((ReportTemplate)this.Value).Type = (ReportTemplateType)value;
						oDataObjectBuilder = this;
						return true;
					// Schedules is cast to DssDataServiceCollection, not DssCollection, and its
					// elements come from the Schedules namespace's Schedule type.
					case "Schedules":
						((ReportTemplate)this.Value).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ReportTemplate)this.Value).Schedules, value);
						oDataObjectBuilder = this;
						return true;
				}
				// Names not listed here go to the base builder, which is called with
				// throwOnException and so gets the caller's choice.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Chooses the builder for a nested object or collection element by property name. The
			/// factory's serializer for the element type supplies it, with no existing object, so
			/// each element starts empty.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Headers":
						// For ReportHeaderField this is the builder that the header field
						// serializer's GetBuilderProvider returns.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
					case "Trailers":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
					case "ContentFields":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
					case "Type":
						// This nested builder produces the object that Add later casts straight to
						// ReportTemplateType.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
					case "Schedules":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
				}
				// Keys with no nested type here, such as the scalar properties, get the base
				// builder provider.
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
