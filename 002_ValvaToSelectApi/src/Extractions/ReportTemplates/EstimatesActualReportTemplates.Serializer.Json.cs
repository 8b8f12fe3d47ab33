using System;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for EstimatesActualReportTemplateJsonSerializer in the schema.
	/// </summary>
	internal class EstimatesActualReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<EstimatesActualReportTemplate>
	{
		/// <summary>
		///  Serializes EstimatesActualReportTemplate instances into JSON.
		/// </summary>
		/// <param name="value">Instance of type EstimatesActualReportTemplate being serialized.</param>
		/// <param name="writer">The context that provides the interface for writing objects, complex objects and properties.</param>
		/// <param name="serializerContext">The serializer context.</param>
		/// <param name="selection">The select expand adapter.</param>
		protected override void SerializeProperties(EstimatesActualReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// In a patch only properties the tracker marks as changed are written; with no tracker
			// (a full write) every property is considered, so a new property must follow the same
			// HasPropertyChanged guard or it will be sent on every patch.
			IDssChangeTracking trackedResource = serializerContext.IsPatch ? value : null;

		// Read-only properties such as ReportTemplateId are written only when the options ask for
		// them, so an ordinary create or update never sends values the service owns.
		if (serializerContext.Options.SerializeReadOnlyProperties)
		{
			// Write out primitive property 'ReportTemplateId' of type 'Edm.String'
			if (trackedResource == null || trackedResource.HasPropertyChanged("ReportTemplateId"))
			{
				writer.NamedString("ReportTemplateId", value.ReportTemplateId);
			}
		}

			// Write out primitive property 'ShowColumnHeaders' of type 'Edm.Boolean'
			if (trackedResource == null || trackedResource.HasPropertyChanged("ShowColumnHeaders"))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}

		// Write out primitive property 'CompressionType' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType'
		if (trackedResource == null || trackedResource.HasPropertyChanged("CompressionType"))
		{
			// An enum equal to its default (None here) is left out unless SerializeDefaultEnums is
			// set, so the receiver must treat a missing CompressionType as None; a changed value
			// reset to None in a patch is therefore not sent either.
			if (serializerContext.Options.SerializeDefaultEnums || value.CompressionType != ReportCompressionType.None)
			{
			writer.NamedString("CompressionType", value.CompressionType.ToString());
			}
		}

		// CreateDate is service-assigned and follows the same read-only rule as ReportTemplateId.
		if (serializerContext.Options.SerializeReadOnlyProperties)
		{
			// Write out primitive property 'CreateDate' of type 'Edm.DateTimeOffset'
			if (trackedResource == null || trackedResource.HasPropertyChanged("CreateDate"))
			{
				writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
			}
		}

		// LastChangedDate is read-only in the same way, so a client edit to it only reaches the
		// wire when read-only serialization is turned on.
		if (serializerContext.Options.SerializeReadOnlyProperties)
		{
			// Write out primitive property 'LastChangedDate' of type 'Edm.DateTimeOffset'
			if (trackedResource == null || trackedResource.HasPropertyChanged("LastChangedDate"))
			{
				writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
			}
		}

			// Write out primitive property 'Name' of type 'Edm.String'
			if (trackedResource == null || trackedResource.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}

		// Write out primitive property 'OutputFormat' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat'
		if (trackedResource == null || trackedResource.HasPropertyChanged("OutputFormat"))
		{
			// CommaSeparatedValues is the omitted default for OutputFormat, so a template left at CommaSeparatedValues produces no
			// OutputFormat member unless default enums are requested.
			if (serializerContext.Options.SerializeDefaultEnums || value.OutputFormat != ReportOutputFormat.CommaSeparatedValues)
			{
			writer.NamedString("OutputFormat", value.OutputFormat.ToString());
			}
		}

		// ReportFieldCount is a read-only figure and is written only under
		// SerializeReadOnlyProperties.
		if (serializerContext.Options.SerializeReadOnlyProperties)
		{
			// Write out primitive property 'ReportFieldCount' of type 'Edm.Int32'
			if (trackedResource == null || trackedResource.HasPropertyChanged("ReportFieldCount"))
			{
				writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
			}
		}

		// Write out primitive property 'Delimiter' of type 'ValvaTo.Select.Core.RestApi.Domain.ReportDelimiter'
		if (trackedResource == null || trackedResource.HasPropertyChanged("Delimiter"))
		{
			// Tab is the omitted default for Delimiter; changing that default here without
			// matching the receiver would silently alter templates that rely on the omission.
			if (serializerContext.Options.SerializeDefaultEnums || value.Delimiter != ReportDelimiter.Tab)
			{
			writer.NamedString("Delimiter", value.Delimiter.ToString());
			}
		}

		// Write out primitive property 'DeliveryType' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType'
		if (trackedResource == null || trackedResource.HasPropertyChanged("DeliveryType"))
		{
			// None is the omitted default for DeliveryType, so only other delivery types
			// appear in the JSON by default.
			if (serializerContext.Options.SerializeDefaultEnums || value.DeliveryType != ReportDeliveryType.None)
			{
			writer.NamedString("DeliveryType", value.DeliveryType.ToString());
			}
		}

			// Write out primitive property 'Destination' of type 'Edm.String'
			if (trackedResource == null || trackedResource.HasPropertyChanged("Destination"))
			{
				writer.NamedString("Destination", value.Destination);
			}

			// Write out primitive property 'TemplateTypeCode' of type 'Edm.String'
			if (trackedResource == null || trackedResource.HasPropertyChanged("TemplateTypeCode"))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}

		// Write out complex collection property 'Headers' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField'
		if (trackedResource == null || trackedResource.HasPropertyChanged("Headers"))
		{
			// The property name is written before the null check so that a null collection becomes
			// an explicit JSON null rather than a missing member, which in a patch clears the
			// value.
			writer.NamedProperty("Headers");
			if (value.Headers != null)
			{
				writer.BeginArray();
				foreach (ReportHeaderField cv in value.Headers)
				{
					// Each element uses the serializer for its runtime type so derived header
					// fields keep their own members; a null element falls back to the declared
					// type's serializer.
					serializerContext.TypeSerializerFactory.GetSerializer(cv != null ? cv.GetType() : typeof(ReportHeaderField), "json").Serialize(serializerContext, cv, writer, typeof(ReportHeaderField), null /*selection*/, false /*isRoot*/);
				}
				writer.EndArray();
			}
			else
			{
				writer.Null();
			}
		}

		// Write out complex collection property 'Trailers' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField'
		if (trackedResource == null || trackedResource.HasPropertyChanged("Trailers"))
		{
			// Trailers follows the same rule as Headers: name first, then an array or an explicit
			// null.
			writer.NamedProperty("Trailers");
			if (value.Trailers != null)
			{
				writer.BeginArray();
				foreach (ReportHeaderField cv in value.Trailers)
				{
					// Elements are dispatched by runtime type for the same reason as Headers, with
					// the declared type used for null entries.
					serializerContext.TypeSerializerFactory.GetSerializer(cv != null ? cv.GetType() : typeof(ReportHeaderField), "json").Serialize(serializerContext, cv, writer, typeof(ReportHeaderField), null /*selection*/, false /*isRoot*/);
				}
				writer.EndArray();
			}
			else
			{
				writer.Null();
			}
		}

		// Write out complex collection property 'ContentFields' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField'
		if (trackedResource == null || trackedResource.HasPropertyChanged("ContentFields"))
		{
			// ContentFields is written as an array or an explicit null, never left out once the
			// guard passes.
			writer.NamedProperty("ContentFields");
			if (value.ContentFields != null)
			{
				writer.BeginArray();
				foreach (ContentField cv in value.ContentFields)
				{
					// Runtime-type dispatch keeps any subtype members of each content field in the
					// output.
					serializerContext.TypeSerializerFactory.GetSerializer(cv != null ? cv.GetType() : typeof(ContentField), "json").Serialize(serializerContext, cv, writer, typeof(ContentField), null /*selection*/, false /*isRoot*/);
				}
				writer.EndArray();
			}
			else
			{
				writer.Null();
			}
		}

		// Navigation property 'Schedules' is not written
		if (trackedResource == null || trackedResource.HasPropertyChanged("Schedules"))
		{
		}

		// Write out complex property 'Condition' of type 'ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualCondition'
		if (trackedResource == null || trackedResource.HasPropertyChanged("Condition"))
		{
		// Condition has no null branch here: a null value is passed to the serializer chosen for
		// EstimatesActualCondition, which decides how null is written.
		writer.NamedProperty("Condition");
			// The runtime type picks the serializer so a subclass of the condition is written with
			// its own members.
			serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(EstimatesActualCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(EstimatesActualCondition), null /*selection*/, false /*isRoot*/);
		}
		}

		/// <summary>
		///  Gets the builder to use to assemble instances of EstimatesActualReportTemplate from JSON payloads.
		/// </summary>
		/// <param name="serializerContext">The serializer context.</param>
		/// <param name="existingObject">An existing instance this root object will be applied to.</param>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) 
		{
			// existingObject is passed on so a JSON reply can be applied onto an instance the
			// caller already holds rather than a new one.
			return new EstimatesActualReportTemplateObjectBuilder(serializerContext, existingObject);
		}

	/// <summary>
	///  There are no comments for EstimatesActualReportTemplateJsonSerializer+EstimatesActualReportTemplateObjectBuilder in the schema.
	/// </summary>
	public class EstimatesActualReportTemplateObjectBuilder : JsonObjectBuilderBase<EstimatesActualReportTemplate>
	{
		/// <summary>
		///  Initializes a new EstimatesActualReportTemplateObjectBuilder instance.
		/// </summary>
		/// <param name="serializerContext">The serializerContext.</param>
		/// <param name="existingObject">An existing instance this root object will be applied to.</param>
		public EstimatesActualReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EstimatesActualReportTemplate), existingObject) {}
				/// <summary>
				///  Adds a property with a given name and value to the builder.
				/// </summary>
				/// <param name="name">The name of the property.</param>
				/// <param name="value">The value of the property.</param>
				/// <param name="oDataObjectBuilder">The IODataObjectBuilder instance to handle complex/entity value bindings.</param>
				/// <param name="throwOnException">A value indicating whether to throw exception or not when the specified key not found.</param>
				/// <returns>A value indicating whether the value is added or not.</returns>
				public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
				{
					// The target is created lazily on the first property, so a builder given no
					// existing object still has something to fill.
					Value = this.Value ?? new EstimatesActualReportTemplate();
					switch(name)
					{
						// Each case sets one property and hands back this builder, telling the
						// caller later properties go to the same object.
						case "ReportTemplateId":
							((EstimatesActualReportTemplate)Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						case "ShowColumnHeaders":
							((EstimatesActualReportTemplate)Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
							oDataObjectBuilder = this;
							return true;
						case "CompressionType":
							((EstimatesActualReportTemplate)Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
							oDataObjectBuilder = this;
							return true;
						case "CreateDate":
							((EstimatesActualReportTemplate)Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
							oDataObjectBuilder = this;
							return true;
						case "LastChangedDate":
							((EstimatesActualReportTemplate)Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
							oDataObjectBuilder = this;
							return true;
						case "Name":
							((EstimatesActualReportTemplate)Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						case "OutputFormat":
							((EstimatesActualReportTemplate)Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
							oDataObjectBuilder = this;
							return true;
						case "ReportFieldCount":
							((EstimatesActualReportTemplate)Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
							oDataObjectBuilder = this;
							return true;
						case "Delimiter":
							((EstimatesActualReportTemplate)Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
							oDataObjectBuilder = this;
							return true;
						case "DeliveryType":
							((EstimatesActualReportTemplate)Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
							oDataObjectBuilder = this;
							return true;
						case "Destination":
							((EstimatesActualReportTemplate)Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						case "TemplateTypeCode":
							((EstimatesActualReportTemplate)Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						// The current collection is passed in so the formatter can fill or replace
						// it; the result is cast to DssCollection and would throw if another
						// collection type came back.
						case "Headers":
							((EstimatesActualReportTemplate)Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesActualReportTemplate)Value).Headers, value);
							oDataObjectBuilder = this;
							return true;
						case "Trailers":
							((EstimatesActualReportTemplate)Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesActualReportTemplate)Value).Trailers, value);
							oDataObjectBuilder = this;
							return true;
						case "ContentFields":
							((EstimatesActualReportTemplate)Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((EstimatesActualReportTemplate)Value).ContentFields, value);
							oDataObjectBuilder = this;
							return true;
						// Type arrives already built by the nested builder from
						// GetObjectValueBuilderProvider, so a direct cast is enough; any other
						// type throws InvalidCastException.
						case "Type":
							((EstimatesActualReportTemplate)Value).Type = (ReportTemplateType)value;
							oDataObjectBuilder = this;
							return true;
						// Schedules is read from replies even though the serializer never writes
						// it.
						case "Schedules":
							((EstimatesActualReportTemplate)Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((EstimatesActualReportTemplate)Value).Schedules, value);
							oDataObjectBuilder = this;
							return true;
						// Condition is built by the nested condition builder and assigned by cast,
						// replacing any condition already on the object.
						case "Condition":
							((EstimatesActualReportTemplate)Value).Condition = (EstimatesActualCondition)value;
							oDataObjectBuilder = this;
							return true;
					}
					// Names not handled above go to the base builder, which also decides how
					// unknown names are treated.
					return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}

				/// <summary>
				///  Gets the builder provider for a named object value.
				/// </summary>
				/// <param name="key">The name of the object property.</param>
				/// <returns>The builder for the named object value.</returns>
				public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
				{
					// Object-valued members need a nested builder; each key maps to the serializer
					// of its element or value type, created with no existing object so a fresh
					// instance is built.
					switch(key)
					{
			
						case "Headers":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
						case "Trailers":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
						case "ContentFields":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
						case "Type":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
						case "Schedules":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
						case "Condition":
							return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EstimatesActualCondition), "json").GetBuilderProvider(this.SerializerContext, null);
					}
					// Keys not listed are left to the base class.
					return base.GetObjectValueBuilderProvider(key);
				}
		}
	}
}
