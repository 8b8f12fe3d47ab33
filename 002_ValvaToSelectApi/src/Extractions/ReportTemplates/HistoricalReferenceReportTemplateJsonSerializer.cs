/*
 * Writes a HistoricalReferenceReportTemplate as OData JSON and rebuilds one from parsed JSON.
 * SerializeProperties emits the scalar template settings, then the Headers, Trailers and
 * ContentFields arrays, then the nested Condition, each gated by the patch change-tracking check.
 * ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are also written only when
 * the options ask for read-only properties. Nested items are written by whichever serializer is
 * registered for their runtime type. On the read side, GetObjectValueBuilderProvider supplies
 * builders for the object- and array-valued keys. Add stores each value under its property name,
 * converting primitives and casting Type and Condition as given.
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

#region HistoricalReferenceReportTemplateJsonSerializer

    internal class HistoricalReferenceReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<HistoricalReferenceReportTemplate>
    {
        protected override void SerializeProperties(HistoricalReferenceReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch this is null, so every change check below passes and the full
            // template is written. In a patch it is the template itself, and only properties whose
            // HasPropertyChanged returns true are written. For example, a patch that changed only
            // Name writes Name and nothing else.
            IDssChangeTracking changeTrackedItem = serializerContext.IsPatch ? value : null;

            // Both tests must pass. With SerializeReadOnlyProperties off, ReportTemplateId is left
            // out even from a full, non-patch write, and the same gate applies to CreateDate,
            // LastChangedDate and ReportFieldCount.
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ReportTemplateId")))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("CompressionType"))
            {
                // Zip is left out unless SerializeDefaultEnums is set. CompressionType = Zip with
                // the option off writes no CompressionType key at all, while any other member is
                // written as its ToString name regardless of the option.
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

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("OutputFormat"))
            {
                // CommaSeparatedValues is the OutputFormat value dropped under the same
                // SerializeDefaultEnums rule.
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

            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ReportFieldCount")))
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("Delimiter"))
            {
                // For Delimiter the value dropped unless SerializeDefaultEnums is set is None;
                // DeliveryType below follows the same rule with its own None.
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

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("DeliveryType"))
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
                // The name is written before the null test, so a null Headers list produces a
                // Headers key with a JSON null value rather than leaving the key out.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty Headers list becomes an empty JSON array between BeginArray and
                    // EndArray, which differs from the null case above.
                    writer.BeginArray();
                    foreach (var o in value.Headers)
                    {
                        // The serializer is looked up by each item's runtime type, so an item
                        // whose class derives from ReportHeaderField uses the serializer
                        // registered for that class. A null item has no runtime type and falls
                        // back to the ReportHeaderField serializer. ReportHeaderField is passed as
                        // the declared type in every case.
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
                        // Trailers hold the same ReportHeaderField items as Headers and use the
                        // same per-item serializer lookup and null handling.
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
                        // Content fields follow the same pattern, with ContentField as the
                        // fallback and declared type.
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
                // There is no null branch here as there is for the collections. A null Condition
                // still writes the Condition name and is handed to the serializer for the declared
                // HistoricalReferenceCondition type, which decides what follows it.
                this.GetTypeSerializer(serializerContext, value.Condition != null ? value.Condition.GetType() : typeof(HistoricalReferenceCondition)).Serialize(serializerContext, value.Condition,writer, typeof(HistoricalReferenceCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
        {
            // Each call creates a new builder, so parses do not share one. existingObject goes to
            // the base constructor, and Add creates a template only when Value is still null.
            return new HistoricalReferenceReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalReferenceReportTemplateObjectBuilder : JsonObjectBuilderBase<HistoricalReferenceReportTemplate>
        {
            public HistoricalReferenceReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject): base(serializerContext, typeof(HistoricalReferenceReportTemplate), existingObject)
            {
            }

            public override bool Add(String name, Object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                {
                    // The template is created on the first Add when none is held, and every later
                    // property is set on that same instance.
                    this.Value = new HistoricalReferenceReportTemplate();
                }
                switch(name)
                {
                    case "ReportTemplateId":
                        // Read-only values such as ReportTemplateId, CreateDate, LastChangedDate
                        // and ReportFieldCount are accepted on read, even though writing them
                        // depends on SerializeReadOnlyProperties.
                        this.GetValue().ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        this.GetValue().ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        // Enum properties are converted from the raw parsed value by
                        // ConvertToEnum. A name absent from the JSON leaves the property at the
                        // value the new template started with.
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
                        this.GetValue().OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        this.GetValue().ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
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
                        // ConvertToCollection is given the template's current Headers along with
                        // the parsed value, and its result is cast to
                        // DssCollection<ReportHeaderField>. A result of another collection type
                        // fails that cast with InvalidCastException.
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
                    case "Type":
                        // Type is cast, not converted, so value must already be a
                        // ReportTemplateType, such as an object built by the builder
                        // GetObjectValueBuilderProvider returns for the Type key; anything else
                        // fails the cast.
                        this.GetValue().Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        // Schedules are cast to DssDataServiceCollection<Schedule>, a different
                        // collection type from the DssCollection used by Headers, Trailers and
                        // ContentFields.
                        this.GetValue().Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(this.GetValue().Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        // Like Type, Condition is taken as a ready-built
                        // HistoricalReferenceCondition. A null value is stored as null, and an
                        // object of any other type throws InvalidCastException.
                        this.GetValue().Condition = (HistoricalReferenceCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base Add with the caller's throwOnException
                        // flag.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Each object- or array-valued key maps to the json serializer registered for its
                // element or declared type. That serializer's builder is created with a null
                // existing object, so no existing instance is handed in for nested items. Any
                // other key goes to the base.
                switch(key)
                {
                    case "Headers":
                    {
                        // Headers and Trailers both hold ReportHeaderField items, so the two keys
                        // resolve to the same serializer type.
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
                    case "Type":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "Schedules":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                    case "Condition":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HistoricalReferenceCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                    }
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
#endregion HistoricalReferenceReportTemplateJsonSerializer
}
