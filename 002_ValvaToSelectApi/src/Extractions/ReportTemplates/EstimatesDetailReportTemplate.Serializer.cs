/*
 * Converts EstimatesDetailReportTemplate objects to and from JSON. When writing, plain values are
 * written directly. ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written
 * only if SerializeReadOnlyProperties is set. Enums are left out at their default unless
 * SerializeDefaultEnums is set. Headers, Trailers, ContentFields and Condition are handed to
 * serializers looked up in the context's TypeSerializerFactory. For a patch, only properties the
 * object reports as changed are written. When reading, the builder's Add method stores each parsed
 * value on one template instance, and GetObjectValueBuilderProvider supplies the builders the
 * parser needs for nested objects and collection elements.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class EstimatesDetailReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<EstimatesDetailReportTemplate>
    {
        
        protected override void SerializeProperties(EstimatesDetailReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // For a patch the template must implement IDssChangeTracking, or the explicit cast
            // throws. Otherwise the variable stays null and every change check passes.
            IDssChangeTracking changedMarkEntity = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            // Read-only properties need both tests to pass, the option first and then the change
            // check. For example, a patch that marks ReportTemplateId as changed still leaves it
            // out when SerializeReadOnlyProperties is off.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ShowColumnHeaders"))
            {
                // Booleans are written whenever they pass the change check, false included.
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("CompressionType"))
            {
                // A CompressionType at its default (zero) value is omitted unless
                // SerializeDefaultEnums is set; both branches write the same enum name.
                if ((value.CompressionType != default(ReportCompressionType)))
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("CreateDate"))
                {
                    // CreateDate is written as a DateTimeOffset value under the same read-only
                    // rule as ReportTemplateId, so default output without the option has no
                    // timestamps.
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("OutputFormat"))
            {
                // OutputFormat, Delimiter and DeliveryType all follow the default-enum rule. With
                // the option off, a template whose Delimiter is at its zero member produces no
                // Delimiter key.
                if ((value.OutputFormat != default(ReportOutputFormat)))
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ReportFieldCount"))
                {
                    // ReportFieldCount is read-only output only. There is no default test, so 0 is
                    // written when the option is on.
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Delimiter"))
            {
                if ((value.Delimiter != default(ReportDelimiter)))
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("DeliveryType"))
            {
                if ((value.DeliveryType != default(ReportDeliveryType)))
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Destination"))
            {
                // Destination and TemplateTypeCode are written as plain strings with no null test
                // here; the writer decides how a null string is rendered.
                writer.NamedString("Destination", value.Destination);
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null test, so Headers always appears
                // once it passes the change check, as either null or an array.
                writer.NamedProperty("Headers");
                if (((value.Headers == null) 
                            == true))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField element in value.Headers)
                    {
                        // The serializer is chosen by each element's runtime type, so a subclass
                        // of ReportHeaderField is written by its own serializer. A null element
                        // falls back to the declared type's serializer and is passed as null. The
                        // declared type is also passed as the last argument.
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) 
                                        ? element.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, element, writer, typeof(ReportHeaderField));
                    }
                    writer.EndArray();
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (((value.Trailers == null) 
                            == true))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Trailers hold the same element type as Headers and go through the same
                    // per-element serializer lookup.
                    foreach (ReportHeaderField element in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) 
                                        ? element.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, element, writer, typeof(ReportHeaderField));
                    }
                    writer.EndArray();
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (((value.ContentFields == null) 
                            == true))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ContentField element in value.ContentFields)
                    {
                        // ContentFields elements use the same lookup, keyed on ContentField as the
                        // declared and fallback type.
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) 
                                        ? element.GetType() : typeof(ContentField)), "json", false).Serialize(serializerContext, element, writer, typeof(ContentField));
                    }
                    writer.EndArray();
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Schedules"))
            {
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("Condition"))
            {
                // Condition is written as a single nested object, not an array. A null Condition
                // is still handed to the EstimatesDetailCondition serializer, which decides what
                // to write.
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) 
                                ? value.Condition.GetType() : typeof(EstimatesDetailCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(EstimatesDetailCondition));
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // The builder receives the context and existingObject unchanged; no state is kept on
            // this serializer between calls.
            return new EstimatesDetailReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        public class EstimatesDetailReportTemplateObjectBuilder : JsonObjectBuilderBase<EstimatesDetailReportTemplate>
        {
            
            public EstimatesDetailReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(EstimatesDetailReportTemplate), existingObject)
            {
            }
            
            /// <summary>
            /// Each recognised name stores the converted value, points oDataObjectBuilder back to
            /// this builder and returns true, so the parser keeps sending the rest of the object
            /// here.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created only if none is held yet, so every Add for one JSON
                // object fills the same instance.
                this.Value = (this.Value ?? new EstimatesDetailReportTemplate());
                switch (name)
                {
                    case "ReportTemplateId":
                        ((EstimatesDetailReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((EstimatesDetailReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((EstimatesDetailReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((EstimatesDetailReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((EstimatesDetailReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((EstimatesDetailReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((EstimatesDetailReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((EstimatesDetailReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((EstimatesDetailReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((EstimatesDetailReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((EstimatesDetailReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((EstimatesDetailReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((EstimatesDetailReportTemplate)this.Value).Headers = ((DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesDetailReportTemplate)this.Value).Headers, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((EstimatesDetailReportTemplate)this.Value).Trailers = ((DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EstimatesDetailReportTemplate)this.Value).Trailers, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((EstimatesDetailReportTemplate)this.Value).ContentFields = ((DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((EstimatesDetailReportTemplate)this.Value).ContentFields, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((EstimatesDetailReportTemplate)this.Value).Type = ((ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((EstimatesDetailReportTemplate)this.Value).Schedules = ((DssDataServiceCollection<Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Extractions.Schedules.Schedule>(((EstimatesDetailReportTemplate)this.Value).Schedules, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((EstimatesDetailReportTemplate)this.Value).Condition = ((EstimatesDetailCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognised names go to the base builder with throwOnException, which
                        // decides whether they are rejected.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            /// <summary>
            /// Each nested key gets the builder of the serializer registered for its declared type,
            /// with no existing object, because no instance exists yet while parsing. Headers and
            /// Trailers share the ReportHeaderField builder.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                    case "Trailers":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                    case "ContentFields":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                    case "Type":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                    case "Schedules":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                    case "Condition":
                        return ((IODataBuilderProvider)(this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EstimatesDetailCondition), "json", false).GetBuilderProvider(this.SerializerContext, null)));
                }
                // Keys with no nested builder, including the plain-value properties, fall back to
                // the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
