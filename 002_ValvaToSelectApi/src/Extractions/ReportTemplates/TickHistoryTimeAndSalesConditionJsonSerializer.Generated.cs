/*
 * Converts a TickHistoryTimeAndSalesReportTemplate to and from OData JSON. SerializeProperties
 * writes properties in a fixed order. It skips read-only ones unless the options ask for them,
 * skips unchanged ones during a PATCH, and writes enums as names unless they hold their default
 * value. It hands the header, trailer and content-field lists and the Condition object to
 * serializers looked up by runtime type. For reading, GetBuilderProvider returns a
 * TickHistoryTimeAndSalesReportTemplateObjectBuilder: its Add sets one property per parsed name,
 * and its GetObjectValueBuilderProvider supplies builders for nested objects and collections,
 * whose results Add then casts to the declared types.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// There are no comments for TickHistoryTimeAndSalesReportTemplateJsonSerializer.
    /// </summary>
    internal class TickHistoryTimeAndSalesReportTemplateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate>
    {
        /// <summary>
        /// Writes members in the order of the branches below. The JSON member names are string
        /// literals that must match what Add in the builder switches on for a write/read round trip
        /// to work.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a PATCH the template itself acts as the change tracker, so only properties
            // reported by HasPropertyChanged are written. Otherwise changeTracking is null, every
            // change check below passes and all eligible properties are written. For example, with
            // IsPatch true and only Name changed, the body holds just Name.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are gated by
            // SerializeReadOnlyProperties before the change check. With that option off they are
            // never written, even in a full write.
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
                // Enums are written as their name via ToString. A value equal to the type's
                // default is omitted unless SerializeDefaultEnums is set. For example, a default
                // CompressionType with the option off produces no CompressionType member at all.
                // OutputFormat, Delimiter and DeliveryType follow the same rule.
                if (value.CompressionType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType) || serializerContext.Options.SerializeDefaultEnums)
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
                // Strings have no default-value gate, unlike the enums, so Name is passed to
                // NamedString whenever the change check passes, null included.
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                if (value.OutputFormat != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    // Integers are also written without a default-value gate, so a
                    // ReportFieldCount of 0 still appears once the read-only option allows it.
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
                if (value.Delimiter != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                if (value.DeliveryType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType) || serializerContext.Options.SerializeDefaultEnums)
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
                // The member name is written before the null test, so a null list appears as an
                // explicit JSON null rather than being dropped.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty list yields an empty array, because the loop writes nothing between
                    // BeginArray and EndArray.
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField header in value.Headers)
                    {
                        // The serializer is chosen by the element's runtime type, so a subclass of
                        // ReportHeaderField is written by its own serializer. A null element falls
                        // back to the declared type's serializer, which then receives the null.
                        global::System.Type headerType = header != null ? header.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField);
                        // Passes the declared element type and a null selection adapter instead of
                        // the selection this method received, so no select/expand filtering is
                        // applied to the elements.
                        serializerContext.TypeSerializerFactory.GetSerializer(headerType, "json", false).Serialize(serializerContext, header, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), (global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter)null, false);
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
                    // Same pattern as Headers; trailers share the ReportHeaderField element type
                    // and its serializer lookup.
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField trailer in value.Trailers)
                    {
                        global::System.Type trailerType = trailer != null ? trailer.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField);
                        serializerContext.TypeSerializerFactory.GetSerializer(trailerType, "json", false).Serialize(serializerContext, trailer, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), (global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter)null, false);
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
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField contentField in value.ContentFields)
                    {
                        // Content fields use the same runtime-type lookup, with ContentField as
                        // both the fallback and the declared type.
                        global::System.Type contentFieldType = contentField != null ? contentField.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField);
                        serializerContext.TypeSerializerFactory.GetSerializer(contentFieldType, "json", false).Serialize(serializerContext, contentField, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), (global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter)null, false);
                    }
                    writer.EndArray();
                }
            }
            // This is the last branch. Type and Schedules, which the builder's Add accepts, have
            // no branch in this method and are never written by it.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // Condition has no null branch of its own. When it is null, the
                // TickHistoryTimeAndSalesCondition serializer is still looked up and given the
                // null value, so that serializer decides how null is rendered.
                global::System.Type conditionType = value.Condition != null ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition);
                serializerContext.TypeSerializerFactory.GetSerializer(conditionType, "json", false).Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition), (global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter)null, false);
            }
        }
        
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created on each call, with existingObject passed on to the base
            // constructor.
            return new TickHistoryTimeAndSalesReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// There are no comments for TickHistoryTimeAndSalesReportTemplateObjectBuilder in the schema.
        /// </summary>
        public class TickHistoryTimeAndSalesReportTemplateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate>
        {
            /// <summary>
            /// Fixes the target type to TickHistoryTimeAndSalesReportTemplate for the base builder.
            /// </summary>
            public TickHistoryTimeAndSalesReportTemplateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A template is created only when Value is still null, so properties are written
                // onto whatever object Value already holds.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate();
                // A C# string switch compares names by exact, case-sensitive match. A name
                // differing only in casing does not match any case here and goes to base.Add.
                switch (name)
                {
                    case "ReportTemplateId":
                        // Primitive values go through the context's PrimitiveValueFormatter, which
                        // converts the parsed value to the property's type.
                        this.Value.ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Setting oDataObjectBuilder to this keeps later properties flowing to the
                        // same builder. Every handled case does this before returning true.
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        this.Value.ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        // Enum properties are converted by ConvertToEnum with the exact enum type
                        // as the type argument, so adding a new enum property needs its own case
                        // with that type.
                        this.Value.CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        this.Value.CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        this.Value.LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        this.Value.Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        this.Value.OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        this.Value.ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        this.Value.Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        this.Value.DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        this.Value.Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        this.Value.TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        // The current Headers collection is cast to ObservableCollection and
                        // passed together with the parsed value to ConvertToCollection. The result
                        // is cast through object to DssCollection, so a mismatched collection type
                        // fails at run time with InvalidCastException rather than at compile time.
                        this.Value.Headers = ((global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.Value.Headers)), value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        this.Value.Trailers = ((global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.Value.Trailers)), value));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        this.Value.ContentFields = ((global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)(this.Value.ContentFields)), value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        // Type and Condition are cast straight from value rather than converted.
                        // The value must already be of that type or the cast throws
                        // InvalidCastException; null passes the cast and clears the property.
                        this.Value.Type = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        // Schedules is the only collection cast to DssDataServiceCollection
                        // instead of DssCollection, following the same pass-existing-then-cast
                        // pattern.
                        this.Value.Schedules = ((global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(this.Value.Schedules)), value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        this.Value.Condition = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition)value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed above are passed to base.Add with throwOnException
                        // unchanged; this builder handles none of them itself.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Collections map to their element type's builder, with Headers and Trailers both
                // using ReportHeaderField. Single objects map to their own type's builder.
                switch (key)
                {
                    case "Headers":
                        // Uses the declared element type, not a runtime type, and passes null as
                        // the existing object for the nested builder provider.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    default:
                        // Keys for primitive properties such as Name are not listed, so they reach
                        // the base implementation.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
