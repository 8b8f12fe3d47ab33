/*
 * Converts PriceHistoryReportTemplate to and from OData JSON. When writing, SerializeProperties
 * emits each property in a fixed order. In a PATCH, properties are filtered by change tracking,
 * and read-only ones also depend on a serializer option. Collections and the Condition are handed
 * to the serializers that TypeSerializerFactory returns for their types. When reading,
 * GetBuilderProvider returns the nested builder. Its Add fills one lazily created template per
 * named value. GetObjectValueBuilderProvider supplies builders for keys whose values are nested
 * objects. The serializer context carries all the shared state: the PATCH flag, options, the
 * serializer factory and the primitive value formatter.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using Microsoft.OData.Edm;
    using Newtonsoft.Json;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// Used for PriceHistoryReportTemplate through the TypeSerializerAttribute on that class, under
    /// the "json" format key.
    /// </summary>
    internal class PriceHistoryReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PriceHistoryReportTemplate>
    {
        /// <summary>
        /// Writes out the properties of an entity.
        /// </summary>
        /// <param name="value">Object to serialize.</param>
        /// <param name="writer">Writer of an OData format.</param>
        /// <param name="serializerContext">The context of the current serializer.</param>
        /// <param name="selection">An adaptor for the select and expand query.</param>
        protected override void SerializeProperties(PriceHistoryReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // dssObject is null outside a PATCH, or when the value does not track changes, and
            // then every change check below passes and all properties are considered. In a PATCH
            // where only Name changed, Name is the only property written, because each check asks
            // HasPropertyChanged with the exact JSON name.
            var dssObject = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when SerializeReadOnlyProperties is set. This holds even when the PATCH tracker
            // reports them as changed, so both conditions must hold.
            if (serializerContext.Options.SerializeReadOnlyProperties && (dssObject == null || dssObject.HasPropertyChanged("ReportTemplateId")))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
			if ((dssObject == null || dssObject.HasPropertyChanged("ShowColumnHeaders")))
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("CompressionType")))
			{
				// An enum equal to its default is left out unless SerializeDefaultEnums is set.
				// For example, CompressionType None with the option off produces no
				// CompressionType key at all, even in a PATCH that changed it to None. Any other
				// value is written as its member name from ToString.
				if (value.CompressionType == ReportCompressionType.None)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("CompressionType", value.CompressionType.ToString());
					}
				}
				else
				{
					writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (dssObject == null || dssObject.HasPropertyChanged("CreateDate")))
			{
				writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (dssObject == null || dssObject.HasPropertyChanged("LastChangedDate")))
			{
				writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("Name")))
			{
				writer.NamedString("Name", value.Name);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("OutputFormat")))
			{
				// For OutputFormat the omitted default is CommaSeparatedValues rather than a None
				// member.
				if (value.OutputFormat == ReportOutputFormat.CommaSeparatedValues)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("OutputFormat", value.OutputFormat.ToString());
					}
				}
				else
				{
					writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (dssObject == null || dssObject.HasPropertyChanged("ReportFieldCount")))
			{
				writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("Delimiter")))
			{
				if (value.Delimiter == ReportDelimiter.None)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("Delimiter", value.Delimiter.ToString());
					}
				}
				else
				{
					writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("DeliveryType")))
			{
				if (value.DeliveryType == ReportDeliveryType.None)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("DeliveryType", value.DeliveryType.ToString());
					}
				}
				else
				{
					writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("Destination")))
			{
				writer.NamedString("Destination", value.Destination);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("TemplateTypeCode")))
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("Headers")))
			{
				// The property name is written before the null check, so a null collection still
				// appears as the key with a JSON null, not as a missing key.
				writer.NamedProperty("Headers");
				if (value.Headers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var d in value.Headers)
					{
						// Each element uses the serializer for its runtime type, so derived header
						// types keep their own fields. A null element falls back to the
						// ReportHeaderField serializer. The declared type ReportHeaderField is
						// passed either way.
						serializerContext.TypeSerializerFactory.GetSerializer(d == null ? typeof(ReportHeaderField) : d.GetType(), "json", false).Serialize(serializerContext, d, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("Trailers")))
			{
				writer.NamedProperty("Trailers");
				if (value.Trailers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var d in value.Trailers)
					{
						// Trailers are serialized with the same ReportHeaderField element type as
						// Headers.
						serializerContext.TypeSerializerFactory.GetSerializer(d == null ? typeof(ReportHeaderField) : d.GetType(), "json", false).Serialize(serializerContext, d, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("ContentFields")))
			{
				writer.NamedProperty("ContentFields");
				if (value.ContentFields == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var d in value.ContentFields)
					{
						// Content fields follow the same per-element rule, with ContentField as
						// the declared and fallback type.
						serializerContext.TypeSerializerFactory.GetSerializer(d == null ? typeof(ContentField) : d.GetType(), "json", false).Serialize(serializerContext, d, writer, typeof(ContentField), null, false);
					}
					writer.EndArray();
				}
			}
            // Schedules passes the same change check but the block writes nothing, so no Schedules
            // key is emitted here. Add below still accepts a Schedules value when reading.
            if (dssObject == null || dssObject.HasPropertyChanged("Schedules"))
            {
            }
			if ((dssObject == null || dssObject.HasPropertyChanged("Condition")))
			{
                writer.NamedProperty("Condition");
				// When Condition is null, the PriceHistoryCondition serializer is chosen and given
				// the null value. A non-null Condition uses the serializer for its runtime type.
				serializerContext.TypeSerializerFactory.GetSerializer(value.Condition == null ? typeof(PriceHistoryCondition) : value.Condition.GetType(), "json", false).Serialize( serializerContext, value.Condition, writer, typeof(PriceHistoryCondition), null, false );
			}
        }

        /// <summary>
        /// Gets the builder provider for an object value of a navigation property.
        /// </summary>
        /// <param name="serializerContext">The context of the current serializer.</param>
        /// <param name="existingObject">The existing object for update / patch operation or null for a new object.</param>
        /// <returns>An instance of object builder.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created per call. The existing object, which is null for a new
            // object, is passed on to the base builder.
            return new PriceHistoryReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Response builder for use in writing a OData/Json requests.
        /// </summary>
        public class PriceHistoryReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<PriceHistoryReportTemplate>
        {
            public PriceHistoryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PriceHistoryReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Adds the specified value to the current object builder.
            /// </summary>
            /// <param name="name">The name of the odata property.</param>
            /// <param name="value">The odata value.</param>
			/// <param name="oDataObjectBuilder">An object builder for the odata value.</param>
			/// <param name="throwOnException">Indicates where the serializer should throw an exception on failure.</param>
            /// <returns>True if the value has been added, otherwise false.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created on the first Add only if Value is still null. Later
                // calls fill that same instance, so the order of JSON properties does not matter.
                // Each handled case sets oDataObjectBuilder to this builder and returns true.
                this.Value = this.Value ?? new PriceHistoryReportTemplate();
                switch (name)
                {
                    // ReportTemplateId is accepted on read even though writing it depends on
                    // SerializeReadOnlyProperties.
                    case "ReportTemplateId":
                        (this.Value as PriceHistoryReportTemplate).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
					case "ShowColumnHeaders":
						(this.Value as PriceHistoryReportTemplate).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					case "CompressionType":
						(this.Value as PriceHistoryReportTemplate).CompressionType = (ReportCompressionType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
						oDataObjectBuilder = this;
						return true;
					case "CreateDate":
						(this.Value as PriceHistoryReportTemplate).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "LastChangedDate":
						(this.Value as PriceHistoryReportTemplate).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "Name":
						(this.Value as PriceHistoryReportTemplate).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "OutputFormat":
						(this.Value as PriceHistoryReportTemplate).OutputFormat = (ReportOutputFormat)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
						oDataObjectBuilder = this;
						return true;
					case "ReportFieldCount":
						(this.Value as PriceHistoryReportTemplate).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "Delimiter":
						(this.Value as PriceHistoryReportTemplate).Delimiter = (ReportDelimiter)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
						oDataObjectBuilder = this;
						return true;
					case "DeliveryType":
						(this.Value as PriceHistoryReportTemplate).DeliveryType = (ReportDeliveryType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
						oDataObjectBuilder = this;
						return true;
					case "Destination":
						(this.Value as PriceHistoryReportTemplate).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "TemplateTypeCode":
						(this.Value as PriceHistoryReportTemplate).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					// The current collection is passed to ConvertToCollection together with the
					// incoming value, and the result is cast back to DssCollection. Casting
					// through object makes these casts compile for any types, so a runtime type
					// mismatch surfaces as an InvalidCastException rather than a build error.
					case "Headers":
						(this.Value as PriceHistoryReportTemplate).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((System.Collections.ObjectModel.ObservableCollection<ReportHeaderField>)(object)(this.Value as PriceHistoryReportTemplate).Headers, value);
						oDataObjectBuilder = this;
						return true;
					case "Trailers":
						(this.Value as PriceHistoryReportTemplate).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((System.Collections.ObjectModel.ObservableCollection<ReportHeaderField>)(object)(this.Value as PriceHistoryReportTemplate).Trailers, value);
						oDataObjectBuilder = this;
						return true;
					case "ContentFields":
						(this.Value as PriceHistoryReportTemplate).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>((System.Collections.ObjectModel.ObservableCollection<ContentField>)(object)(this.Value as PriceHistoryReportTemplate).ContentFields, value);
						oDataObjectBuilder = this;
						return true;
					// Type and Condition are cast directly from value instead of going through the
					// formatter. The value must already be a ReportTemplateType or
					// PriceHistoryCondition, or the cast throws. GetObjectValueBuilderProvider
					// supplies builders for both keys.
					case "Type":
						(this.Value as PriceHistoryReportTemplate).Type = (ReportTemplateType)value;
						oDataObjectBuilder = this;
						return true;
					// Schedules is read into a DssDataServiceCollection in the same way as the
					// other collections. SerializeProperties never writes it back out.
					case "Schedules":
						(this.Value as PriceHistoryReportTemplate).Schedules = (ValvaTo.Select.Api.DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>((System.Collections.ObjectModel.ObservableCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(object)(this.Value as PriceHistoryReportTemplate).Schedules, value);
						oDataObjectBuilder = this;
						return true;
					case "Condition":
						(this.Value as PriceHistoryReportTemplate).Condition = (PriceHistoryCondition)value;
						oDataObjectBuilder = this;
						return true;
                    default:
                        // throwOnException is forwarded, so the base call uses the caller's
                        // choice.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// For keys whose value is an object or an array of objects, this returns the builder
            /// provider of the element type's serializer, always with a null existing object, so
            /// nested items are built fresh. Headers and Trailers share the ReportHeaderField
            /// builder. Keys not listed go to the base class.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
				switch (key)
				{
					case "Headers":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
					case "Trailers":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
					case "ContentFields":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
					case "Type":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
					case "Schedules":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
					// Condition is built by the PriceHistoryCondition serializer's builder, which
					// produces the object that Add then casts and stores.
					case "Condition":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PriceHistoryCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
            }
        }
    }
}
