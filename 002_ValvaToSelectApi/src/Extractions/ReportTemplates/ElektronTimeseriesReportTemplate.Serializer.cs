/*
 * Converts ElektronTimeseriesReportTemplate to and from JSON. SerializeProperties writes the
 * scalar template settings, then the Headers, Trailers and ContentFields arrays and the nested
 * Condition. Each nested object is handed to whatever serializer the context's
 * TypeSerializerFactory returns for its type. In a patch on a change-tracked value, only changed
 * properties are written. The nested ObjectBuilder reads members back one name at a time in Add.
 * GetObjectValueBuilderProvider names builders for the object and collection members, using the
 * same keys that Add accepts, so these name strings must agree across all three places.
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
    
    internal class ElektronTimeseriesReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<ElektronTimeseriesReportTemplate>
    {
        protected override void SerializeProperties(ElektronTimeseriesReportTemplate value, 
            IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracked is non-null only for a patch on a value that implements
            // IDssChangeTracking. When it is null, every HasPropertyChanged guard below is skipped
            // and all members are considered.
            var changeTracked = serializerContext.IsPatch ?
                value as IDssChangeTracking :
                null;
            
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when SerializeReadOnlyProperties is set, and even then a patch still needs them to
            // be reported as changed. Add below still reads all four whenever they arrive.
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTracked == null || changeTracked.HasPropertyChanged("ReportTemplateId")))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("CompressionType"))
            {
                // Enums are written as member names, and a zero value is left out unless
                // SerializeDefaultEnums is set. For example, a CompressionType equal to
                // (ReportCompressionType)0 produces no CompressionType member when that option is
                // off. OutputFormat, Delimiter and DeliveryType follow the same rule.
                if (serializerContext.Options.SerializeDefaultEnums || value.CompressionType != (ReportCompressionType)0)
                {
                    writer.NamedString("CompressionType", (value.CompressionType).ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTracked == null || changeTracked.HasPropertyChanged("CreateDate")))
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTracked == null || changeTracked.HasPropertyChanged("LastChangedDate")))
            {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("OutputFormat"))
            {
                if (serializerContext.Options.SerializeDefaultEnums || value.OutputFormat != (ReportOutputFormat)0)
                {
                    writer.NamedString("OutputFormat", (value.OutputFormat).ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (changeTracked == null || changeTracked.HasPropertyChanged("ReportFieldCount")))
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Delimiter"))
            {
                if (serializerContext.Options.SerializeDefaultEnums || value.Delimiter != (ReportDelimiter)0)
                {
                    writer.NamedString("Delimiter", (value.Delimiter).ToString());
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("DeliveryType"))
            {
                if (serializerContext.Options.SerializeDefaultEnums || value.DeliveryType != (ReportDeliveryType)0)
                {
                    writer.NamedString("DeliveryType", (value.DeliveryType).ToString());
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Headers"))
            {
                // The member name is written before the null check. A null Headers collection
                // therefore still appears, as a JSON null, instead of being left out, while an
                // empty collection produces an empty array.
                writer.NamedProperty("Headers");
                if (value.Headers != null)
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.Headers)
                    {
                            // Each element picks its serializer by its runtime type, so a subclass
                            // of ReportHeaderField is written by that subclass's serializer. A
                            // null element falls back to the ReportHeaderField serializer. In both
                            // cases the declared element type is passed as the expected type.
                            serializerContext.TypeSerializerFactory.GetSerializer(
                                (collectionItem != null ? collectionItem.GetType() : typeof(ReportHeaderField)), "json")
                            .Serialize(serializerContext, collectionItem, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Trailers"))
            {
                // Trailers has the same shape as Headers and the same element type, and also
                // writes a JSON null for a null collection.
                writer.NamedProperty("Trailers");
                if (value.Trailers != null)
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.Trailers)
                    {
                            serializerContext.TypeSerializerFactory.GetSerializer(
                                (collectionItem != null ? collectionItem.GetType() : typeof(ReportHeaderField)), "json")
                            .Serialize(serializerContext, collectionItem, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields != null)
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.ContentFields)
                    {
                            // ContentFields repeats the pattern with ContentField as the fallback
                            // and expected element type.
                            serializerContext.TypeSerializerFactory.GetSerializer(
                                (collectionItem != null ? collectionItem.GetType() : typeof(ContentField)), "json")
                            .Serialize(serializerContext, collectionItem, writer, typeof(ContentField), null);
                    }
                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // Condition has no null branch of its own. The serializer is chosen from the
                // runtime type, or from ElektronTimeseriesCondition when Condition is null, and
                // that serializer receives the value, null included.
                serializerContext.TypeSerializerFactory.GetSerializer(
                    (value.Condition != null ? value.Condition.GetType() : typeof(ElektronTimeseriesCondition)), "json")
                .Serialize(serializerContext, value.Condition, writer, typeof(ElektronTimeseriesCondition), null);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, 
            object existingObject)
        {
            // The context and any existing object go to the builder, whose base constructor also
            // receives the template type.
            return new ElektronTimeseriesReportTemplateObjectBuilder(serializerContext, existingObject);
        }

            public class ElektronTimeseriesReportTemplateObjectBuilder : JsonObjectBuilderBase<ElektronTimeseriesReportTemplate>
            {
                public ElektronTimeseriesReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) 
                    : base(serializerContext, typeof(ElektronTimeseriesReportTemplate), existingObject)
                {
                }

                /// <summary>
                /// Called once per incoming JSON member, and creates the template on the first
                /// call. Scalars and enums go through the context's PrimitiveValueFormatter. Every
                /// handled name points oDataObjectBuilder back at this builder and returns true, so
                /// later members are added to the same instance.
                /// </summary>
                public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    Value = Value ?? new ElektronTimeseriesReportTemplate();
                    switch(name)
                    {
                        case "ReportTemplateId":
                            ((ElektronTimeseriesReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "ShowColumnHeaders":
                            ((ElektronTimeseriesReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "CompressionType":
                            ((ElektronTimeseriesReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "CreateDate":
                            ((ElektronTimeseriesReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "LastChangedDate":
                            ((ElektronTimeseriesReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Name":
                            ((ElektronTimeseriesReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "OutputFormat":
                            ((ElektronTimeseriesReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "ReportFieldCount":
                            ((ElektronTimeseriesReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Delimiter":
                            ((ElektronTimeseriesReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "DeliveryType":
                            ((ElektronTimeseriesReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Destination":
                            ((ElektronTimeseriesReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "TemplateTypeCode":
                            ((ElektronTimeseriesReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Headers":
                            ((ElektronTimeseriesReportTemplate)Value).Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ElektronTimeseriesReportTemplate)Value).Headers, value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Trailers":
                            ((ElektronTimeseriesReportTemplate)Value).Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ElektronTimeseriesReportTemplate)Value).Trailers, value);
                            oDataObjectBuilder = this;
                            return true;
                        case "ContentFields":
                            ((ElektronTimeseriesReportTemplate)Value).ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((ElektronTimeseriesReportTemplate)Value).ContentFields, value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Type":
                            ((ElektronTimeseriesReportTemplate)Value).Type = (ReportTemplateType)value;
                            oDataObjectBuilder = this;
                            return true;
                        case "Schedules":
                            ((ElektronTimeseriesReportTemplate)Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ElektronTimeseriesReportTemplate)Value).Schedules, value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Condition":
                            ((ElektronTimeseriesReportTemplate)Value).Condition = (ElektronTimeseriesCondition)value;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    // Names that are not handled fall through to the base class. It decides
                    // whether an unknown member is ignored or rejected; throwOnException is
                    // passed on.
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }

                public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    // Only members that hold objects or collections get a dedicated builder
                    // provider, keyed by the same names Add uses. Collection keys get the provider
                    // for their element type, not for the collection itself.
                    switch (key)
                    {
                        case "Headers":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ReportHeaderField), "json")
                                .GetBuilderProvider(SerializerContext);
                        case "Trailers":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ReportHeaderField), "json")
                                .GetBuilderProvider(SerializerContext);
                        case "ContentFields":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ContentField), "json")
                                .GetBuilderProvider(SerializerContext);
                        case "Type":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ReportTemplateType), "json")
                                .GetBuilderProvider(SerializerContext);
                        case "Schedules":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json")
                                .GetBuilderProvider(SerializerContext);
                        case "Condition":
                            return SerializerContext.TypeSerializerFactory
                                .GetSerializer(typeof(ElektronTimeseriesCondition), "json")
                                .GetBuilderProvider(SerializerContext);
                    }
                    // Every other key, including all scalar and enum members, gets whatever the
                    // base class returns.
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
    }
}
