/*
 * Serializes a TickHistoryIntradaySummariesReportTemplate to OData JSON and builds one back from
 * parsed name/value pairs. The write path emits the report-template settings, then the Headers,
 * Trailers and ContentFields arrays, then the nested TickHistoryIntradaySummariesCondition, each
 * behind the patch change check. ReportTemplateId, CreateDate, LastChangedDate and
 * ReportFieldCount also need SerializeReadOnlyProperties, and one value of each of four enum
 * properties is dropped unless SerializeDefaultEnums is set. The read path is the nested object
 * builder. Its Add stores each recognised property on a lazily created template, and its
 * GetObjectValueBuilderProvider hands out builders from the context's serializer factory for the
 * collection, schedule and condition keys.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.Linq;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

#region TickHistoryIntradaySummariesReportTemplateJsonSerializer

    internal class TickHistoryIntradaySummariesReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<TickHistoryIntradaySummariesReportTemplate>
    {
        protected override void SerializeProperties(TickHistoryIntradaySummariesReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a non-patch write this is null and every property passes its check. In a patch
            // the template's own change tracking decides, so a patch that changed only Destination
            // writes a Destination pair and nothing else.
            IDssChangeTracking changeTrackedItem = serializerContext.IsPatch ? value : null;

            // The read-only gate is tested first. With SerializeReadOnlyProperties off,
            // ReportTemplateId is skipped without consulting change tracking, in patches and full
            // writes alike.
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ReportTemplateId")))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }

            // ShowColumnHeaders has no default-value rule: it is written as a boolean whenever its
            // change check passes.
            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("CompressionType"))
            {
                // Zip is the CompressionType left out unless SerializeDefaultEnums is set. For
                // example, Zip with the option off writes no key, while any other member is
                // written by its ToString name.
                if (value.CompressionType == ReportCompressionType.Zip)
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

            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("CreateDate")))
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("LastChangedDate")))
            {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }

            // Name, Destination and TemplateTypeCode are plain strings written whenever their
            // change check passes, with no read-only or default-value gate.
            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("OutputFormat"))
            {
                // For OutputFormat the value dropped under this rule is Txt, so a template set to
                // Txt sends no OutputFormat unless the option is on.
                if (value.OutputFormat == ReportOutputFormat.Txt)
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

            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ReportFieldCount")))
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Delimiter"))
            {
                // Comma is the Delimiter dropped unless SerializeDefaultEnums is set; every other
                // delimiter is written.
                if (value.Delimiter == ReportDelimiter.Comma)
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

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("DeliveryType"))
            {
                // OnDemand is the DeliveryType dropped unless SerializeDefaultEnums is set.
                if (value.DeliveryType == ReportDeliveryType.OnDemand)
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

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Headers"))
            {
                // Writing the key before the null test means a null Headers list still appears, as
                // a JSON null, rather than being omitted.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty Headers list is written as an empty array between BeginArray and
                    // EndArray, which differs from the null case.
                    writer.BeginArray();
                    foreach (var o in value.Headers)
                    {
                        // Each item's serializer comes from GetTypeSerializer using its runtime
                        // type, so derived header classes use their own registered serializer. A
                        // null item falls back to ReportHeaderField, which is also passed as the
                        // declared type for every item.
                        this.GetTypeSerializer(serializerContext, o != null ? o.GetType() : typeof(ReportHeaderField)).Serialize(serializerContext, o, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var o in value.Trailers)
                    {
                        // Trailers use the same ReportHeaderField lookup, fallback and declared
                        // type as Headers.
                        this.GetTypeSerializer(serializerContext, o != null ? o.GetType() : typeof(ReportHeaderField)).Serialize(serializerContext, o, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var o in value.ContentFields)
                    {
                        // ContentField plays the same fallback and declared-type role for the
                        // content field array.
                        this.GetTypeSerializer(serializerContext, o != null ? o.GetType() : typeof(ContentField)).Serialize(serializerContext, o, writer, typeof(ContentField), null);
                    }
                    writer.EndArray();
                }
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Schedules"))
            {
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // A null Condition is not special-cased: the Condition key is written and null is
                // given to the serializer for the declared TickHistoryIntradaySummariesCondition
                // type.
                this.GetTypeSerializer(serializerContext, value.Condition != null ? value.Condition.GetType() : typeof(TickHistoryIntradaySummariesCondition)).Serialize(serializerContext, value.Condition,writer, typeof(TickHistoryIntradaySummariesCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
        {
            // Each call returns a fresh builder, and existingObject is passed to the base
            // constructor; Add creates a template only if Value is still null afterwards.
            return new TickHistoryIntradaySummariesReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class TickHistoryIntradaySummariesReportTemplateObjectBuilder : JsonObjectBuilderBase<TickHistoryIntradaySummariesReportTemplate>
        {
            public TickHistoryIntradaySummariesReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject): base(serializerContext, typeof(TickHistoryIntradaySummariesReportTemplate), existingObject)
            {
            }

            public override bool Add(String name, Object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                {
                    // Lazily creating the template here means the first property starts a new
                    // object and every later property fills the same instance.
                    this.Value = new TickHistoryIntradaySummariesReportTemplate();
                }
                switch(name)
                {
                    case "ReportTemplateId":
                        this.GetValue().ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        // ShowColumnHeaders and ReportFieldCount take an explicit bool or int cast
                        // on the converter result before being stored. The other scalar properties
                        // are assigned the converter result directly.
                        this.GetValue().ShowColumnHeaders = (bool)this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        this.GetValue().CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        this.GetValue().CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        this.GetValue().LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        this.GetValue().Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        // Enum values are converted from the raw parsed value by ConvertToEnum. An
                        // enum key absent from the JSON leaves the property at whatever the new
                        // template started with.
                        this.GetValue().OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        this.GetValue().ReportFieldCount = (int)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        this.GetValue().Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        this.GetValue().DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        this.GetValue().Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        this.GetValue().TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        // The current Headers collection goes into ConvertToCollection with the
                        // parsed value, and the result must be a DssCollection<ReportHeaderField>
                        // or the cast throws InvalidCastException.
                        this.GetValue().Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(this.GetValue().Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        this.GetValue().Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(this.GetValue().Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        this.GetValue().ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(this.GetValue().ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        // Schedules use DssDataServiceCollection<Schedule> rather than the
                        // DssCollection type of the three field lists, so the cast target differs.
                        this.GetValue().Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(this.GetValue().Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        // Condition is cast, not converted: value must already be a
                        // TickHistoryIntradaySummariesCondition, such as the object built by the
                        // provider GetObjectValueBuilderProvider returns for this key. Null is
                        // stored as null, and any other type throws InvalidCastException.
                        this.GetValue().Condition = (TickHistoryIntradaySummariesCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Any name not listed above, including Type, goes to the base Add with the
                        // caller's throwOnException flag.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Collection, schedule and condition keys get a builder from the json serializer
                // registered for their element or declared type, created with no existing object.
                // Every other key, Type included, is left to the base.
                switch(key)
                {
                    case "Headers":
                    {
                        // Headers and Trailers share the ReportHeaderField serializer.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "Trailers":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "ContentFields":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "Schedules":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "Condition":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(TickHistoryIntradaySummariesCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
#endregion TickHistoryIntradaySummariesReportTemplateJsonSerializer
}
