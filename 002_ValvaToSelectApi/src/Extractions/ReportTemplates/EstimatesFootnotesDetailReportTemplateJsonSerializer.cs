/*
 * Converts EstimatesFootnotesDetailReportTemplate objects to and from OData JSON. On write,
 * SerializeProperties emits the properties in a fixed order and filters each one through up to
 * three gates. Read-only properties are written only when SerializeReadOnlyProperties is on. In a
 * patch, a property is written only if the template's change tracking reports it as changed.
 * Default enum values are written only when SerializeDefaultEnums is on. Nested collections and
 * the Condition are handed to serializers fetched from the context's TypeSerializerFactory. On
 * read, GetBuilderProvider returns an object builder: GetObjectValueBuilderProvider supplies child
 * builders for nested arrays and objects, and Add stores each finished name/value pair on a
 * template it creates lazily.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Type-specific JSON serializer. The base class drives the overall write and parse flow and
    /// calls back into SerializeProperties and GetBuilderProvider for the template's own members.
    /// </summary>
    internal class EstimatesFootnotesDetailReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate>
    {
        /// <summary>
        /// Writes the template's members as named JSON properties on a writer that already has an
        /// open object. Keys appear in this method's order. Whether a key appears at all depends on
        /// the context options and, in a patch, on change tracking, so a patch body can hold fewer
        /// keys than a full write.
        /// </summary>
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch, tracking is null, so every "tracking == null ||" test passes and
            // all properties go on to their other checks. In a patch, the template's own change
            // tracking decides. For example, a patch where only Name was set writes the key Name
            // and skips ShowColumnHeaders, OutputFormat and the collections.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // ReportTemplateId has two gates, and both must pass. The read-only option is checked
            // first, and then the change check. So in a patch with the option off, the id is never
            // written, even if it changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((tracking == null) || tracking.HasPropertyChanged("ReportTemplateId")))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (((tracking == null) || tracking.HasPropertyChanged("ShowColumnHeaders")))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            // Enum properties are written as their member names via ToString, not as numbers. With
            // CompressionType None and SerializeDefaultEnums off, the key is left out entirely.
            // Any other value is always written once the change check passes.
            if (((tracking == null) || tracking.HasPropertyChanged("CompressionType")))
            {
                if ((value.CompressionType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType.None))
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
            // CreateDate and LastChangedDate are read-only. Each is guarded separately in the same
            // way as ReportTemplateId, so each can appear or be left out on its own.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((tracking == null) || tracking.HasPropertyChanged("CreateDate")))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((tracking == null) || tracking.HasPropertyChanged("LastChangedDate")))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (((tracking == null) || tracking.HasPropertyChanged("Name")))
            {
                writer.NamedString("Name", value.Name);
            }
            if (((tracking == null) || tracking.HasPropertyChanged("OutputFormat")))
            {
                // CommaSeparatedValues is the default output format and is omitted unless default enums are
                // requested. The same rule holds for Tab as the delimiter and None as the
                // delivery type below.
                if ((value.OutputFormat == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat.CommaSeparatedValues))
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
            // ReportFieldCount is read-only too and is written as a 32-bit integer only under the
            // read-only option.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((tracking == null) || tracking.HasPropertyChanged("ReportFieldCount")))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            // Delimiter follows the same default-enum rule as OutputFormat, with Tab as the value
            // that is left out.
            if (((tracking == null) || tracking.HasPropertyChanged("Delimiter")))
            {
                if ((value.Delimiter == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter.Tab))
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
            if (((tracking == null) || tracking.HasPropertyChanged("DeliveryType")))
            {
                if ((value.DeliveryType == ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType.None))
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
            if (((tracking == null) || tracking.HasPropertyChanged("Destination")))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (((tracking == null) || tracking.HasPropertyChanged("TemplateTypeCode")))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            // The key Headers is written before the null test. A null collection therefore
            // serializes as an explicit "Headers": null rather than being left out, and an empty
            // collection gives an empty array.
            if (((tracking == null) || tracking.HasPropertyChanged("Headers")))
            {
                writer.NamedProperty("Headers");
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // The enumerator is walked by hand and disposed in the finally block. If an
                    // item's serializer throws, the enumerator is still released before the
                    // exception leaves this method.
                    System.Collections.Generic.IEnumerator<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField> enumerator = value.Headers.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField nonNullItem = enumerator.Current;
                            // The serializer is chosen from each item's runtime type, so an item
                            // of a type derived from ReportHeaderField is written by that type's
                            // serializer. A null item has no runtime type, so the declared type's
                            // serializer is used and is passed the null.
                            serializerContext.TypeSerializerFactory.GetSerializer((((nonNullItem == null) ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : nonNullItem.GetType())), "json", false).Serialize(serializerContext, nonNullItem, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                        }
                    }
                    finally
                    {
                        if ((enumerator != null))
                        {
                            enumerator.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            // Trailers has the same element type and the same null, empty and per-item handling as
            // Headers. The enumerator variables get distinct names only because they share one
            // method scope.
            if (((tracking == null) || tracking.HasPropertyChanged("Trailers")))
            {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    System.Collections.Generic.IEnumerator<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField> enumerator0 = value.Trailers.GetEnumerator();
                    try
                    {
                        while (enumerator0.MoveNext())
                        {
                            ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField nonNullItem0 = enumerator0.Current;
                            serializerContext.TypeSerializerFactory.GetSerializer((((nonNullItem0 == null) ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : nonNullItem0.GetType())), "json", false).Serialize(serializerContext, nonNullItem0, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                        }
                    }
                    finally
                    {
                        if ((enumerator0 != null))
                        {
                            enumerator0.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            // ContentFields follows the same pattern, with ContentField as the declared element
            // type used for null items.
            if (((tracking == null) || tracking.HasPropertyChanged("ContentFields")))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    System.Collections.Generic.IEnumerator<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField> enumerator1 = value.ContentFields.GetEnumerator();
                    try
                    {
                        while (enumerator1.MoveNext())
                        {
                            ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField nonNullItem1 = enumerator1.Current;
                            serializerContext.TypeSerializerFactory.GetSerializer((((nonNullItem1 == null) ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField) : nonNullItem1.GetType())), "json", false).Serialize(serializerContext, nonNullItem1, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
                        }
                    }
                    finally
                    {
                        if ((enumerator1 != null))
                        {
                            enumerator1.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            if (((tracking == null) || tracking.HasPropertyChanged("Schedules")))
            {
            }
            // The Condition is written as a nested value by its own serializer. As with collection
            // items, a null Condition falls back to the declared EstimatesFootnotesDetailCondition
            // serializer and is passed the null. The key is always emitted once the change check
            // passes.
            if (((tracking == null) || tracking.HasPropertyChanged("Condition")))
            {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer((((value.Condition == null) ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition) : value.Condition.GetType())), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition), null, false);
            }
        }
        /// <summary>
        /// Called when JSON is parsed into this type. The returned builder receives existingObject,
        /// which is passed on to the base builder together with the template type.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplateJsonSerializer.EstimatesFootnotesDetailReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Builds an EstimatesFootnotesDetailReportTemplate one property at a time while the parser
        /// reads its JSON object. Nested values are first built by the child builders that
        /// GetObjectValueBuilderProvider returns, and then arrive at Add as finished objects.
        /// </summary>
        public class EstimatesFootnotesDetailReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate>
        {
            public EstimatesFootnotesDetailReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate), existingObject)
            {
            }
            /// <summary>
            /// Each recognised name converts the raw value through the context's
            /// PrimitiveValueFormatter and assigns it to the template. It then points
            /// oDataObjectBuilder back at this builder so the parser keeps feeding the same object,
            /// and returns true to signal that the name was handled.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If no instance is held yet, a new template is created on the first property.
                // Later properties then land on that same instance, whatever order the keys arrive
                // in.
                if ((this.Value == null))
                {
                    this.Value = new ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate();
                }
                ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate template = ((ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate)(this.Value));
                switch (name)
                {
                    case "ReportTemplateId":
                        // Read-only properties such as ReportTemplateId, CreateDate,
                        // LastChangedDate and ReportFieldCount are still accepted when parsing,
                        // even though the writer may leave them out.
                        template.ReportTemplateId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        template.ShowColumnHeaders = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        // Enum values go through ConvertToEnum. This pairs with the writer, which
                        // emits enum member names through ToString.
                        template.CompressionType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        template.CreateDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        template.LastChangedDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        template.Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        template.OutputFormat = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        template.ReportFieldCount = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        template.Delimiter = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        template.DeliveryType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        template.Destination = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        template.TemplateTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        // The template's current Headers collection is passed to
                        // ConvertToCollection along with the parsed value, and the result is cast
                        // back to DssCollection. The cast throws InvalidCastException if the
                        // conversion returns a different collection type.
                        template.Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(template.Headers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        template.Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(template.Trailers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        template.ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(template.ContentFields, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        // Type is cast directly rather than converted, because its value arrives
                        // already built by the child builder from GetObjectValueBuilderProvider. A
                        // value of any other type makes the cast throw InvalidCastException.
                        template.Type = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        // Schedules is converted the same way as the other collections. Unlike
                        // them, the result is cast to DssDataServiceCollection.
                        template.Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(template.Schedules, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        // The Condition arrives already built by the
                        // EstimatesFootnotesDetailCondition builder, so a direct cast is enough. A
                        // null value leaves the template's Condition set to null.
                        template.Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // An unknown property name falls through to the base builder, which decides
                // whether to ignore it or fail. The caller's throw flag is passed on here.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// Used by the parser when a key holds a nested object or array, before the value
            /// reaches Add. For collections it returns the builder provider of the element type,
            /// not of the collection. The existing object is null, so every nested value is built
            /// from a new instance.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Headers and Trailers both hold ReportHeaderField items, so the two keys
                    // resolve to the same element serializer and builder provider.
                    case "Headers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Trailers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "ContentFields":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Type":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Schedules":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Condition":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    // Keys that this template does not treat as nested fall back to the base
                    // behaviour. This matches how Add hands unknown names to base.Add.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
