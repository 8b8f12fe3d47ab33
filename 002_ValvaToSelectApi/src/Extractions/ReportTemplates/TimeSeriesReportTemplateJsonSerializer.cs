/*
 * Converts a TimeSeriesReportTemplate to and from OData JSON. On writing, SerializeProperties goes
 * through the template's properties in a fixed order and emits each one as a named value on an
 * IODataWriter. In a patch context only the properties the object reports as changed are written,
 * and read-only ones also need SerializeReadOnlyProperties. Nested headers, trailers, content
 * fields and the condition are handed to serializers that TypeSerializerFactory returns. On
 * reading, GetBuilderProvider returns a TimeSeriesReportTemplateObjectBuilder: its Add is called
 * with each property name and value, and its GetObjectValueBuilderProvider supplies builders for
 * the nested values that Add then receives already built.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// A property with no write block below is never emitted for this type. A property with no case
    /// in the builder's Add is handed on to the base builder.
    /// </summary>
    internal class TimeSeriesReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TimeSeriesReportTemplate>
    {
        protected override void SerializeProperties(TimeSeriesReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch, domain is null and every `domain == null` test passes, so the whole
            // object is written. In a patch, the template itself answers HasPropertyChanged. For
            // example, if only Name reports a change, "Name" is the only pair written.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking domain = serializerContext.IsPatch ? value : default(global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking);
            // Read-only properties need both the option and the change test. With the option off,
            // ReportTemplateId is left out even from a full, non-patch write.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((domain == null) || (domain.HasPropertyChanged("ReportTemplateId")))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // Booleans have no default-skipping the way enums do, so false is written as readily
            // as true.
            if ((domain == null) || (domain.HasPropertyChanged("ShowColumnHeaders")))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if ((domain == null) || (domain.HasPropertyChanged("CompressionType")))
            {
                // An enum at its default (None here) is left out unless SerializeDefaultEnums is
                // set, so a patch that resets CompressionType to None sends nothing for it by
                // default. Any other value is always written as its enum name.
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
            // CreateDate follows the same two-step gate as ReportTemplateId.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((domain == null) || (domain.HasPropertyChanged("CreateDate")))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            // LastChangedDate is gated the same way as CreateDate.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((domain == null) || (domain.HasPropertyChanged("LastChangedDate")))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            // Name goes to the writer as it is, null included. How a null string is rendered is
            // left to NamedString.
            if ((domain == null) || (domain.HasPropertyChanged("Name")))
            {
                writer.NamedString("Name", value.Name);
            }
            if ((domain == null) || (domain.HasPropertyChanged("OutputFormat")))
            {
                // CommaSeparatedValues is the default that is left out here; any other format is written by name.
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
            // Zero is written like any other count. The only things that leave ReportFieldCount
            // out are the read-only option and the change test.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((domain == null) || (domain.HasPropertyChanged("ReportFieldCount")))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if ((domain == null) || (domain.HasPropertyChanged("Delimiter")))
            {
                // None is the default that is left out here, so a delimiter changed back to None
                // is not sent unless SerializeDefaultEnums is set.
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
            if ((domain == null) || (domain.HasPropertyChanged("DeliveryType")))
            {
                // None is the default that is left out here, as with CompressionType.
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
            // Destination and TemplateTypeCode are plain strings with no default-skipping.
            if ((domain == null) || (domain.HasPropertyChanged("Destination")))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if ((domain == null) || (domain.HasPropertyChanged("TemplateTypeCode")))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if ((domain == null) || (domain.HasPropertyChanged("Headers")))
            {
                // The property name is written first, and exactly one value must follow it: either
                // a JSON null or an array. Writing the array without the name first would leave an
                // unnamed value inside the object.
                writer.NamedProperty("Headers");
                // A null collection becomes JSON null. An empty collection instead gives
                // BeginArray and EndArray with nothing between them, so the two cases stay
                // distinct in the output.
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField element in value.Headers)
                    {
                        // The serializer is chosen by each element's runtime type, so a subclass
                        // of ReportHeaderField is written by its own serializer. A null element
                        // falls back to the declared type's serializer and is passed in as null.
                        // The declared type is always given to Serialize as well.
                        serializerContext.TypeSerializerFactory.GetSerializer(((element != null) ? element.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)), "json").Serialize(serializerContext, element, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((domain == null) || (domain.HasPropertyChanged("Trailers")))
            {
                // Trailers are ReportHeaderField items too, and they follow the same null-or-array
                // pattern and per-element lookup as Headers.
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField element1 in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((element1 != null) ? element1.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)), "json").Serialize(serializerContext, element1, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((domain == null) || (domain.HasPropertyChanged("ContentFields")))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField element2 in value.ContentFields)
                    {
                        // ContentField elements use the same runtime-type lookup, falling back to
                        // ContentField when an element is null.
                        serializerContext.TypeSerializerFactory.GetSerializer(((element2 != null) ? element2.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField)), "json").Serialize(serializerContext, element2, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((domain == null) || (domain.HasPropertyChanged("Schedules")))
            {
            }
            if ((domain == null) || (domain.HasPropertyChanged("Condition")))
            {
                // Condition is a single object, not an array, and there is no null branch here.
                writer.NamedProperty("Condition");
                // A null Condition is still sent to the TimeSeriesCondition serializer with a null
                // value. What appears after the "Condition" name is then decided by that
                // serializer.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)), "json").Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition), null, false);
            }
        }
        
        /// <summary>
        /// A new builder is created on every call, so parses share no builder state. existingObject
        /// is handed to the base builder unchanged.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplateJsonSerializer.TimeSeriesReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Builds a TimeSeriesReportTemplate one JSON property at a time. Scalars are converted
        /// through the context's PrimitiveValueFormatter, while nested values come from the
        /// builders that GetObjectValueBuilderProvider hands out.
        /// </summary>
        public class TimeSeriesReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate>
        {
            public TimeSeriesReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate), existingObject)
            {
            }
            
            /// <summary>
            /// Each handled name sets oDataObjectBuilder to this builder and returns true, so the
            /// next property is added to the same object. Only unlisted names reach the base.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // This must run before the switch, because every case casts Value and sets a
                // property on it. If Value already holds an object, incoming properties are
                // written into that object instead of a new one.
                this.Value = ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value == null ? this.Value = new ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate() : this.Value));
                // Matching is an exact, case-sensitive string comparison. A JSON name such as
                // "name" misses the "Name" case and goes to the default branch.
                switch (name)
                {
                    case "ReportTemplateId":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The write side leaves out CompressionType when it is None unless
                    // SerializeDefaultEnums is set. When it is left out, this case never runs and
                    // the property keeps whatever value the object already had.
                    case "CompressionType":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // CreateDate, LastChangedDate, ReportTemplateId and ReportFieldCount are gated
                    // as read-only when writing, but they are accepted here like any other
                    // property.
                    case "CreateDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // OutputFormat, Delimiter and DeliveryType are converted the same way as
                    // CompressionType, so each one left out on write also keeps its prior value.
                    case "OutputFormat":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The formatter is given both the current collection and the incoming value.
                    // Its result is cast to DssCollection, and that cast throws
                    // InvalidCastException if the formatter returns another collection type.
                    case "Headers":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Headers = ((ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Headers, value)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Trailers = ((ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Trailers, value)));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).ContentFields = ((ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).ContentFields, value)));
                        oDataObjectBuilder = this;
                        return true;
                    // Type is not converted through the formatter. The value must already be a
                    // ReportTemplateType, as built by the provider returned for the "Type" key, or
                    // the cast throws.
                    case "Type":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Type = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules are cast to DssDataServiceCollection rather than DssCollection, so
                    // the formatter must return that type for this property.
                    case "Schedules":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Schedules = ((DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Schedules, value)));
                        oDataObjectBuilder = this;
                        return true;
                    // Like Type, Condition is taken by a direct cast. The value must already be
                    // the TimeSeriesCondition built by the provider returned for the "Condition"
                    // key.
                    case "Condition":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate)(this.Value)).Condition = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed here go to the base builder with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            /// <summary>
            /// Called for keys whose JSON value is an object or array that needs its own builder.
            /// Each provider is asked for with a null existing object, so nested values are built
            /// fresh and not merged into what the template already holds.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                global::System.String propertyName = key;
                if (propertyName == "Headers")
                {
                    // The lookup uses the declared element type, ReportHeaderField. The write
                    // side, by contrast, uses each element's runtime type. Headers and Trailers
                    // get the same kind of provider.
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                if (propertyName == "Trailers")
                {
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                if (propertyName == "ContentFields")
                {
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                if (propertyName == "Type")
                {
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                if (propertyName == "Schedules")
                {
                    // The provider for Schedules comes from the Schedule serializer, which matches
                    // the element type that the Schedules case in Add converts to.
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                if (propertyName == "Condition")
                {
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                // Keys not listed above, including the scalar properties, get whatever provider
                // the base builder gives.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
