/*
 * Converts DebtCorporateActionsIsoReportTemplate objects to and from OData JSON. For reading, the
 * nested builder takes one name/value pair per Add call and fills a single template instance, and
 * it hands out builders for nested and collection properties through
 * GetObjectValueBuilderProvider. For writing, SerializeProperties emits the properties in a fixed
 * order. Each property is gated by patch change tracking, and some also by the read-only and
 * default-enum options on the serializer context. GetBuilderProvider is what connects the outer
 * serializer to the builder.
 */
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// Serializes the template's body through SerializeProperties and supplies the builder used to
	/// read it back; both directions go through the same serializer context and its type serializer
	/// factory.
	/// </summary>
	internal class DebtCorporateActionsIsoReportTemplateJsonSerializer: ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<DebtCorporateActionsIsoReportTemplate>
	{
		/// <summary>
		/// Accumulates incoming properties onto the object held in Value, so every Add call for one
		/// JSON object writes into the same template instance.
		/// </summary>
		public class DebtCorporateActionsIsoReportTemplateObjectBuilder: JsonObjectBuilderBase<DebtCorporateActionsIsoReportTemplate>
		{
			/// <summary>
			/// Passes the target type and existingObject on to the base. Add only creates a new
			/// template when Value is still null, so what the base keeps in Value decides whether
			/// an existing object gets filled.
			/// </summary>
			public DebtCorporateActionsIsoReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(DebtCorporateActionsIsoReportTemplate), existingObject)
			{

			}

			/// <summary>
			/// Matches the property name with an ordinal, case-sensitive switch, so "name" does not
			/// match "Name" and falls through to the base. Each matched case converts the raw value
			/// through the context's PrimitiveValueFormatter, assigns it, keeps this builder as the
			/// current one and returns true.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The first Add call creates the template. Later calls reuse it, so values from
				// separate calls end up on one object.
				Value = Value ?? new DebtCorporateActionsIsoReportTemplate();

				switch (name)
				{
					case "ReportTemplateId":
						((DebtCorporateActionsIsoReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						// Setting the ref argument back to this keeps later pairs of the same
						// object flowing into this builder.
						oDataObjectBuilder = this;
						return true;
					case "ShowColumnHeaders":
						((DebtCorporateActionsIsoReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					// Enum properties go through ConvertToEnum with the target enum type. Unlike
					// strings, they are therefore parsed into a member rather than stored raw.
					case "CompressionType":
						((DebtCorporateActionsIsoReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "CreateDate":
						((DebtCorporateActionsIsoReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "LastChangedDate":
						((DebtCorporateActionsIsoReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "Name":
						((DebtCorporateActionsIsoReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "OutputFormat":
						((DebtCorporateActionsIsoReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
						oDataObjectBuilder = this;
						return true;
					// SerializeProperties writes this only when SerializeReadOnlyProperties is
					// set, but Add accepts it whenever it arrives.
					case "ReportFieldCount":
						((DebtCorporateActionsIsoReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "Delimiter":
						((DebtCorporateActionsIsoReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "DeliveryType":
						((DebtCorporateActionsIsoReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Destination":
						((DebtCorporateActionsIsoReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "TemplateTypeCode":
						((DebtCorporateActionsIsoReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					// The current Headers collection is passed in along with the incoming value,
					// and the converter's result is wrapped by DssCollection.Convert before being
					// stored back on the template.
					case "Headers":
						((DebtCorporateActionsIsoReportTemplate)Value).Headers = DssCollection.Convert(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((DebtCorporateActionsIsoReportTemplate)Value).Headers, value, null));
						oDataObjectBuilder = this;
						return true;
					case "Trailers":
						((DebtCorporateActionsIsoReportTemplate)Value).Trailers = DssCollection.Convert(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((DebtCorporateActionsIsoReportTemplate)Value).Trailers, value, null));
						oDataObjectBuilder = this;
						return true;
					case "ContentFields":
						((DebtCorporateActionsIsoReportTemplate)Value).ContentFields = DssCollection.Convert(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((DebtCorporateActionsIsoReportTemplate)Value).ContentFields, value, null));
						oDataObjectBuilder = this;
						return true;
					// A plain cast, so the value must already be a ReportTemplateType, built
					// through the provider from GetObjectValueBuilderProvider; anything else
					// throws InvalidCastException.
					case "Type":
						((DebtCorporateActionsIsoReportTemplate)Value).Type = ((ReportTemplateType)value);
						oDataObjectBuilder = this;
						return true;
					// The converter's result is cast to DssDataServiceCollection<Schedule>. If the
					// converter returns any other collection type, this throws
					// InvalidCastException.
					case "Schedules":
						((DebtCorporateActionsIsoReportTemplate)Value).Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((DebtCorporateActionsIsoReportTemplate)Value).Schedules, value, null);
						oDataObjectBuilder = this;
						return true;
					case "Condition":
						((DebtCorporateActionsIsoReportTemplate)Value).Condition = (DebtCorporateActionsIsoCondition)value;
						oDataObjectBuilder = this;
						return true;
				}

				// throwOnException is forwarded, so the base call uses the caller's choice.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Supplies builders for properties whose values are objects or collections, using the
			/// JSON serializer of the element or property type; any other key is left to the base.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Headers":
						// Headers and Trailers both hold ReportHeaderField items, so they get
						// builders from the same serializer.
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Trailers":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "ContentFields":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Type":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Schedules":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DebtCorporateActionsIsoCondition), "json", false).GetBuilderProvider(SerializerContext, null);
				}

				return base.GetObjectValueBuilderProvider(key);
			}
		}

		/// <summary>
		/// Writes properties in declaration order; each block is skipped independently, so removing
		/// one block does not affect the others.
		/// </summary>
		protected override void SerializeProperties(DebtCorporateActionsIsoReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Outside a patch, or when the value does not track changes, this is null and every
			// block writes. In a patch where only Name changed, only "Name" is written, including
			// none of the read-only properties.
			var changeTrackingEntity = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

			// ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
			// when this option is set, and even then they still pass the change-tracking check.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("ReportTemplateId"))
				{
					writer.NamedString("ReportTemplateId", value.ReportTemplateId);
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("ShowColumnHeaders"))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("CompressionType"))
			{
				// An enum at its zero member is left out unless SerializeDefaultEnums is set; any other
				// value is always written as its name, e.g. a set value appears as its enum member
				// name rather than a number.
				if (value.CompressionType == ReportCompressionType.None)
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("CompressionType", value.CompressionType.ToString());
					}
				}
				else
				{
					writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
			}

			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("CreateDate"))
				{
					writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
				}
			}

			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("LastChangedDate"))
				{
					writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("OutputFormat"))
			{
				// Here the value that gets left out is CommaSeparatedValues. A template with CSV
				// output therefore has no "OutputFormat" unless SerializeDefaultEnums is set,
				// while any other format is written by name.
				if (value.OutputFormat == ReportOutputFormat.CommaSeparatedValues)
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("OutputFormat", value.OutputFormat.ToString());
					}
				}
				else
				{
					writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
			}

			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("ReportFieldCount"))
				{
					writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Delimiter"))
			{
				// Delimiter and DeliveryType follow the same rule, with None as the value that is
				// only written when SerializeDefaultEnums is set.
				if (value.Delimiter == ReportDelimiter.None)
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("Delimiter", value.Delimiter.ToString());
					}
				}
				else
				{
					writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("DeliveryType"))
			{
				if (value.DeliveryType == ReportDeliveryType.None)
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("DeliveryType", value.DeliveryType.ToString());
					}
				}
				else
				{
					writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Destination"))
			{
				writer.NamedString("Destination", value.Destination);
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("TemplateTypeCode"))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Headers"))
			{
				// The property name is written before the null check, so a null collection appears
				// as "Headers": null rather than being omitted.
				writer.NamedProperty("Headers");

				if (value.Headers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();						

					foreach (ReportHeaderField item in value.Headers)
					{
						// The serializer is picked by the item's runtime type, so a subclass of
						// ReportHeaderField is written by its own serializer. A null item falls
						// back to the declared type's serializer.
						serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, item, writer, (typeof(ReportHeaderField)), null, false);
					}

					writer.EndArray();
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Trailers"))
			{
				writer.NamedProperty("Trailers");

				if (value.Trailers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();						

					foreach (ReportHeaderField item in value.Trailers)
					{
						// Trailers are written the same way as Headers: JSON null for a null
						// collection, otherwise an array with one serializer call per item.
						serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, item, writer, (typeof(ReportHeaderField)), null, false);
					}

					writer.EndArray();
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("ContentFields"))
			{
				writer.NamedProperty("ContentFields");

				if (value.ContentFields == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();						

					foreach (ContentField item in value.ContentFields)
					{
						serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ContentField)), "json", false).Serialize(serializerContext, item, writer, (typeof(ContentField)), null, false);
					}

					writer.EndArray();
				}
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Schedules"))
			{
			}

			if (changeTrackingEntity == null || changeTrackingEntity.HasPropertyChanged("Condition"))
			{
				writer.NamedProperty("Condition");
				// The serializer is chosen from the runtime type when Condition is set, and from
				// the declared type when it is null; what a null value produces is up to that
				// serializer.
				serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(DebtCorporateActionsIsoCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, (typeof(DebtCorporateActionsIsoCondition)), null, false);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
            // A new builder is created on every call, so no state carries over between reads;
            // existingObject is passed straight through to it.
            return new DebtCorporateActionsIsoReportTemplateObjectBuilder(serializerContext, existingObject);
		}
	}
}
