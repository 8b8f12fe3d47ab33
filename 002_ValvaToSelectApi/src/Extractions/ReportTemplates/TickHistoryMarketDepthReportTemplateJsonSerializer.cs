/*
 * Converts TickHistoryMarketDepthReportTemplate objects to and from OData JSON. On writing,
 * SerializeProperties emits each property in a fixed order, filtered by the context's patch flag
 * and serializer options. It hands nested header, trailer and content-field lists and the
 * condition to serializers taken from the context's factory. On reading, GetBuilderProvider
 * returns a builder whose Add receives one named value at a time and assigns it to a template
 * created on first use. GetObjectValueBuilderProvider supplies the builders for the nested values
 * that Add then collects or casts.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// The template's TypeSerializer attribute names this class for the "json" format.
    /// </summary>
    internal class TickHistoryMarketDepthReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate>
    {
        /// <summary>
        /// Every property passes one gate: it is written when the call is not a patch, or when the
        /// template reports that property as changed. Read-only fields, enums at zero and null
        /// lists add further rules below.
        /// </summary>
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch the tracker is null and every gate passes, so the full object is
            // written. In a patch the template itself answers HasPropertyChanged, so a patch that
            // only renamed the template writes just Name from this method.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount sit inside this
            // option check. When SerializeReadOnlyProperties is off they are left out even if
            // changed; when it is on they still pass through the patch gate.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                // Booleans have no default check, so false is written just like true whenever the
                // gate passes.
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CompressionType"))
            {
                // An enum at its zero value is dropped unless SerializeDefaultEnums is set, and
                // any other value is written as its ToString name. For example, CompressionType 0
                // with the option off writes no CompressionType key at all.
                if (value.CompressionType == 0)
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
                if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("OutputFormat"))
            {
                if (value.OutputFormat == 0)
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
                if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Delimiter"))
            {
                if (value.Delimiter == 0)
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

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DeliveryType"))
            {
                if (value.DeliveryType == 0)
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

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null test, so a null Headers list
                // becomes an explicit JSON null rather than a missing key, and an empty list
                // becomes an empty array.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField h in value.Headers)
                    {
                        // Each element picks its serializer by runtime type, so a subclass of
                        // ReportHeaderField is written by its own serializer. A null element falls
                        // back to the ReportHeaderField serializer and is passed as null. The
                        // declared element type goes in as the fourth argument, with no selection.
                        serializerContext.TypeSerializerFactory.GetSerializer(h != null ? h.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, h, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                    }

                    writer.EndArray();
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField h in value.Trailers)
                    {
                        // Trailers use the same ReportHeaderField element type and the same
                        // per-element serializer lookup as Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer(h != null ? h.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, h, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                    }

                    writer.EndArray();
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField h in value.ContentFields)
                    {
                        // Content fields follow the same pattern with ContentField as the fallback
                        // and declared type.
                        serializerContext.TypeSerializerFactory.GetSerializer(h != null ? h.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").Serialize(serializerContext, h, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null);
                    }

                    writer.EndArray();
                }
            }

            if ((dssChangeTracking != null) && dssChangeTracking.HasPropertyChanged("Schedules"))
            {
            }

            // Condition, name and value, is written only when it is included.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Condition"))
            {
                // As with the lists, the name is written first and the value, null included, is
                // passed on, so what appears for a null condition depends on that serializer.
                writer.NamedProperty("Condition");

                // The runtime type of the condition selects the serializer;
                // TickHistoryMarketDepthCondition is used only when Condition is null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition), null);
            }
        }

        /// <summary>
        /// Entry point for reading. Each call creates a new builder, passing the context and
        /// existingObject to the base builder.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TickHistoryMarketDepthReportTemplateJsonSerializer.TickHistoryMarketDepthReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// The parser feeds this builder one property at a time through Add and asks
        /// GetObjectValueBuilderProvider for builders of nested values.
        /// </summary>
        public class TickHistoryMarketDepthReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate>
        {
            /// <summary>
            /// The base receives TickHistoryMarketDepthReportTemplate as the target type alongside
            /// the caller's existing object.
            /// </summary>
            public TickHistoryMarketDepthReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TickHistoryMarketDepthReportTemplate), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A template is created only while Value is still null, so later Add calls set
                // properties on the same object instead of starting over.
                this.Value = this.Value ?? new TickHistoryMarketDepthReportTemplate();
                // C# string switches match names exactly and case-sensitively. Each handled name
                // converts the raw value, assigns it, hands this builder back through
                // oDataObjectBuilder and returns true.
                switch (name)
                {
                    case "ReportTemplateId":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).CompressionType = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).OutputFormat = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Delimiter = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).DeliveryType = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((TickHistoryMarketDepthReportTemplate)this.Value).Headers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((TickHistoryMarketDepthReportTemplate)this.Value).Trailers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((TickHistoryMarketDepthReportTemplate)this.Value).ContentFields, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Type = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((TickHistoryMarketDepthReportTemplate)this.Value).Schedules, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((TickHistoryMarketDepthReportTemplate)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Names not listed here go to the base builder, which is told whether to throw
                    // on failure by the caller's throwOnException.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Supplies the builder for a nested value under a key. Each listed key asks the
            /// factory for the json serializer of its element or object type and takes a new
            /// builder from it with no existing object. Any other key goes to the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        // Headers and Trailers both build their elements with the
                        // ReportHeaderField serializer.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Trailers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "ContentFields":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Type":
                        // The raw value that Add casts for "Type" comes through this
                        // ReportTemplateType builder.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Schedules":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Condition":
                        // Unlike on writing, the serializer here comes from the declared type
                        // TickHistoryMarketDepthCondition, because no condition object exists yet
                        // to supply a runtime type.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition), "json").GetBuilderProvider(base.SerializerContext, null);
                    default:
                        // Keys without a nested type, such as Name or Delimiter, are left to the
                        // base builder.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
