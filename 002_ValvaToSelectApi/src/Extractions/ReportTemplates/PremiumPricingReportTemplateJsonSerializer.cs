/*
 * Reads and writes PremiumPricingReportTemplate as JSON for the OData layer. On output,
 * SerializeProperties writes the properties in a fixed order. Four read-only properties depend on
 * an option, zero-valued enums depend on another, and collection items and Condition go to
 * serializers taken from the factory. On input, GetBuilderProvider hands out a
 * PremiumPricingReportTemplateObjectBuilder: its Add converts each named value onto one shared
 * template instance, and its GetObjectValueBuilderProvider supplies builders for nested objects
 * and collection items. Type and Schedules are accepted on input, but neither is written on
 * output.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Api.Extractions.Schedules;
	using ValvaTo.Select.Core.RestApi;
	using System;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.SelectExpand;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	
	/// <summary>
	/// JSON serializer for PremiumPricingReportTemplate. On a patch it writes only the
	/// properties the change tracker reports as changed. Otherwise it writes every property the
	/// options allow.
	/// </summary>
	internal class PremiumPricingReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<PremiumPricingReportTemplate>
	{
		/// <summary>
		/// A new builder is created on each call, and existingObject is handed on to the base
		/// builder together with the context.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new PremiumPricingReportTemplateObjectBuilder(serializerContext, existingObject);
		}
		
		protected override void SerializeProperties(PremiumPricingReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			// Tracking is used only when the context is a patch and the value implements
			// IDssChangeTracking. A null here means "write everything the options allow", so a
			// patch on a value without a tracker writes the full object.
			ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking value_domainTracking = (serializerContext.IsPatch ? (value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking) : null);
			
			// Read-only properties need both checks: SerializeReadOnlyProperties must be on, and
			// the property must pass the tracking check. With the option off, ReportTemplateId,
			// CreateDate, LastChangedDate and ReportFieldCount are left out even when changed.
			if ((serializerContext.Options.SerializeReadOnlyProperties) && ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("ReportTemplateId"))))
			{
				writer.NamedString("ReportTemplateId", value.ReportTemplateId);
			}
			
			// Writable properties skip the read-only option and depend only on the tracking check.
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("ShowColumnHeaders")))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("CompressionType")))
			{
				// An enum is written by its ToString() name. The zero value is written only when
				// SerializeDefaultEnums is on. For example, if CompressionType is 0 and the option
				// is off, the "CompressionType" key is left out altogether, while any non-zero
				// value is always written. The other three enums follow the same rule.
				if ((value.CompressionType == 0))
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
			
			if ((serializerContext.Options.SerializeReadOnlyProperties) && ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("CreateDate"))))
			{
				writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
			}
			
			if ((serializerContext.Options.SerializeReadOnlyProperties) && ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("LastChangedDate"))))
			{
				writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Name")))
			{
				writer.NamedString("Name", value.Name);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("OutputFormat")))
			{
				if ((value.OutputFormat == 0))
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
			
			// ReportFieldCount is read-only, like the two dates above, so it falls under the same
			// option.
			if ((serializerContext.Options.SerializeReadOnlyProperties) && ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("ReportFieldCount"))))
			{
				writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Delimiter")))
			{
				if ((value.Delimiter == 0))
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
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("DeliveryType")))
			{
				if ((value.DeliveryType == 0))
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
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Destination")))
			{
				writer.NamedString("Destination", value.Destination);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("TemplateTypeCode")))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Headers")))
			{
				// The property name is written first, so the key always appears once this block
				// runs, followed by either a JSON null or an array.
				writer.NamedProperty("Headers");
				if ((value.Headers == null))
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var Headers_collectionItem in value.Headers)
					{
						// Each item's serializer is looked up from its runtime type, so a subclass
						// of ReportHeaderField is written by its own serializer. A null item falls
						// back to the ReportHeaderField serializer, which is also passed as the
						// declared type.
						serializerContext.TypeSerializerFactory.GetSerializer(((Headers_collectionItem == null) ? typeof(ReportHeaderField) : Headers_collectionItem.GetType()), "json", false).Serialize(serializerContext, Headers_collectionItem, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Trailers")))
			{
				writer.NamedProperty("Trailers");
				if ((value.Trailers == null))
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var Trailers_collectionItem in value.Trailers)
					{
						// Trailers hold the same item type as Headers, so the fallback and
						// declared type are again ReportHeaderField.
						serializerContext.TypeSerializerFactory.GetSerializer(((Trailers_collectionItem == null) ? typeof(ReportHeaderField) : Trailers_collectionItem.GetType()), "json", false).Serialize(serializerContext, Trailers_collectionItem, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("ContentFields")))
			{
				writer.NamedProperty("ContentFields");
				if ((value.ContentFields == null))
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var ContentFields_collectionItem in value.ContentFields)
					{
						// Content field items use ContentField as both fallback and declared type.
						serializerContext.TypeSerializerFactory.GetSerializer(((ContentFields_collectionItem == null) ? typeof(ContentField) : ContentFields_collectionItem.GetType()), "json", false).Serialize(serializerContext, ContentFields_collectionItem, writer, typeof(ContentField), null, false);
					}
					writer.EndArray();
				}
			}
			
			// Because the block is empty, Schedules never appear in the output, whether or not
			// they changed.
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Schedules")))
			{
				// not supported for serialization -> value.Schedules
			}
			
			// Unlike the collections, a null Condition is not turned into writer.Null() here. It
			// is passed to the serializer for the declared PremiumPricingCondition type,
			// and that serializer decides what a null produces.
			if ((value_domainTracking == null) || (value_domainTracking.HasPropertyChanged("Condition")))
			{
				writer.NamedProperty("Condition");
				serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition == null) ? typeof(PremiumPricingCondition) : value.Condition.GetType()), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(PremiumPricingCondition), null, false);
			}
		}
		
		/// <summary>
		/// Builds a PremiumPricingReportTemplate from parsed JSON, one named property at a
		/// time.
		/// </summary>
		public class PremiumPricingReportTemplateObjectBuilder : JsonObjectBuilderBase<PremiumPricingReportTemplate>
		{
			/// <summary>
			/// Only passes the context, the target type and existingObject to the base builder.
			/// </summary>
			public PremiumPricingReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
					base(serializerContext, typeof(PremiumPricingReportTemplate), existingObject)
			{
			}
			
			/// <summary>
			/// Returns true and keeps this builder current for each name it knows. Any other name
			/// goes to the base builder. Note that throwOnException is passed on; the base call
			/// uses the caller's choice.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// If Value is still null, a new template is created on the first property. Every
				// case below can then cast Value and assign to it without a null check.
				this.Value = (this.Value ?? new PremiumPricingReportTemplate());
				
				// Names are matched as exact, case-sensitive strings.
				switch (name)
				{
				// Read-only properties are accepted on input without any option check. Only the
				// writer looks at SerializeReadOnlyProperties.
				case "ReportTemplateId":
					((PremiumPricingReportTemplate)this.Value).@ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "ShowColumnHeaders":
					((PremiumPricingReportTemplate)this.Value).@ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, name);
					oDataObjectBuilder = this;
					return true;
				
				// Enums are converted with ConvertToEnum, using the exact enum type of the
				// property.
				case "CompressionType":
					((PremiumPricingReportTemplate)this.Value).@CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "CreateDate":
					((PremiumPricingReportTemplate)this.Value).@CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "LastChangedDate":
					((PremiumPricingReportTemplate)this.Value).@LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "Name":
					((PremiumPricingReportTemplate)this.Value).@Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "OutputFormat":
					((PremiumPricingReportTemplate)this.Value).@OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "ReportFieldCount":
					((PremiumPricingReportTemplate)this.Value).@ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "Delimiter":
					((PremiumPricingReportTemplate)this.Value).@Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "DeliveryType":
					((PremiumPricingReportTemplate)this.Value).@DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "Destination":
					((PremiumPricingReportTemplate)this.Value).@Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "TemplateTypeCode":
					((PremiumPricingReportTemplate)this.Value).@TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
					oDataObjectBuilder = this;
					return true;
				
				// The template's current collection is passed to ConvertToCollection along with
				// the parsed value. The result is cast to DssCollection, and a result of any other
				// type makes the cast throw.
				case "Headers":
					((PremiumPricingReportTemplate)this.Value).@Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((PremiumPricingReportTemplate)this.Value).@Headers, value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "Trailers":
					((PremiumPricingReportTemplate)this.Value).@Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((PremiumPricingReportTemplate)this.Value).@Trailers, value, name);
					oDataObjectBuilder = this;
					return true;
				
				case "ContentFields":
					((PremiumPricingReportTemplate)this.Value).@ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((PremiumPricingReportTemplate)this.Value).@ContentFields, value, name);
					oDataObjectBuilder = this;
					return true;
				
				// Type is cast, not converted, so value must already be a ReportTemplateType. One
				// such source is the builder supplied for "Type" in GetObjectValueBuilderProvider.
				// A value of any other type throws InvalidCastException, and null is stored as
				// null.
				case "Type":
					((PremiumPricingReportTemplate)this.Value).@Type = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
					oDataObjectBuilder = this;
					return true;
				
				// Unlike the other collections, Schedules is cast to DssDataServiceCollection of
				// Schedule.
				case "Schedules":
					((PremiumPricingReportTemplate)this.Value).@Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((PremiumPricingReportTemplate)this.Value).@Schedules, value, name);
					oDataObjectBuilder = this;
					return true;
				
				// Like Type, Condition is cast directly, so it expects an object already built as
				// a PremiumPricingCondition.
				case "Condition":
					((PremiumPricingReportTemplate)this.Value).@Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition)value;
					oDataObjectBuilder = this;
					return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
			
			/// <summary>
			/// For keys whose values are objects or collection items, this returns the builder
			/// provider of the element type's JSON serializer. It passes a null existing object, so
			/// nested values are built new rather than merged into existing ones.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
				case "Headers":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
				
				case "Trailers":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
				
				case "ContentFields":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
				
				// Type gets a builder from the ReportTemplateType serializer, which matches the
				// direct cast in Add.
				case "Type":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
				
				case "Schedules":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
				
				case "Condition":
					return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PremiumPricingCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
				}
				
				// Any key not listed above is left to the base builder.
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
