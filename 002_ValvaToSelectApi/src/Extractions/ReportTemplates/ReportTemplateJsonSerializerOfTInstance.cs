/*
 * Writes, as JSON, the properties every ReportTemplate has, for any serializer built on
 * ReportTemplate or one of its subtypes. The class is abstract and generic over TInstance, so it
 * has to be subclassed for a concrete template type. Only SerializeProperties is supplied here,
 * and building objects from JSON is not overridden. Properties are written in a fixed order behind
 * three gates: the patch change check, SerializeReadOnlyProperties for the id, the two dates and
 * the field count, and SerializeDefaultEnums for enum members at their omitted value.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
	using ValvaTo.Select.Core.RestApi.SelectExpand;
	using ValvaTo.Select.Api.Extractions.Schedules;
	using ValvaTo.Select.Api.Extractions.ReportTemplates;
	
	
	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate in the schema.
	/// </summary>
	internal abstract class ReportTemplateJsonSerializer<TInstance> : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TInstance> where TInstance : ReportTemplate
	{
		/// <summary>
		/// The main method to serialize derived properties regarding ReportTemplate.
		/// </summary>
		/// <param name='value'>The object instance we need to serialize.</param>
		/// <param name='writer'>The writer we serialize to.</param>
		/// <param name='serializerContext'>The context with which we can do the sub serialization.</param>
		/// <param name='selection'>The sub entries which will be serialized partially.</param>
		protected override void SerializeProperties(TInstance value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			// changeTracked is non-null only in a patch, and only when the instance implements
			// IDssChangeTracking at run time. When it is null, every property passes the change
			// test.
			global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracked = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
			// ReportTemplateId is emitted only when read-only properties are requested, and in a
			// patch it must also be marked as changed.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changeTracked == null) || changeTracked.HasPropertyChanged("ReportTemplateId"))
				{
					writer.NamedString("ReportTemplateId", value.ReportTemplateId);
				}
			}
			// Outside a patch, ShowColumnHeaders is always written, false included.
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("ShowColumnHeaders"))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("CompressionType"))
			{
				// None is skipped unless SerializeDefaultEnums is true. For example,
				// CompressionType None with the option off writes nothing, while any other member
				// writes its enum name.
				if ((value.CompressionType == global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType.None))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("CompressionType", value.CompressionType.ToString());
					}
				}
				else
				{writer.NamedString("CompressionType", value.CompressionType.ToString());}
			}
			// CreateDate needs both the read-only option and, in a patch, a reported change.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changeTracked == null) || changeTracked.HasPropertyChanged("CreateDate"))
				{
					writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
				}
			}
			// LastChangedDate follows the same two checks as CreateDate.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changeTracked == null) || changeTracked.HasPropertyChanged("LastChangedDate"))
				{
					writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
				}
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("OutputFormat"))
			{
				// For OutputFormat, the member that may be skipped is CommaSeparatedValues.
				if ((value.OutputFormat == global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat.CommaSeparatedValues))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("OutputFormat", value.OutputFormat.ToString());
					}
				}
				else
				{writer.NamedString("OutputFormat", value.OutputFormat.ToString());}
			}
			// ReportFieldCount is written only when read-only properties are enabled.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if ((changeTracked == null) || changeTracked.HasPropertyChanged("ReportFieldCount"))
				{
					writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
				}
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Delimiter"))
			{
				// Delimiter skips None in the same way CompressionType does.
				if ((value.Delimiter == global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter.None))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("Delimiter", value.Delimiter.ToString());
					}
				}
				else
				{writer.NamedString("Delimiter", value.Delimiter.ToString());}
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("DeliveryType"))
			{
				// DeliveryType also skips None unless default enums are requested.
				if ((value.DeliveryType == global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType.None))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("DeliveryType", value.DeliveryType.ToString());
					}
				}
				else
				{writer.NamedString("DeliveryType", value.DeliveryType.ToString());}
			}
			// Destination is passed to NamedString as it is, null included.
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Destination"))
			{
				writer.NamedString("Destination", value.Destination);
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("TemplateTypeCode"))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Headers"))
			{
				// The name is written before the null test, so a null collection still appears, as
				// a JSON null.
				writer.NamedProperty("Headers");
				if ((value.Headers == null))
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Headers)
					{
						// Each header is written by the serializer for its own runtime type. A
						// null entry uses the ReportHeaderField serializer, which then receives
						// the null.
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), global::ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.JsonName, false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Trailers"))
			{
				writer.NamedProperty("Trailers");
				if ((value.Trailers == null))
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					// Trailers reuse the ReportHeaderField serializers item by item.
					foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Trailers)
					{
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), global::ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.JsonName, false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("ContentFields"))
			{
				writer.NamedProperty("ContentFields");
				if ((value.ContentFields == null))
				{
					writer.Null();
				}
				else
				{
					// An empty ContentFields collection writes an empty array rather than null.
					writer.BeginArray();
					foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField item in value.ContentFields)
					{
						serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), global::ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.JsonName, false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
					}
					// Closing the array ends the last common property, and nothing after it is
					// written by this class.
					writer.EndArray();
				}
			}
		}
	}
}
