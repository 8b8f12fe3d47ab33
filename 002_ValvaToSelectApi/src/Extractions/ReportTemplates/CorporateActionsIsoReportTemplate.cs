using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using Microsoft.OData.Client;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Specific report template for Corporate Actions ISO IMAKOR and IMACAN reports.
    /// </summary>
    [Microsoft.OData.Client.EntitySetAttribute("CorporateActionsIsoReportTemplates")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof (CorporateActionsIsoReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    public class CorporateActionsIsoReportTemplate : ReportTemplate
    {
        //
        // There are no comments for the
        // Property Condition in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsIsoCondition _Condition;

        //
        // There are no comments for the
        // Property Condition in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsIsoCondition Condition
        {
            get { return this._Condition; }

            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
    }

    internal class CorporateActionsIsoReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsIsoReportTemplate>
    {
        protected override void SerializeProperties(CorporateActionsIsoReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTracking = serializerContext.IsPatch
                ? ((IDssChangeTracking)value)
                : null;

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId")))
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("ShowColumnHeaders")))
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);

            if ((changeTracking == null || changeTracking.HasPropertyChanged("CompressionType")))
            {
                if (value.CompressionType == ReportCompressionType.Zip)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    else
                    {
                        // For a Zip compression type. Do not serialize the value as it is the default value for this.
                    }
                }
                else
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null || changeTracking.HasPropertyChanged("CreateDate")))
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null || changeTracking.HasPropertyChanged("LastChangedDate")))
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Name")))
                writer.NamedString("Name", value.Name);

            if ((changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat")))
            {
                if (value.OutputFormat == ReportOutputFormat.CommaSeparatedValues)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    else
                    {
                        // For a CSV file format. Do not serialize the value as it is the default value for this.
                    }
                }
                else
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount")))
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Delimiter")))
            {
                if (value.Delimiter == ReportDelimiter.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    else
                    {
                        // For a comma delimiter. Do not serialize the value as it is the default value for this.
                    }
                }
                else
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType")))
            {
                if (value.DeliveryType == ReportDeliveryType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    else
                    {
                        // Do not serialize the value as it is the default value for this.
                    }
                }
                else
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Destination")))
                writer.NamedString("Destination", value.Destination);

            if ((changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode")))
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Headers")))
            {
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                    writer.Null();
                else
                {
                    writer.BeginArray();
                    foreach (var oDataResource in value.Headers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(
                        oDataResource != null
                            ? oDataResource.GetType()
                            : typeof (ReportHeaderField), "json", false).Serialize(serializerContext, oDataResource, writer, typeof (ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Trailers")))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                    writer.Null();
                else
                {
                    writer.BeginArray();
                    foreach (var oDataResource in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(
                        oDataResource != null
                            ? oDataResource.GetType()
                            : typeof (ReportHeaderField), "json", false).Serialize(serializerContext, oDataResource, writer, typeof (ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("ContentFields")))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                    writer.Null();
                else
                {
                    writer.BeginArray();
                    foreach (var oDataResource in value.ContentFields)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(
                        oDataResource != null
                            ? oDataResource.GetType()
                            : typeof (ContentField), "json", false).Serialize(serializerContext, oDataResource, writer, typeof (ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Schedules")))
            {
                // Schedules are never sent to the server when serializing a template.
            }

            if ((changeTracking == null || changeTracking.HasPropertyChanged("Condition")))
            {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(CorporateActionsIsoCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsIsoCondition), null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CorporateActionsIsoReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class CorporateActionsIsoReportTemplateObjectBuilder : JsonObjectBuilderBase<CorporateActionsIsoReportTemplate>
        {
            public CorporateActionsIsoReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (CorporateActionsIsoReportTemplate), existingObject)
            {
            }

            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var resource = (CorporateActionsIsoReportTemplate)(Value ?? new CorporateActionsIsoReportTemplate());
                Value = resource;
                switch (name)
                {
                    case "ReportTemplateId":
                        resource.ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "ShowColumnHeaders":
                        resource.ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "CompressionType":
                        resource.CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "CreateDate":
                        resource.CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "LastChangedDate":
                        resource.LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Name":
                        resource.Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "OutputFormat":
                        resource.OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "ReportFieldCount":
                        resource.ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Delimiter":
                        resource.Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "DeliveryType":
                        resource.DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Destination":
                        resource.Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "TemplateTypeCode":
                        resource.TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Headers":
                        resource.Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(resource.Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Trailers":
                        resource.Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(resource.Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                        case "ContentFields":
                        resource.ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(resource.ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        resource.Type = ((ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                        case "Schedules":
                        resource.Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(resource.Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                        case "Condition":
                        resource.Condition = ((CorporateActionsIsoCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
				
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ContentField), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportTemplateType), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (Schedule), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (CorporateActionsIsoCondition), "json", false).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
