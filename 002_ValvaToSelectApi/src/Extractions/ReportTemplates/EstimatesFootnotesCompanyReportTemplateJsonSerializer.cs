/*
 * Converts the company estimates-footnotes report template to and from OData JSON. The serializer
 * writes the template's properties one by one in a fixed order, filtering each through patch
 * change tracking and the serializer options, and hands nested collections and the condition to
 * serializers looked up by type in the context's factory. Reading goes the other way:
 * GetBuilderProvider creates the builder, the parser asks GetObjectValueBuilderProvider for a
 * builder for each nested object or collection, and then calls Add for every name and value, which
 * fills a template created on first use. Both directions share only the ITypeSerializerContext
 * passed in.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using IO = System.IO;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    internal class EstimatesFootnotesCompanyReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<EstimatesFootnotesCompanyReportTemplate>
    {
        /// <summary>
        /// Entry point for reading: the existing object is passed on so the builder can fill it
        /// instead of always making a new template.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EstimatesFootnotesCompanyReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Writes the template's properties in this order: ReportTemplateId, ShowColumnHeaders,
        /// CompressionType, CreateDate, LastChangedDate, Name, OutputFormat, ReportFieldCount,
        /// Delimiter, DeliveryType, Destination, TemplateTypeCode, Headers, Trailers,
        /// ContentFields, Condition. Type and Schedules are accepted by the builder but are not
        /// written here.
        /// </summary>
        protected override void SerializeProperties(EstimatesFootnotesCompanyReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only for a patch and only if the template implements
            // IDssChangeTracking; otherwise it stays null and every guarded property below is
            // written. In a patch where only Name was changed, the only key written is Name.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            
            
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when the options ask for read-only properties; when they do, the change-tracking
            // check still applies on top.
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
                // An enum that equals its type's default, the zero value, leaves out the whole key
                // unless SerializeDefaultEnums is set; any other value is always written. For
                // example, with the option off and CompressionType at its default, the output has
                // no CompressionType key at all.
                if (value.CompressionType == default(ReportCompressionType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // Enums go out as their ToString text, so the member name is written, or
                        // the number when the value matches no named member.
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                }
                else
                {
                    // Non-default enum values are written whatever SerializeDefaultEnums says.
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            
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
            
            // OutputFormat, Delimiter and DeliveryType below follow the same default-enum rule as
            // CompressionType.
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                if (value.OutputFormat == default(ReportOutputFormat))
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
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
                if (value.Delimiter == default(ReportDelimiter))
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
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                if (value.DeliveryType == default(ReportDeliveryType))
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
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Destination"))
            {
                // Strings are written as given; Destination and TemplateTypeCode have no read-only
                // or default filter, only the change-tracking check.
                writer.NamedString("Destination", value.Destination);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null check, so a null collection still
                // appears, as an explicit null rather than a missing key.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var headersItem in value.Headers)
                    {
                        // The serializer is chosen from each item's runtime type, so a subclass of
                        // ReportHeaderField is written with its own serializer; a null item falls
                        // back to the declared ReportHeaderField serializer, which receives the
                        // null.
                        serializerContext.TypeSerializerFactory.GetSerializer(headersItem == null ? typeof(ReportHeaderField) : headersItem.GetType(), "json").Serialize(serializerContext, headersItem, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var trailersItem in value.Trailers)
                    {
                        // Trailers hold the same element type as Headers, so the same
                        // ReportHeaderField lookup and fallback apply.
                        serializerContext.TypeSerializerFactory.GetSerializer(trailersItem == null ? typeof(ReportHeaderField) : trailersItem.GetType(), "json").Serialize(serializerContext, trailersItem, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var contentFieldsItem in value.ContentFields)
                    {
                        // Content fields use the same per-item lookup, with ContentField as the
                        // declared type and the fallback for null items.
                        serializerContext.TypeSerializerFactory.GetSerializer(contentFieldsItem == null ? typeof(ContentField) : contentFieldsItem.GetType(), "json").Serialize(serializerContext, contentFieldsItem, writer, typeof(ContentField), null);
                    }
                    writer.EndArray();
                }
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // The condition is written as one nested value under its name, with its serializer
                // chosen from its runtime type, or the EstimatesFootnotesCompanyCondition
                // serializer when the condition is null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition == null ? typeof(EstimatesFootnotesCompanyCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(EstimatesFootnotesCompanyCondition), null);
            }
        }

        /// <summary>
        /// Builds an EstimatesFootnotesCompanyReportTemplate from parsed JSON, one property at a
        /// time, through Add.
        /// </summary>
        public class EstimatesFootnotesCompanyReportTemplateObjectBuilder : JsonObjectBuilderBase<EstimatesFootnotesCompanyReportTemplate>
        {
            public EstimatesFootnotesCompanyReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesFootnotesCompanyReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// For each key whose value is a nested object or collection, returns the element
            /// type's builder provider with no existing object, so each nested value is built
            /// fresh; Headers and Trailers share the ReportHeaderField builder. Keys not listed
            /// here go to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(String key)
            {
                switch (key)
                {
                    case "Headers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        // Type and Schedules have builders here even though SerializeProperties
                        // never writes them, so they can be read but are not written back.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EstimatesFootnotesCompanyCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created on the first Add call if no existing object was given;
                // later calls fill the same instance.
                this.Value = this.Value ?? new EstimatesFootnotesCompanyReportTemplate();

                switch (name)
                {
                    case "ReportTemplateId":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);//outputType: String
                        // Pointing the out builder back at this builder keeps the parser adding
                        // the next properties to the same template.
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);//outputType: Boolean
                        oDataObjectBuilder = this;
                        return true;
                    // Enum text is turned back into the enum by the context's formatter, the
                    // reverse of the ToString used when writing.
                    case "CompressionType":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);//outputType: ReportCompressionType
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);//outputType: DateTimeOffset
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);//outputType: DateTimeOffset
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);//outputType: String
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);//outputType: ReportOutputFormat
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);//outputType: Int32
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);//outputType: ReportDelimiter
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);//outputType: ReportDeliveryType
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);//outputType: String
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);//outputType: String
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesFootnotesCompanyReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesFootnotesCompanyReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((EstimatesFootnotesCompanyReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Type = (ReportTemplateType)value; //outputType: ReportTemplateType
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((EstimatesFootnotesCompanyReportTemplate)this.Value).Schedules, value); //outputType: ValvaTo.Select.Api.Extractions.Schedules.Schedule
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((EstimatesFootnotesCompanyReportTemplate)this.Value).Condition = (EstimatesFootnotesCompanyCondition)value; //outputType: EstimatesFootnotesCompanyCondition
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed are passed to the base class along with
                        // throwOnException, and its result is returned as is.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
        }
    }
}
