namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using Microsoft.OData.Client;
    internal class BondScheduleReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<BondScheduleReportTemplate>
    {
        protected override void SerializeProperties(BondScheduleReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking isPatch = serializerContext.IsPatch ? value : null;
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (isPatch == null || isPatch.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (isPatch == null || isPatch.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (isPatch == null || isPatch.HasPropertyChanged("CompressionType"))
            {
                if (value.CompressionType == default(ReportCompressionType))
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
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (isPatch == null || isPatch.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (isPatch == null || isPatch.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (isPatch == null || isPatch.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (isPatch == null || isPatch.HasPropertyChanged("OutputFormat"))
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
                if (isPatch == null || isPatch.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (isPatch == null || isPatch.HasPropertyChanged("Delimiter"))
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
            if (isPatch == null || isPatch.HasPropertyChanged("DeliveryType"))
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
            if (isPatch == null || isPatch.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (isPatch == null || isPatch.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (isPatch == null || isPatch.HasPropertyChanged("Headers"))
            {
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
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ReportHeaderField) : item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (isPatch == null || isPatch.HasPropertyChanged("Trailers"))
            {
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
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ReportHeaderField) : item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (isPatch == null || isPatch.HasPropertyChanged("ContentFields"))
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
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ContentField) : item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            var ignored = isPatch != null && isPatch.HasPropertyChanged("Schedules");
            if (isPatch == null || isPatch.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition == null ? typeof(BondScheduleCondition) : value.Condition.GetType(), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(BondScheduleCondition), null, false);
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new BondScheduleReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        public class BondScheduleReportTemplateObjectBuilder : JsonObjectBuilderBase<BondScheduleReportTemplate>
        {
            public BondScheduleReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(BondScheduleReportTemplate), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new BondScheduleReportTemplate();
                switch (name)
                {
                    case "ReportTemplateId":
                        ((BondScheduleReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((BondScheduleReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((BondScheduleReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((BondScheduleReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((BondScheduleReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((BondScheduleReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((BondScheduleReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((BondScheduleReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((BondScheduleReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((BondScheduleReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((BondScheduleReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((BondScheduleReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((BondScheduleReportTemplate)Value).Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((BondScheduleReportTemplate)Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((BondScheduleReportTemplate)Value).Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((BondScheduleReportTemplate)Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((BondScheduleReportTemplate)Value).ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((BondScheduleReportTemplate)Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((BondScheduleReportTemplate)Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((BondScheduleReportTemplate)Value).Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((BondScheduleReportTemplate)Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((BondScheduleReportTemplate)Value).Condition = (BondScheduleCondition)value;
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
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(BondScheduleCondition), "json").GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    [TypeSerializer(typeof(BondScheduleConditionJsonSerializer), "json")]
    public class BondScheduleCondition : ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BondScheduleCondition Create(DssCollection<string> bondScheduleTypeCodes)
        {
            BondScheduleCondition bondScheduleCondition = new BondScheduleCondition();
            bondScheduleCondition.BondScheduleTypeCodes = bondScheduleTypeCodes;
            return bondScheduleCondition;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _BondScheduleTypeCodes = new DssCollection<string>();
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> BondScheduleTypeCodes
        {
            get
            {
                return this._BondScheduleTypeCodes;
            }
            set
            {
                this._BondScheduleTypeCodes = value;
                this.OnPropertyChanged("BondScheduleTypeCodes");
            }
        }
    }
    internal class BondScheduleConditionJsonSerializer : OdataJsonTypeSerializerBase<BondScheduleCondition>
    {
        protected override void SerializeProperties(BondScheduleCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking isPatch = serializerContext.IsPatch ? value : null;
            if (isPatch == null || isPatch.HasPropertyChanged("BondScheduleTypeCodes"))
            {
                writer.NamedProperty("BondScheduleTypeCodes");
                if (value.BondScheduleTypeCodes == null)
                {
                    writer.Null();
                    return;
                }
                writer.BeginArray();
                foreach (var item in value.BondScheduleTypeCodes)
                {
                    writer.String(item);
                }
                writer.EndArray();
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new BondScheduleConditionObjectBuilder(serializerContext, existingObject);
        }
        public class BondScheduleConditionObjectBuilder : JsonObjectBuilderBase<BondScheduleCondition>
        {
            public BondScheduleConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(BondScheduleCondition), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new BondScheduleCondition();
                switch (name)
                {
                    case "BondScheduleTypeCodes":
                        ((BondScheduleCondition)Value).BondScheduleTypeCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((BondScheduleCondition)Value).BondScheduleTypeCodes, value);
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
                    case "BondScheduleTypeCodes":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    [Microsoft.OData.Client.EntitySet("CorporateActionsIpoReportTemplates")]
    [TypeSerializer(typeof(CorporateActionsIpoReportTemplateJsonSerializer), "json")]
    [Key("ReportTemplateId")]
    public class CorporateActionsIpoReportTemplate : ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsIpoCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsIpoCondition Condition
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
}
