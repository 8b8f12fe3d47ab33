/*
 * Writes and reads the JSON form of SinglePriceHistoryReportTemplate, which combines the general
 * report template settings, three lists of fields and a nested SinglePriceHistoryCondition.
 * SerializeProperties walks the properties in a fixed order. Each property passes up to three
 * filters: change tracking in a patch, the SerializeReadOnlyProperties option for read-only
 * values, and SerializeDefaultEnums for enums at their default member. List items and the
 * condition are handed to serializers looked up through TypeSerializerFactory. On the read side,
 * GetBuilderProvider returns a builder whose Add sets simple values by converting them, while
 * GetObjectValueBuilderProvider supplies child builders for keys whose values are lists or
 * objects.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    internal class SinglePriceHistoryReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate>
    {
        protected override void SerializeProperties(
              ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate value, 
              IODataWriter writer, 
              ITypeSerializerContext serializerContext, 
              ISelectExpandAdapter selection)
        {
            // A null tracker is what any non-patch write gets, and it lets every change-tracking
            // check in this method pass, so the full template is written.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // Read-only properties such as ReportTemplateId are gated on
            // SerializeReadOnlyProperties first. When that option is false they are left out even
            // if the tracker reports them as changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CompressionType"))
            {
                // With SerializeDefaultEnums false, a CompressionType of None is not written at
                // all; any other value is written by its member name.
                if ((value.CompressionType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType.None) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // CreateDate and LastChangedDate follow the same read-only gate as ReportTemplateId,
            // checked before the tracker.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                // OutputFormat CommaSeparatedValues is treated as the default and omitted unless default enums
                // are serialized.
                if ((value.OutputFormat == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat.CommaSeparatedValues) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                // ReportFieldCount is written as a number through NamedInt32, and only when
                // read-only properties are requested.
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
                // None is the Delimiter value omitted by default; a changed delimiter set back to
                // None is also left out of a patch.
                if ((value.Delimiter == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter.None) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                // None is the DeliveryType value omitted by default, in the same way as the other
                // enums.
                if ((value.DeliveryType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType.None) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Destination"))
            {
                // Destination and TemplateTypeCode are plain strings written with no default
                // check, so a null value is passed to the writer as it is.
                writer.NamedString("Destination", value.Destination);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null check. A null list therefore still
                // appears, as a JSON null, instead of being left out.
                writer.NamedProperty("Headers");
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Headers)
                    {
                        // Each header is serialized by the serializer for its runtime type, so a
                        // type derived from ReportHeaderField gets its own serializer. A null item
                        // falls back to the ReportHeaderField serializer. ReportHeaderField is
                        // passed as the declared type in both cases.
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField))).Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField));
                    }
                    writer.EndArray();
                }
            }
            // Trailers use the same ReportHeaderField item type and are written exactly like
            // Headers, including a JSON null for a null list.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField))).Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField));
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ContentFields)
                    {
                        // ContentFields uses the same per-item lookup as the header lists, with
                        // ContentField as both the fallback type for null items and the declared
                        // type.
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField))).Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField));
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Schedules"))
            {
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // Unlike the lists, Condition has no null check here. The name is always written,
                // and a null condition is passed to the SinglePriceHistoryCondition serializer,
                // which renders it.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition))).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is handed on to the builder's base constructor along with the
            // template type, so reading can target an object supplied by the caller.
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplateJsonSerializer.SinglePriceHistoryReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class SinglePriceHistoryReportTemplateObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate>
        {
            public SinglePriceHistoryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate), existingObject)
            {
            }


            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If no object was supplied, the first Add creates an empty template, and every
                // later name fills that same instance.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate();
                switch (name)
                {
                    // ReportTemplateId and the other read-only properties are accepted when
                    // reading, although writing them depends on SerializeReadOnlyProperties.
                    case "ReportTemplateId":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Both dates go through ConvertToDateTimeOffset, and ReportFieldCount below
                    // goes through ConvertToInt32, so the formatter decides how text or numbers
                    // from the JSON become these types.
                    case "CreateDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // For list properties the current collection is passed in along with the
                    // incoming value. The formatter's result is cast to DssCollection of the item
                    // type, and a result of any other type makes the cast throw
                    // InvalidCastException.
                    case "Headers":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is not converted through the formatter. value is cast straight to
                    // ReportTemplateType, so it has to arrive already as that type;
                    // GetObjectValueBuilderProvider supplies a ReportTemplateType builder for this
                    // key.
                    case "Type":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Type = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules uses the same conversion that passes in the current collection.
                    // The result is cast to DssDataServiceCollection of Schedule, a different
                    // collection type from the other three lists.
                    case "Schedules":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also cast directly, so value must already be a
                    // SinglePriceHistoryCondition or null. The SinglePriceHistoryCondition builder
                    // offered for this key by GetObjectValueBuilderProvider fills such an object
                    // through its own Add.
                    case "Condition":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate)this.Value).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed here fall back to the base builder with throwOnException, so
                // the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Keys whose values are lists or nested objects get the builder provider of their
            /// element type's serializer, looked up through the context's TypeSerializerFactory, so
            /// each item or object is built by that type's builder.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        // existingObject is null for every child provider here, so nested builders
                        // are not given an object to fill.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)).GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)).GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField)).GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        // Type is listed here as well as in Add, so its value is built by the
                        // ReportTemplateType serializer's builder before Add casts it.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)).GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule)).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)).GetBuilderProvider(this.SerializerContext, null);
                    // Any other key, including every simple property handled by Add, gets the base
                    // class's provider.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
