#pragma warning disable CS1591

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    internal class CorporateActionsIsoConditionJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsIsoCondition>
    {
        protected override void SerializeProperties(CorporateActionsIsoCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                if (value.ReportDateRangeType == ReportDateRangeType.NoRange)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsPreviousDays"))
            {
                writer.NamedInt32("PendingEventsPreviousDays", value.PendingEventsPreviousDays);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsPreviousMonths"))
            {
                writer.NamedInt32("PendingEventsPreviousMonths", value.PendingEventsPreviousMonths);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsHours"))
            {
                writer.NamedInt32("PendingEventsHours", value.PendingEventsHours);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PendingEventsMinutes"))
            {
                writer.NamedInt32("PendingEventsMinutes", value.PendingEventsMinutes);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportIsoEvents"))
            {
                writer.NamedProperty("ReportIsoEvents");

                if (value.ReportIsoEvents == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ReportIsoEvents)
                    {
                        writer.String(item.ToString());
                    }
                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("CorporateActionsStandardYearType"))
            {
                if (value.CorporateActionsStandardYearType == CorporateActionsStandardYearType.Current)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("CorporateActionsStandardYearType", value.CorporateActionsStandardYearType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("CorporateActionsStandardYearType", value.CorporateActionsStandardYearType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeNonPendingEvents"))
            {
                writer.NamedBoolean("IncludeNonPendingEvents", value.IncludeNonPendingEvents);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("GrossAmountOnlyForPaymentEvents"))
            {
                writer.NamedBoolean("GrossAmountOnlyForPaymentEvents", value.GrossAmountOnlyForPaymentEvents);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeNilPaidFromPaymentEvents"))
            {
                writer.NamedBoolean("ExcludeNilPaidFromPaymentEvents", value.ExcludeNilPaidFromPaymentEvents);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeCusipCinsIn35B"))
            {
                writer.NamedBoolean("IncludeCusipCinsIn35B", value.IncludeCusipCinsIn35B);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Wrap35BLines"))
            {
                writer.NamedBoolean("Wrap35BLines", value.Wrap35BLines);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CorporateActionsIsoConditionObjectBuilder(serializerContext, existingObject);
        }

        public class CorporateActionsIsoConditionObjectBuilder : JsonObjectBuilderBase<CorporateActionsIsoCondition>
        {
            public CorporateActionsIsoConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (CorporateActionsIsoCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var objAsInterface = this.Value ?? new CorporateActionsIsoCondition();
                this.Value = objAsInterface;

                switch (name)
                {
                    case "ReportDateRangeType":
                        ((CorporateActionsIsoCondition)this.Value).ReportDateRangeType = (ReportDateRangeType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsPreviousDays":
                        ((CorporateActionsIsoCondition)this.Value).PendingEventsPreviousDays = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsPreviousMonths":
                        ((CorporateActionsIsoCondition)this.Value).PendingEventsPreviousMonths = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsHours":
                        ((CorporateActionsIsoCondition)this.Value).PendingEventsHours = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PendingEventsMinutes":
                        ((CorporateActionsIsoCondition)this.Value).PendingEventsMinutes = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportIsoEvents":
                        ((CorporateActionsIsoCondition)this.Value).ReportIsoEvents = (ValvaTo.Select.Core.RestApi.DssCollection<ReportIsoEventType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportIsoEventType>(((CorporateActionsIsoCondition)this.Value).ReportIsoEvents, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CorporateActionsStandardYearType":
                        ((CorporateActionsIsoCondition)this.Value).CorporateActionsStandardYearType = (CorporateActionsStandardYearType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CorporateActionsStandardYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeNonPendingEvents":
                        ((CorporateActionsIsoCondition)this.Value).IncludeNonPendingEvents = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "GrossAmountOnlyForPaymentEvents":
                        ((CorporateActionsIsoCondition)this.Value).GrossAmountOnlyForPaymentEvents = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeNilPaidFromPaymentEvents":
                        ((CorporateActionsIsoCondition)this.Value).ExcludeNilPaidFromPaymentEvents = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IncludeCusipCinsIn35B":
                        ((CorporateActionsIsoCondition)this.Value).IncludeCusipCinsIn35B = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Wrap35BLines":
                        ((CorporateActionsIsoCondition)this.Value).Wrap35BLines = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ReportIsoEvents":
                        return new JsonPrimitiveSerializer<ReportIsoEventType>(
                                            (IPrimitiveValueFormatter formatter, object parsedValue) => { return formatter.ConvertToEnum<ReportIsoEventType>(parsedValue); })
                                                .GetBuilderProvider(this.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    [Microsoft.OData.Client.EntitySetAttribute("CorporateActionsStandardReportTemplates")]
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(CorporateActionsStandardReportTemplateJsonSerializer), ODataFormat.Json)]
    /// <summary>
    /// Model used to create a Corporate Actions Standard
    /// </summary>
    public class CorporateActionsStandardReportTemplate : ReportTemplate
    {
        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsStandardCondition _Condition;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsStandardCondition Condition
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

    internal class CorporateActionsStandardReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsStandardReportTemplate>
    {
        protected override void SerializeProperties(CorporateActionsStandardReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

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

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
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

            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType"))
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

            if (changeTracking == null || changeTracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Headers"))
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
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), ODataFormat.Json)
                            .Serialize(serializerContext, item, writer, typeof(ReportHeaderField));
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
                    foreach (var item in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ReportHeaderField), ODataFormat.Json)
                            .Serialize(serializerContext, item, writer, typeof(ReportHeaderField));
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
                    foreach (var item in value.ContentFields)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(ContentField), ODataFormat.Json)
                            .Serialize(serializerContext, item, writer, typeof(ContentField));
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

                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(CorporateActionsStandardCondition), ODataFormat.Json)
                    .Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsStandardCondition));
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CorporateActionsStandardReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        public class CorporateActionsStandardReportTemplateObjectBuilder : JsonObjectBuilderBase<CorporateActionsStandardReportTemplate>
        {
            public CorporateActionsStandardReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (CorporateActionsStandardReportTemplate), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var objAsInterface = this.Value ?? new CorporateActionsStandardReportTemplate();
                this.Value = objAsInterface;

                switch (name)
                {
                    case "ReportTemplateId":
                        ((CorporateActionsStandardReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((CorporateActionsStandardReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((CorporateActionsStandardReportTemplate)this.Value).CompressionType = (ReportCompressionType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((CorporateActionsStandardReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((CorporateActionsStandardReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((CorporateActionsStandardReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((CorporateActionsStandardReportTemplate)this.Value).OutputFormat = (ReportOutputFormat)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((CorporateActionsStandardReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((CorporateActionsStandardReportTemplate)this.Value).Delimiter = (ReportDelimiter)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((CorporateActionsStandardReportTemplate)this.Value).DeliveryType = (ReportDeliveryType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((CorporateActionsStandardReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((CorporateActionsStandardReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((CorporateActionsStandardReportTemplate)this.Value).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((CorporateActionsStandardReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((CorporateActionsStandardReportTemplate)this.Value).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((CorporateActionsStandardReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((CorporateActionsStandardReportTemplate)this.Value).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((CorporateActionsStandardReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((CorporateActionsStandardReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((CorporateActionsStandardReportTemplate)this.Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((CorporateActionsStandardReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((CorporateActionsStandardReportTemplate)this.Value).Condition = (CorporateActionsStandardCondition)value;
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
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CorporateActionsStandardCondition), ODataFormat.Json)
                            .GetBuilderProvider(this.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
#pragma warning restore 1591
