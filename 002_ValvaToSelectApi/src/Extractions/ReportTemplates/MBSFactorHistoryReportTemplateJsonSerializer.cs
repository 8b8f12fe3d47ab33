/*
 * Converts MBSFactorHistoryReportTemplate entities to and from OData JSON. On output,
 * SerializeProperties writes scalar, enum and collection properties through an IODataWriter,
 * filtered by patch change tracking and by the context options, and hands each collection element
 * to a serializer fetched from the context's factory. On input, GetBuilderProvider returns a
 * nested builder whose Add method fills a template one named property at a time, creating the
 * instance on its first call. GetObjectValueBuilderProvider names the builders for nested
 * collection elements and the Type value.
 */
using System;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Api.Extractions.Schedules;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// Only property-level writing and the builder factory are overridden here; everything else
	/// comes from OdataJsonTypeSerializerBase.
	/// </summary>
	internal class MBSFactorHistoryReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<MBSFactorHistoryReportTemplate>
	{
		protected override void SerializeProperties(MBSFactorHistoryReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// In a patch, value is cast to IDssChangeTracking so that only changed properties are
			// written, and the cast throws InvalidCastException if the instance does not implement
			// it. Outside a patch, changed stays null, so every "changed == null ||" test below
			// passes and all properties are written, subject only to the option checks.
			var changed = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
			// ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
			// when the options ask for read-only properties. Even then, a patch writes them only
			// if they are marked as changed.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changed == null || changed.HasPropertyChanged("ReportTemplateId")))
				{
					writer.NamedString("ReportTemplateId", (value).ReportTemplateId);
				}
			}
			if ((changed == null || changed.HasPropertyChanged("ShowColumnHeaders")))
			{
				writer.NamedBoolean("ShowColumnHeaders", (value).ShowColumnHeaders);
			}
			// An enum equal to its default value is left out unless SerializeDefaultEnums is set,
			// and a written enum goes out as its member name from ToString. For example, a changed
			// CompressionType that still holds its default is skipped while that option is off.
			if ((changed == null || changed.HasPropertyChanged("CompressionType")) && ((value).CompressionType != default(ReportCompressionType) || serializerContext.Options.SerializeDefaultEnums))
			{
				writer.NamedString("CompressionType", (value).CompressionType.ToString());
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changed == null || changed.HasPropertyChanged("CreateDate")))
				{
					writer.NamedDateTimeOffset("CreateDate", (value).CreateDate);
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changed == null || changed.HasPropertyChanged("LastChangedDate")))
				{
					writer.NamedDateTimeOffset("LastChangedDate", (value).LastChangedDate);
				}
			}
			if ((changed == null || changed.HasPropertyChanged("Name")))
			{
				writer.NamedString("Name", (value).Name);
			}
			if ((changed == null || changed.HasPropertyChanged("OutputFormat")) && ((value).OutputFormat != default(ReportOutputFormat) || serializerContext.Options.SerializeDefaultEnums))
			{
				writer.NamedString("OutputFormat", (value).OutputFormat.ToString());
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changed == null || changed.HasPropertyChanged("ReportFieldCount")))
				{
					writer.NamedInt32("ReportFieldCount", (value).ReportFieldCount);
				}
			}
			if ((changed == null || changed.HasPropertyChanged("Delimiter")) && ((value).Delimiter != default(ReportDelimiter) || serializerContext.Options.SerializeDefaultEnums))
			{
				writer.NamedString("Delimiter", (value).Delimiter.ToString());
			}
			if ((changed == null || changed.HasPropertyChanged("DeliveryType")) && ((value).DeliveryType != default(ReportDeliveryType) || serializerContext.Options.SerializeDefaultEnums))
			{
				writer.NamedString("DeliveryType", (value).DeliveryType.ToString());
			}
			if ((changed == null || changed.HasPropertyChanged("Destination")))
			{
				writer.NamedString("Destination", (value).Destination);
			}
			if ((changed == null || changed.HasPropertyChanged("TemplateTypeCode")))
			{
				writer.NamedString("TemplateTypeCode", (value).TemplateTypeCode);
			}
			if ((changed == null || changed.HasPropertyChanged("Headers")))
			{
				// The property name is written before the null check. A null Headers collection
				// therefore gives an explicit JSON null instead of a missing property, while an
				// empty one gives [].
				writer.NamedProperty("Headers");
				if ((value).Headers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item_Headers in (value).Headers)
					{
						// Each element is written by the serializer for its runtime type, so
						// subclasses of ReportHeaderField keep their own fields. A null element
						// has no runtime type and falls back to the ReportHeaderField serializer,
						// with the declared type passed along.
						serializerContext.TypeSerializerFactory.GetSerializer(item_Headers != null ? item_Headers.GetType() : typeof (ReportHeaderField), "json", false).Serialize(serializerContext, item_Headers, writer, typeof (ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((changed == null || changed.HasPropertyChanged("Trailers")))
			{
				writer.NamedProperty("Trailers");
				if ((value).Trailers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item_Trailers in (value).Trailers)
					{
						// Trailers reuse the ReportHeaderField element type and the same per-item
						// serializer lookup as Headers.
						serializerContext.TypeSerializerFactory.GetSerializer(item_Trailers != null ? item_Trailers.GetType() : typeof (ReportHeaderField), "json", false).Serialize(serializerContext, item_Trailers, writer, typeof (ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((changed == null || changed.HasPropertyChanged("ContentFields")))
			{
				writer.NamedProperty("ContentFields");
				if ((value).ContentFields == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item_ContentFields in (value).ContentFields)
					{
						// ContentFields follow the same pattern, with ContentField as both the
						// fallback and the declared type.
						serializerContext.TypeSerializerFactory.GetSerializer(item_ContentFields != null ? item_ContentFields.GetType() : typeof (ContentField), "json", false).Serialize(serializerContext, item_ContentFields, writer, typeof (ContentField), null, false);
					}
					writer.EndArray();
				}
			}
			if (changed != null)
			{
				changed.HasPropertyChanged("Schedules");
			}
		}
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			// existingObject is passed on to the builder's base. Add creates a new template only
			// when Value is still null at the first property.
			return new MBSFactorHistoryReportTemplateObjectBuilder(serializerContext, existingObject);
		}
		/// <summary>
		/// Builds a template from name/value pairs. Add assigns scalar, enum and collection values,
		/// and GetObjectValueBuilderProvider supplies element builders for the nested keys.
		/// </summary>
		public class MBSFactorHistoryReportTemplateObjectBuilder : JsonObjectBuilderBase<MBSFactorHistoryReportTemplate>
		{
			public MBSFactorHistoryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof (MBSFactorHistoryReportTemplate), existingObject)
			{
			}
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Value is created on the first Add and reused after that, so every property of
				// one JSON object lands on the same instance.
				Value = Value ?? new MBSFactorHistoryReportTemplate();
				switch (name)
				{
					// Read-only properties such as ReportTemplateId and CreateDate are accepted on
					// input like any other property, because the read-only option is checked only
					// when writing.
					case "ReportTemplateId":
						((MBSFactorHistoryReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						// Each handled case points oDataObjectBuilder back at this builder and
						// returns true. Only names that match no case reach the base Add.
						oDataObjectBuilder = this;
						return true;
					case "ShowColumnHeaders":
						((MBSFactorHistoryReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					// Enum values go through ConvertToEnum. A property that is missing from the
					// input keeps its default, which matches output leaving defaults out while
					// SerializeDefaultEnums is off.
					case "CompressionType":
						((MBSFactorHistoryReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "CreateDate":
						((MBSFactorHistoryReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					case "LastChangedDate":
						((MBSFactorHistoryReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Name":
						((MBSFactorHistoryReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "OutputFormat":
						((MBSFactorHistoryReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "ReportFieldCount":
						((MBSFactorHistoryReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Delimiter":
						((MBSFactorHistoryReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "DeliveryType":
						((MBSFactorHistoryReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Destination":
						((MBSFactorHistoryReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "TemplateTypeCode":
						((MBSFactorHistoryReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Headers":
						((MBSFactorHistoryReportTemplate)Value).Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((MBSFactorHistoryReportTemplate)Value).Headers, value, null);
						oDataObjectBuilder = this;
						return true;
					case "Trailers":
						((MBSFactorHistoryReportTemplate)Value).Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((MBSFactorHistoryReportTemplate)Value).Trailers, value, null);
						oDataObjectBuilder = this;
						return true;
					case "ContentFields":
						((MBSFactorHistoryReportTemplate)Value).ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((MBSFactorHistoryReportTemplate)Value).ContentFields, value, null);
						oDataObjectBuilder = this;
						return true;
					case "Type":
						((MBSFactorHistoryReportTemplate)Value).Type = (ReportTemplateType)(value);
						oDataObjectBuilder = this;
						return true;
					case "Schedules":
						((MBSFactorHistoryReportTemplate)Value).Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((MBSFactorHistoryReportTemplate)Value).Schedules, value, null);
						oDataObjectBuilder = this;
						return true;
				}
				// throwOnException is forwarded, so the base call uses the caller's choice.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			/// <summary>
			/// Returns the builder for the value of a nested key. The three collections, Schedules
			/// and Type each get their element serializer's builder, created with a null existing
			/// object.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Headers":
						// Headers and Trailers both build ReportHeaderField elements, so they
						// share the same serializer lookup.
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Trailers":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "ContentFields":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Type":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Schedules":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", false).GetBuilderProvider(SerializerContext, null);
				}
				// Keys with no nested builder here, including every scalar property, fall back to
				// the base implementation.
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
