namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;

    [KeyAttribute("ReportTemplateId")]
    [Microsoft.OData.Client.EntitySetAttribute("IntradayPricingReportTemplates")]
    [TypeSerializerAttribute(typeof(IntradayPricingReportTemplateJsonSerializer), "json")]
    public class IntradayPricingReportTemplate : ReportTemplate
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IntradayPricingCondition _Condition;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IntradayPricingCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
    }

    internal class FixedIncomeAnalyticsReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<FixedIncomeAnalyticsReportTemplate>
    {
        protected override void SerializeProperties(FixedIncomeAnalyticsReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking dssChangeTracking = (serializerContext.IsPatch) ? value : null;
            if (serializerContext.Options.SerializeReadOnlyProperties && (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ReportTemplateId")))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("CompressionType"))
            {
                if (value.CompressionType != ReportCompressionType.None || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("CreateDate")))
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("LastChangedDate")))
            {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("OutputFormat"))
            {
                if (value.OutputFormat != ReportOutputFormat.CommaSeparatedValues || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ReportFieldCount")))
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Delimiter"))
            {
                if (value.Delimiter != ReportDelimiter.None || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("DeliveryType"))
            {
                if (value.DeliveryType != ReportDeliveryType.None || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Headers"))
            {
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach(ReportHeaderField element in value.Headers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) ? element.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, element, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach(ReportHeaderField element in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) ? element.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, element, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach(ContentField element in value.ContentFields)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) ? element.GetType() : typeof(ContentField)), "json").Serialize(serializerContext, element, writer, typeof(ContentField), null);
                    }
                    writer.EndArray();
                }
            }
            if (dssChangeTracking != null)
            {
                dssChangeTracking.HasPropertyChanged("Schedules");
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new FixedIncomeAnalyticsReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class FixedIncomeAnalyticsReportTemplateObjectBuilder : JsonObjectBuilderBase<FixedIncomeAnalyticsReportTemplate>
        {
            public FixedIncomeAnalyticsReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
            : base(serializerContext, typeof(FixedIncomeAnalyticsReportTemplate), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new FixedIncomeAnalyticsReportTemplate();

                switch (name)
                {
                    case "ReportTemplateId":
                        ((FixedIncomeAnalyticsReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((FixedIncomeAnalyticsReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((FixedIncomeAnalyticsReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((FixedIncomeAnalyticsReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((FixedIncomeAnalyticsReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((FixedIncomeAnalyticsReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((FixedIncomeAnalyticsReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((FixedIncomeAnalyticsReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((FixedIncomeAnalyticsReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((ObservableCollection<ReportHeaderField>)((FixedIncomeAnalyticsReportTemplate)Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((ObservableCollection<ReportHeaderField>)((FixedIncomeAnalyticsReportTemplate)Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((FixedIncomeAnalyticsReportTemplate)Value).ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>((ObservableCollection<ContentField>)((FixedIncomeAnalyticsReportTemplate)Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((FixedIncomeAnalyticsReportTemplate)Value).Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>((ObservableCollection<Schedule>)((FixedIncomeAnalyticsReportTemplate)Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(SerializerContext, null);
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(SerializerContext, null);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json").GetBuilderProvider(SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
