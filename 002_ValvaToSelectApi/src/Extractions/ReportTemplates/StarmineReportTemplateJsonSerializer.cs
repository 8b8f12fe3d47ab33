/*
 * Converts StarmineReportTemplate objects to and from OData JSON. On write, SerializeProperties
 * emits properties in a fixed order. Read-only properties are skipped unless the options ask for
 * them, and on a patch only properties the change tracker reports as changed are written. Enum
 * properties holding their default value are written only when SerializeDefaultEnums is set, and
 * collections are written element by element through serializers looked up in the context's
 * factory. On read, GetBuilderProvider returns a nested builder. Its Add assigns each incoming
 * JSON property onto the template, and its GetObjectValueBuilderProvider supplies builders for
 * nested objects and collection elements.
 */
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

    /// <summary>
    /// JSON type serializer registered for StarmineReportTemplate. The base class drives the
    /// overall object write and read, and this class only supplies the per-property logic and the
    /// builder used when parsing.
    /// </summary>
    internal class StarmineReportTemplateJsonSerializer : 
        OdataJsonTypeSerializerBase<StarmineReportTemplate>
    {
        /// <summary>
        /// Writes each property as a named JSON value. Each property is guarded first by the
        /// read-only option where it applies, then by the change check. The order of the blocks
        /// below is the order in which properties appear in the output.
        /// </summary>
        protected override void SerializeProperties(StarmineReportTemplate value, 
            IODataWriter writer, 
            ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, trackedObject is null, so every change guard below passes and the
            // full object is written. During a patch, the template itself is queried for which
            // properties changed, so unchanged properties are left out of the payload.
            IDssChangeTracking trackedObject = serializerContext.IsPatch ? value : null;

            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when SerializeReadOnlyProperties is on. On a patch they must also have changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (trackedObject == null || trackedObject.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("CompressionType"))
            {
                // The two branches split enum output three ways. A default value with
                // SerializeDefaultEnums on is written. A default value with the option off matches
                // neither branch, so the property is omitted. Any non-default value is always
                // written. In every case the written form is the enum member name from ToString,
                // not its number.
                if ((value.CompressionType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType)) && serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
                else if (value.CompressionType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType))
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (trackedObject == null || trackedObject.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (trackedObject == null || trackedObject.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }

            // Name, Destination and TemplateTypeCode go through NamedString as they are, with no
            // null check here.
            if (trackedObject == null || trackedObject.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("OutputFormat"))
            {
                if ((value.OutputFormat == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat)) && serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
                else if (value.OutputFormat != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat))
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }

            // ReportFieldCount is an Int32 and is written even when it is zero, because only enums
            // get the default-value check.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (trackedObject == null || trackedObject.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("Delimiter"))
            {
                if ((value.Delimiter == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter)) && serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
                else if (value.Delimiter != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter))
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("DeliveryType"))
            {
                if ((value.DeliveryType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType)) && serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
                else if (value.DeliveryType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType))
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null check. A null collection therefore
                // appears as an explicit JSON null rather than being left out.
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
                        // The serializer is chosen by each element's runtime type, so a subclass
                        // element is written by its own registered serializer. A null element
                        // falls back to the declared ReportHeaderField type, which is also passed
                        // as the last argument.
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField));
                    }

                    writer.EndArray();
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("Trailers"))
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
                        // Trailers elements use the same ReportHeaderField serializer lookup as
                        // Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField));
                    }

                    writer.EndArray();
                }
            }

            if (trackedObject == null || trackedObject.HasPropertyChanged("ContentFields"))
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
                        // ContentFields follows the same per-element lookup, with ContentField as
                        // the declared and fallback type.
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField) : item.GetType(), "json").Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField));
                    }

                    writer.EndArray();
                }
            }

            // Schedules and Type are not written by this method. For Schedules, only a change
            // query runs on a patch, and its result is discarded.
            if (trackedObject != null)
            {
                trackedObject.HasPropertyChanged("Schedules");
            }
        }

        /// <summary>
        /// Returns a new builder on each call. The existingObject argument is handed to the base
        /// builder along with the concrete template type.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new StarmineReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builds a StarmineReportTemplate while the JSON parser reports properties one at a time.
        /// The parser calls Add for each scalar or completed value and asks
        /// GetObjectValueBuilderProvider for a builder whenever a property holds a nested object.
        /// </summary>
        public class StarmineReportTemplateObjectBuilder : 
            JsonObjectBuilderBase<StarmineReportTemplate>
        {
            public StarmineReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate), existingObject)
            {
            }
            /// <summary>
            /// Each recognised name is converted through PrimitiveValueFormatter and assigned onto
            /// Value. The method then points oDataObjectBuilder back at this builder and returns
            /// true, so the parser keeps feeding the same object. Unrecognised names fall through
            /// to the base class.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If the builder was not given an object to fill, the first Add creates the
                // instance. Later Add calls on the same builder reuse it, so properties accumulate
                // on one object.
                if (this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate();
                }

                switch (name)
                {
                    // Read-only properties such as ReportTemplateId, CreateDate, LastChangedDate
                    // and ReportFieldCount are accepted on read. This holds even though writing
                    // them depends on SerializeReadOnlyProperties.
                    case "ReportTemplateId":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).ReportTemplateId) = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).ShowColumnHeaders) = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);

                        oDataObjectBuilder = this;
                        return true;
                    // Enum properties are converted with ConvertToEnum for their own enum type.
                    // This is the counterpart of the member-name strings written by
                    // SerializeProperties.
                    case "CompressionType":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).CompressionType) = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).CreateDate) = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).LastChangedDate) = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Name) = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).OutputFormat) = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);

                        oDataObjectBuilder = this;
                        return true;
                    // ReportFieldCount is converted to Int32 by the formatter, whatever JSON
                    // primitive arrived.
                    case "ReportFieldCount":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).ReportFieldCount) = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Delimiter) = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).DeliveryType) = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Destination) = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).TemplateTypeCode) = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives both the template's current Headers collection
                    // and the incoming value, and its result replaces the property. The explicit
                    // cast means the result must be a DssCollection of ReportHeaderField, or an
                    // InvalidCastException is thrown.
                    case "Headers":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Headers) = (DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Headers, value);

                        oDataObjectBuilder = this;
                        return true;
                    // Trailers uses the same collection conversion and cast as Headers, with
                    // ReportHeaderField elements.
                    case "Trailers":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Trailers) = (DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Trailers, value);

                        oDataObjectBuilder = this;
                        return true;
                    // ContentFields is converted the same way, with ContentField as the element
                    // type.
                    case "ContentFields":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).ContentFields) = (DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).ContentFields, value);

                        oDataObjectBuilder = this;
                        return true;
                    // Type is assigned by a direct cast with no formatter conversion. The value
                    // must already be a ReportTemplateType, such as one produced by the builder
                    // returned for the "Type" key in GetObjectValueBuilderProvider. Any other type
                    // throws InvalidCastException.
                    case "Type":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Type) = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;

                        oDataObjectBuilder = this;
                        return true;
                    // Schedules is read even though SerializeProperties never writes it. It is
                    // cast to DssDataServiceCollection rather than DssCollection.
                    case "Schedules":
                        (((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Schedules) = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate)this.Value).Schedules, value);

                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed above are passed to the base builder, together with
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// For keys whose JSON value is an object or an array of objects, this returns the
            /// builder provider of the element type's registered JSON serializer. Each provider is
            /// requested with a null existing object, so every nested value is built fresh rather
            /// than merged into an existing instance.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Headers and Trailers both resolve to the ReportHeaderField serializer,
                    // matching the element type used when writing them.
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(SerializerContext, null);
                    // Type gets a builder for ReportTemplateType. The object it builds is what Add
                    // later casts directly onto the Type property.
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(SerializerContext, null);
                    // Schedules elements are built by the serializer registered for Schedule.
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(SerializerContext, null);
                }

                // Any other key is left to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
