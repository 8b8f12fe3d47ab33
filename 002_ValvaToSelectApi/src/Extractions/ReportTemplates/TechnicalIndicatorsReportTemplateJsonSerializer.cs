/*
 * Converts TechnicalIndicatorsReportTemplate objects to and from OData JSON. Writing goes through
 * SerializeProperties, which emits each property as a named JSON value in a fixed order. Four
 * properties (ReportTemplateId, CreateDate, LastChangedDate, ReportFieldCount) are written only
 * when SerializeReadOnlyProperties is on, the four enums are dropped at their default value unless
 * SerializeDefaultEnums is on, and in a patch only properties the object reports as changed are
 * written. Reading starts at GetBuilderProvider, whose nested builder takes parsed properties one
 * at a time through Add, converts them with the context's PrimitiveValueFormatter and sets them on
 * a single template instance. Collection items and the Type object are handed to the builders of
 * their own serializers, looked up by type and the "json" format key.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Linq;

    internal class TechnicalIndicatorsReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TechnicalIndicatorsReportTemplate>
    {
        /// <summary>
        /// Each property passes up to three independent gates: change tracking in a patch, the
        /// SerializeReadOnlyProperties option for four properties, and the SerializeDefaultEnums
        /// option for the four enums. Example: in a patch on a change-tracking template where only
        /// Name changed, every HasPropertyChanged check except Name's fails, so the written object
        /// holds just Name.
        /// </summary>
        protected override void SerializeProperties(TechnicalIndicatorsReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Null here means "write everything": it is null outside a patch, and also in a patch
            // when the template does not implement IDssChangeTracking, so such a patch carries
            // every property that passes the option checks.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            // The option check wraps the change check, so with the option off ReportTemplateId is
            // never written, whether it changed or not.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // Booleans have no default omission, so false is written just like true.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CompressionType"))
            {
                // Zip counts as the default CompressionType: it is written only when
                // SerializeDefaultEnums is on, while any other value is always written once the
                // change check passes. Example: Zip with the option off leaves CompressionType out
                // of the JSON entirely rather than writing a value.
                if (value.CompressionType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType.Zip)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                       // Enums are written as the string from ToString(), which is the member name
                       // rather than the numeric value.
                       writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // Same gating as ReportTemplateId: the option must be on and, in a patch, the date
            // must be marked as changed.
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
            // Name, Destination and TemplateTypeCode go straight to NamedString with no default or
            // null check, so rendering a null string is left to the writer.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                // CommaSeparatedValues is treated as the default for OutputFormat; same omission rule as
                // CompressionType.
                if (value.OutputFormat == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat.CommaSeparatedValues)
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

                // ReportFieldCount is written only under SerializeReadOnlyProperties, yet Add
                // still accepts it on input.
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
                // None is treated as the default Delimiter and is dropped unless
                // SerializeDefaultEnums is on.
                if (value.Delimiter == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter.None)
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
                // None is treated as the default DeliveryType and is dropped unless
                // SerializeDefaultEnums is on.
                if (value.DeliveryType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType.None)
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
            // The property name is always written first, then either a JSON null or an array, so a
            // null list and an empty list stay distinct: null gives "Headers": null, while an
            // empty list gives "Headers": [].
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
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Headers)
                    {
                        // Each element's serializer is chosen by its runtime type, so a subclass
                        // of ReportHeaderField is written by its own serializer; a null element
                        // falls back to the declared ReportHeaderField serializer, since GetType
                        // cannot be called on null.
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            // Trailers use the same declared element type and the same null-or-array handling as
            // Headers.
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
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            // ContentFields follows the same null-or-array pattern, with ContentField as the
            // declared element type and fallback for null items.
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
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField item in value.ContentFields)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Schedules"))
            {
            }
        }

        /// <summary>
        /// Entry point for reading JSON: every call returns a new builder, which receives
        /// existingObject through its base constructor.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TechnicalIndicatorsReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builds one TechnicalIndicatorsReportTemplate from parsed name/value pairs; the object
        /// lives in the inherited Value property, so each builder instance fills a single template.
        /// </summary>
        public class TechnicalIndicatorsReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TechnicalIndicatorsReportTemplate>
        {
            public TechnicalIndicatorsReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TechnicalIndicatorsReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Returns true when the name is one of this type's properties and sets
            /// oDataObjectBuilder to this builder, so the caller keeps feeding the same builder;
            /// any other name goes to the base Add together with throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A new template is created only when Value is still null, on the first property,
                // and is then reused, so all later properties land on the same instance; an object
                // already in Value is updated in place.
                this.Value = this.Value ?? new TechnicalIndicatorsReportTemplate();
            switch(name)
            {
                // Properties the serializer writes only under SerializeReadOnlyProperties
                // (ReportTemplateId, CreateDate, LastChangedDate, ReportFieldCount) are still
                // accepted here and overwrite the current value.
                case "ReportTemplateId":
                    ((TechnicalIndicatorsReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                case "ShowColumnHeaders":
                    ((TechnicalIndicatorsReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                    oDataObjectBuilder = this;
                    return true;
                // A CompressionType absent from the JSON never reaches this case, so the property
                // keeps whatever value the object already had; this matters because the serializer
                // leaves out Zip unless SerializeDefaultEnums is on.
                case "CompressionType":
                    ((TechnicalIndicatorsReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                    oDataObjectBuilder = this;
                    return true;
                case "CreateDate":
                    ((TechnicalIndicatorsReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                    oDataObjectBuilder = this;
                    return true;
                case "LastChangedDate":
                    ((TechnicalIndicatorsReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                    oDataObjectBuilder = this;
                    return true;
                case "Name":
                    ((TechnicalIndicatorsReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                case "OutputFormat":
                    ((TechnicalIndicatorsReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                    oDataObjectBuilder = this;
                    return true;
                case "ReportFieldCount":
                    ((TechnicalIndicatorsReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                    oDataObjectBuilder = this;
                    return true;
                case "Delimiter":
                    ((TechnicalIndicatorsReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                    oDataObjectBuilder = this;
                    return true;
                case "DeliveryType":
                    ((TechnicalIndicatorsReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                    oDataObjectBuilder = this;
                    return true;
                case "Destination":
                    ((TechnicalIndicatorsReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                case "TemplateTypeCode":
                    ((TechnicalIndicatorsReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                // The current list is passed to ConvertToCollection together with the parsed
                // value, and the result is cast to DssCollection; a non-null result of any other
                // type makes the cast throw InvalidCastException.
                case "Headers":
                    
                    ((TechnicalIndicatorsReportTemplate)this.Value).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>((((TechnicalIndicatorsReportTemplate)this.Value).Headers), value);
                    oDataObjectBuilder = this;
                    return true;
                case "Trailers":
                    
                    ((TechnicalIndicatorsReportTemplate)this.Value).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>((((TechnicalIndicatorsReportTemplate)this.Value).Trailers), value);
                    oDataObjectBuilder = this;
                    return true;
                case "ContentFields":
                    
                    ((TechnicalIndicatorsReportTemplate)this.Value).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>((((TechnicalIndicatorsReportTemplate)this.Value).ContentFields), value);
                    oDataObjectBuilder = this;
                    return true;
                // Unlike the other cases, Type is cast straight from value with no formatter call,
                // so value must already be a ReportTemplateType, such as one built by the provider
                // GetObjectValueBuilderProvider returns for the "Type" key.
                case "Type":
                    ((TechnicalIndicatorsReportTemplate)this.Value).Type = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                    oDataObjectBuilder = this;
                    return true;
                // Schedules use the same merge-and-cast pattern as Headers, but the result must be
                // a DssDataServiceCollection of Schedule rather than a DssCollection.
                case "Schedules":
                    
                    ((TechnicalIndicatorsReportTemplate)this.Value).Schedules = (ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>((((TechnicalIndicatorsReportTemplate)this.Value).Schedules), value);
                    oDataObjectBuilder = this;
                    return true;
            }
            // throwOnException is forwarded so the base call honours the caller's choice.
            return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Maps each nested-valued key to the builder provider of its element type's "json"
            /// serializer, so collection items and the Type object are parsed by their own
            /// builders; each call asks the factory again, and nothing is cached.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Headers and Trailers share the ReportHeaderField builder, which matches the
                    // element type the serializer declares when writing them.
                    case "Headers":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "Trailers":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "ContentFields":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(this.SerializerContext);
                    case "Type":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext);
                    case "Schedules":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext);
                }
                // Keys with no nested type listed above, scalar properties among them, fall
                // through to the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
