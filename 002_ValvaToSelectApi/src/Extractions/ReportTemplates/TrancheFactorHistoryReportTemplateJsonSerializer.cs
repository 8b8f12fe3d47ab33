/*
 * Converts TrancheFactorHistoryReportTemplate objects to and from OData JSON. Writing goes through
 * SerializeProperties, which emits properties in a fixed order. Each property is skipped when
 * PATCH change tracking says it did not change, read-only ones also need
 * SerializeReadOnlyProperties, and enum values equal to their default also need
 * SerializeDefaultEnums. Collection elements are handed to serializers looked up in the context's
 * TypeSerializerFactory. Reading goes through the nested builder from GetBuilderProvider: Add
 * takes one property name and value at a time and converts it onto a single template instance,
 * while GetObjectValueBuilderProvider supplies element builders for nested object and array
 * values.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.Collections.ObjectModel;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class TrancheFactorHistoryReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<TrancheFactorHistoryReportTemplate>
    {
        protected override void SerializeProperties(TrancheFactorHistoryReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a PATCH gets a change tracker, and only when the value implements
            // IDssChangeTracking; otherwise this stays null and every "changeTracking == null"
            // test below passes. For example, in a PATCH where only Name was changed, Name is the
            // only property that passes the change test.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // ReportTemplateId is read-only, so it needs both the option and the change test; with
            // the option off it is omitted even when changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }

            // Booleans have no default-value omission: ShowColumnHeaders is written whenever it
            // passes the change test, false included.
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("CompressionType"))
            {
                // None counts as the default for CompressionType: with SerializeDefaultEnums off
                // the property is left out entirely, and any other member is written by its enum
                // name via ToString.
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

            // CreateDate and LastChangedDate follow the same read-only rule as ReportTemplateId,
            // each checked on its own.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                // Unlike the other enums here, OutputFormat treats CommaSeparatedValues rather
                // than None as its default, so a CSV template omits OutputFormat unless
                // SerializeDefaultEnums is set.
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

            // ReportFieldCount is written as a JSON number, and only when read-only properties are
            // requested.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Delimiter"))
            {
                // Same default rule as CompressionType: a None delimiter is written only when
                // SerializeDefaultEnums is set.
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

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                // DeliveryType also uses None as its default and is omitted for None unless
                // SerializeDefaultEnums is set.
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

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Headers"))
            {
                // The name is written before the null check, so a null Headers collection becomes
                // an explicit JSON null rather than a missing property.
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
                        // The serializer is picked by each element's runtime type so that
                        // subclasses use their own serializer; a null element has no runtime type
                        // and falls back to the ReportHeaderField serializer. The declared type is
                        // passed as ReportHeaderField in both cases.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }

                    writer.EndArray();
                }
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Trailers"))
            {
                // Trailers mirrors Headers: an explicit null for a null collection, otherwise an
                // array of elements.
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
                        // Trailer elements are declared as ReportHeaderField, the same element
                        // type as Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }

                    writer.EndArray();
                }
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ContentFields"))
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
                        // Content fields use the same per-element lookup, with ContentField as the
                        // fallback and declared type.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ContentField), "json", false).Serialize(serializerContext, item, writer, typeof(ContentField), null, false);
                    }

                    writer.EndArray();
                }
            }

            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Schedules"))
            {
            }
        }

        /// <inheritdoc />
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder; existingObject and the target type go to the base
            // constructor.
            return new TrancheFactorHistoryReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builds a TrancheFactorHistoryReportTemplate one property at a time from parsed JSON. It
        /// works together with GetObjectValueBuilderProvider, which supplies builders for the keys
        /// whose values are nested objects.
        /// </summary>
        public class TrancheFactorHistoryReportTemplateObjectBuilder : JsonObjectBuilderBase<TrancheFactorHistoryReportTemplate>
        {
            public TrancheFactorHistoryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TrancheFactorHistoryReportTemplate), existingObject)
            {
            }

            /// <inheritdoc />
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created on the first Add if none is set yet, and later Adds fill
                // in that same instance. A Value that is already set is kept and updated in place.
                this.Value = this.Value ?? new TrancheFactorHistoryReportTemplate();

                switch (name)
                {
                    // Every handled case converts the raw value through PrimitiveValueFormatter,
                    // assigns it, points oDataObjectBuilder back at this builder so that following
                    // properties land on the same object, and returns true to mark the name as
                    // consumed.
                    case "ReportTemplateId":
                        ((TrancheFactorHistoryReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "ShowColumnHeaders":
                        ((TrancheFactorHistoryReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "CompressionType":
                        ((TrancheFactorHistoryReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "CreateDate":
                        ((TrancheFactorHistoryReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "LastChangedDate":
                        ((TrancheFactorHistoryReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "OutputFormat":
                        ((TrancheFactorHistoryReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "ReportFieldCount":
                        ((TrancheFactorHistoryReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Delimiter":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "DeliveryType":
                        ((TrancheFactorHistoryReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Destination":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "TemplateTypeCode":
                        ((TrancheFactorHistoryReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Headers":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((ObservableCollection<ReportHeaderField>)((TrancheFactorHistoryReportTemplate)this.Value).Headers, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Trailers":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((ObservableCollection<ReportHeaderField>)((TrancheFactorHistoryReportTemplate)this.Value).Trailers, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "ContentFields":
                        ((TrancheFactorHistoryReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>((ObservableCollection<ContentField>)((TrancheFactorHistoryReportTemplate)this.Value).ContentFields, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Type":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;

                    case "Schedules":
                        ((TrancheFactorHistoryReportTemplate)this.Value).Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>((ObservableCollection<Schedule>)((TrancheFactorHistoryReportTemplate)this.Value).Schedules, value, null);
                        oDataObjectBuilder = this;
                        return true;

                    default:
                        // Names not listed here go to the base builder with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <inheritdoc />
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Returns the builder provider for a key whose JSON value is an object or an array
                // of objects, taken from the serializer registered for the element type. Each
                // provider gets a null existingObject, so the elements of a collection are not
                // matched against existing instances.
                switch (key)
                {
                    case "Headers":
                        // Headers and Trailers both resolve to the ReportHeaderField serializer,
                        // matching the element type used when writing them.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    case "Type":
                        // This supplies the already-built ReportTemplateType that the "Type" case
                        // in Add casts directly.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);

                    default:
                        // Keys with scalar values, and keys this type does not declare, go to the
                        // base builder.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
