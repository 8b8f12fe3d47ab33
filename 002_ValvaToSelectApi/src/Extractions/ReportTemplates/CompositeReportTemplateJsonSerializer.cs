/*
 * Converts CompositeReportTemplate instances to JSON and rebuilds them from parsed JSON.
 * SerializeProperties writes the properties in a fixed order and passes each one through up to
 * three filters. In a patch, only properties that the instance reports as changed are written.
 * Read-only properties are written only when the options allow them. Enums equal to their default
 * are written only when SerializeDefaultEnums is set. For reading, GetBuilderProvider hands out a
 * CompositeReportTemplateObjectBuilder, which takes Add calls for the simple values and uses
 * GetObjectValueBuilderProvider to supply builders for nested objects and arrays.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;

    /// <summary>JSON serializer for type CompositeReportTemplate.</summary>
    internal class CompositeReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<CompositeReportTemplate>
{
        /// <summary>Serializes the properties defined in the type CompositeReportTemplate to JSON.</summary>
        /// <param name="value">Object instance to serialize the properties for.</param>
        /// <param name="writer">IODataWriter instance to serialize to.</param>
        /// <param name="serializerContext">Context for serializer.</param>
        /// <param name="selection">Selection adapter.</param>
    protected override void SerializeProperties(CompositeReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
    {
        // In patch mode the template itself is cast to IDssChangeTracking, so HasPropertyChanged
        // can decide which properties are sent. Outside patch mode the adapter stays null, and the
        // "adapter == null ||" test in every check below lets each property through. Because the
        // cast is explicit, a patch value that does not implement the interface makes this line
        // throw InvalidCastException.
        global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking hasPropertyChangedAdapter = serializerContext.IsPatch ? (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)null;
        // ReportTemplateId is treated as read-only. It is written only when
        // SerializeReadOnlyProperties is on, and the change filter still applies inside. With the
        // option off it is skipped even in a full, non-patch write.
        if (serializerContext.Options.SerializeReadOnlyProperties)
        {
            if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("ReportTemplateId"))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
        }

        // Booleans are written unconditionally once the change filter passes, so false is sent
        // explicitly rather than omitted.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("ShowColumnHeaders"))
        {
            writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
        }

        // Enums are written by member name via ToString, not by number. A value equal to
        // default(ReportCompressionType), the member whose underlying value is 0, is dropped
        // unless SerializeDefaultEnums is set. For example, a template whose CompressionType holds
        // the zero member produces no CompressionType key when that option is off. Any other
        // member is always written if the change filter passes.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("CompressionType"))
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

        // CreateDate is another read-only property, so it is gated by the same option as
        // ReportTemplateId, outside the change-tracking check.
        if (serializerContext.Options.SerializeReadOnlyProperties)
        {
            if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("CreateDate"))
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
        }

        // LastChangedDate follows the same read-only gating. Both timestamps are written as
        // DateTimeOffset, so the offset travels with the value.
        if (serializerContext.Options.SerializeReadOnlyProperties)
        {
            if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("LastChangedDate"))
            {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Name"))
        {
            writer.NamedString("Name", value.Name);
        }

        // OutputFormat uses the same default-enum rule as CompressionType: the zero member is
        // written only when SerializeDefaultEnums is on.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("OutputFormat"))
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

        // ReportFieldCount is read-only. When it is written, a count of 0 is still sent, because
        // the default-omission rule applies only to enums.
        if (serializerContext.Options.SerializeReadOnlyProperties)
        {
            if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("ReportFieldCount"))
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }
        }

        // Delimiter follows the default-enum rule. Leaving the delimiter at its zero member and
        // the option off means the key is absent from the output.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Delimiter"))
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

        // DeliveryType follows the same default-enum rule as the other three enums above.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("DeliveryType"))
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

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Destination"))
        {
            writer.NamedString("Destination", value.Destination);
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("TemplateTypeCode"))
        {
            writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Headers"))
        {
            // NamedProperty emits only the key. The Null or the array that follows supplies its
            // value, so a null Headers collection appears as an explicit JSON null rather than
            // being left out.
            writer.NamedProperty("Headers");
            if (value.Headers == null)
            {
            writer.Null();
            }
            else
            {
                writer.BeginArray();
                // Elements are written in collection order. An empty collection yields an empty
                // JSON array.
                foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField headers in value.Headers)
                {
                    // The serializer is looked up by each element's runtime type, so a subclass of
                    // ReportHeaderField is written with its own properties. A null element falls
                    // back to the declared type's serializer, which is then given null. No
                    // select/expand adapter is passed to the nested serializer.
                    serializerContext.TypeSerializerFactory.GetSerializer((headers != null) ? headers.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, headers, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                }

                // EndArray must match the BeginArray above. Without it, the properties that follow
                // would be written inside the array.
                writer.EndArray();
            }
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Trailers"))
        {
            // Trailers are shaped like Headers: the key is written first, then either null or an
            // array of ReportHeaderField elements.
            writer.NamedProperty("Trailers");
            if (value.Trailers == null)
            {
            writer.Null();
            }
            else
            {
                writer.BeginArray();
                foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField trailers in value.Trailers)
                {
                    // The same runtime-type lookup as for Headers applies, with ReportHeaderField
                    // as the fallback type for null elements.
                    serializerContext.TypeSerializerFactory.GetSerializer((trailers != null) ? trailers.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, trailers, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                }

                writer.EndArray();
            }
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("ContentFields"))
        {
            // ContentFields uses the same null-or-array pattern, with ContentField as the element
            // type.
            writer.NamedProperty("ContentFields");
            if (value.ContentFields == null)
            {
            writer.Null();
            }
            else
            {
                writer.BeginArray();
                foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField contentFields in value.ContentFields)
                {
                    // Each content field is dispatched to the serializer for its own runtime type,
                    // falling back to ContentField when the element is null.
                    serializerContext.TypeSerializerFactory.GetSerializer((contentFields != null) ? contentFields.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").Serialize(serializerContext, contentFields, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null);
                }

                writer.EndArray();
            }
        }

        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Schedules"))
        {
        }

        // Condition is a single nested object rather than a collection. There is no explicit Null
        // call here, so a null Condition is handed to the CompositeCondition serializer to write.
        if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("Condition"))
        {
            writer.NamedProperty("Condition");
            // The nested serializer receives the same context, including IsPatch. In a patch, the
            // condition's own changed properties are therefore filtered the same way as this
            // template's.
            serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition), null);
        }
    }

        /// <summary>Creates IODataBuilderProvider instance.</summary>
        /// <param name="serializerContext">Context for serializer.</param>
        /// <param name="existingObject">Instance of existing object.</param>
        /// <returns>IODataBuilderProvider instance.</returns>
    public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
    {
        // A new builder is created for each call. existingObject is passed through to the
        // builder's base constructor together with the CompositeReportTemplate type.
        return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplateJsonSerializer.CompositeReportTemplateObjectBuilder(serializerContext, existingObject);
    }

        /// <summary>Implementation of IODataObjectBuilder for the type CompositeReportTemplate.</summary>
        public class CompositeReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<CompositeReportTemplate>
        {
            /// <summary>Initializes a new instance of the CompositeReportTemplateObjectBuilder class.</summary>
            /// <param name="serializerContext">Context for serializer.</param>
            /// <param name="existingObject">Instance of existing object.</param>
            public CompositeReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(CompositeReportTemplate), existingObject)
            {
            }

            /// <summary>Adds value to the object being built.</summary>
            /// <param name="name">Name of property.</param>
            /// <param name="value">Value to set.</param>
            /// <param name="oDataObjectBuilder">ODataObjectBuilder with which to continue later.</param>
            /// <param name="throwOnException">Should an exception be thrown or an error be captured on fail to add.</param>
            /// <returns>True on Add succeeded, otherwise false.</returns>
        public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            // The target template is created on the first Add while Value is still null. This
            // guarantees that every case below can cast and assign to Value.
            if (this.Value == null)
            {
                this.Value = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate();
            }

            // Names are matched by an exact, case-sensitive string switch. A key that differs only
            // in case is not matched here and goes to the base Add.
            switch (name)
            {
                // ReportTemplateId is accepted on input even though output writes it only when
                // read-only properties are enabled.
                case "ReportTemplateId":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    // Assigning this to oDataObjectBuilder tells the parser to keep adding later
                    // properties to the same object. Returning true reports that the property was
                    // accepted.
                    oDataObjectBuilder = this;
                    return true;

                case "ShowColumnHeaders":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                    oDataObjectBuilder = this;
                    return true;

                // ConvertToEnum turns the incoming value into ReportCompressionType. The
                // serializer writes the member name, so this is the reverse of that step.
                case "CompressionType":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                    oDataObjectBuilder = this;
                    return true;

                // Timestamps are converted through the formatter's DateTimeOffset conversion,
                // mirroring NamedDateTimeOffset on output.
                case "CreateDate":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                    oDataObjectBuilder = this;
                    return true;

                case "LastChangedDate":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                    oDataObjectBuilder = this;
                    return true;

                case "Name":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;

                case "OutputFormat":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                    oDataObjectBuilder = this;
                    return true;

                // ReportFieldCount is converted with ConvertToInt32. It is accepted on input
                // although output treats it as read-only.
                case "ReportFieldCount":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                    oDataObjectBuilder = this;
                    return true;

                case "Delimiter":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                    oDataObjectBuilder = this;
                    return true;

                case "DeliveryType":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                    oDataObjectBuilder = this;
                    return true;

                case "Destination":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;

                case "TemplateTypeCode":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;

                // The current Headers collection is passed in along with the parsed value, so the
                // formatter has the existing collection to work with. The result is cast to
                // DssCollection<ReportHeaderField>, and a different returned type makes the cast
                // throw.
                case "Headers":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Headers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Headers, value);
                    oDataObjectBuilder = this;
                    return true;

                // Trailers uses the same collection conversion and cast as Headers, over
                // ReportHeaderField elements.
                case "Trailers":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Trailers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Trailers, value);
                    oDataObjectBuilder = this;
                    return true;

                // ContentFields is converted the same way, with ContentField elements and a
                // DssCollection cast.
                case "ContentFields":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).ContentFields = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).ContentFields, value);
                    oDataObjectBuilder = this;
                    return true;

                // Type is not converted; the value is cast directly. It must already be a
                // ReportTemplateType, such as an object built through the provider that
                // GetObjectValueBuilderProvider returns for "Type". Any other value throws
                // InvalidCastException.
                case "Type":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Type = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                    oDataObjectBuilder = this;
                    return true;

                // Schedules is cast to DssDataServiceCollection<Schedule>, unlike the other
                // collections, which are cast to DssCollection.
                case "Schedules":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Schedules, value);
                    oDataObjectBuilder = this;
                    return true;

                // Condition is also cast directly. It relies on the value being a
                // CompositeCondition already built by the nested builder supplied for the
                // "Condition" key.
                case "Condition":
                    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate)this.Value).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition)value;
                    oDataObjectBuilder = this;
                    return true;
            }

            // The throwOnException argument is forwarded, so the base call runs with
            // the caller's value.
            return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
        }

            /// <summary>Gets the property value builder provider for properties of the object being built.</summary>
            /// <param name="key">Key to get value builder provider for.</param>
            /// <returns>IODataBuilderProvider instance.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
        {
            // Only properties whose JSON values are objects or arrays are listed here. For each
            // one, this returns the builder provider of the nested type, created with no existing
            // object. Keys for primitive values reach the default branch.
            switch (key)
            {
                case "Headers":
                    // For collection properties, the provider is that of the element type,
                    // ReportHeaderField. The collection itself is assembled later by
                    // ConvertToCollection in Add.
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);

                case "Trailers":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);

                case "ContentFields":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(this.SerializerContext, null);

                case "Type":
                    // "Type" gets a ReportTemplateType builder, and the object it produces is what
                    // the direct cast in Add expects.
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);

                case "Schedules":
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);

                case "Condition":
                    // The CompositeCondition provider returns that type's own object builder,
                    // which accepts the ScalableCurrency property.
                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition), "json").GetBuilderProvider(this.SerializerContext, null);

                default:
                    // Unknown keys and primitive-valued keys go to the base implementation
                    // unchanged.
                    return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
}
