/*
 * Converts LegalEntityHierarchyReportTemplate objects to and from OData JSON. On write,
 * SerializeProperties emits the properties in a fixed order, each one gated by three things:
 * whether the request is a patch with change tracking, whether read-only properties are wanted,
 * and whether enums that hold their default value are wanted. Nested collections and the Condition
 * object are handed to serializers looked up by runtime type from the context's
 * TypeSerializerFactory. On read, GetBuilderProvider returns a builder. Its Add assigns each named
 * value to one lazily created instance, and its GetObjectValueBuilderProvider supplies child
 * builders for values that are nested objects or arrays.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Newtonsoft.Json.Linq;
    using System;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    /// <summary>
    /// Gets its base behaviour from OdataJsonTypeSerializerBase and supplies only the
    /// template-specific writing and the builder factory; all options and lookups come from the
    /// ITypeSerializerContext passed into each call.
    /// </summary>
    internal class LegalEntityHierarchyReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityHierarchyReportTemplate>
    {
        /// <summary>
        /// Each property is written by name through the writer. A property is skipped when a patch
        /// reports it as unchanged, when it is read-only and read-only output is off, or when it is
        /// an enum at its default value and default-enum output is off.
        /// </summary>
        protected override void SerializeProperties(LegalEntityHierarchyReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, tracking is null, so every "tracking == null ||" test below is true
            // and all eligible properties are written. In a patch, only properties for which
            // HasPropertyChanged returns true are written.
            var tracking = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when SerializeReadOnlyProperties is set. The option is checked before tracking, so a
            // changed read-only property is still left out when the option is off.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (tracking == null || tracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (tracking == null || tracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (tracking == null || tracking.HasPropertyChanged("CompressionType"))
            {
                // An enum equal to its default (the member whose value is zero) is omitted unless
                // SerializeDefaultEnums is set. For example, a default CompressionType that
                // changed in a patch still produces no output with the option off. Any other value
                // is always written as its member name through ToString.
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
                if (tracking == null || tracking.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (tracking == null || tracking.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (tracking == null || tracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            // OutputFormat follows the same default-enum rule as CompressionType: it is written as
            // a name, and omitted when default unless SerializeDefaultEnums is set.
            if (tracking == null || tracking.HasPropertyChanged("OutputFormat"))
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
                if (tracking == null || tracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            // Delimiter is an enum handled by the same default-value rule.
            if (tracking == null || tracking.HasPropertyChanged("Delimiter"))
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
            // DeliveryType is an enum handled by the same default-value rule.
            if (tracking == null || tracking.HasPropertyChanged("DeliveryType"))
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
            if (tracking == null || tracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (tracking == null || tracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (tracking == null || tracking.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null check, so the key is always
                // present: its value is either JSON null or an array.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Elements are written in the collection's enumeration order, each as a
                    // complete nested value.
                    foreach (var serializableType in value.Headers)
                    {
                        // The serializer is picked by the element's runtime type, so a derived
                        // element is written by its own serializer. A null element falls back to
                        // the ReportHeaderField serializer and is passed through as null, which
                        // leaves that serializer to decide how to write it.
                        serializerContext.TypeSerializerFactory.GetSerializer((serializableType != null ? serializableType.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, serializableType, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (tracking == null || tracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Trailers holds the same element type as Headers and is written the same way:
                    // a name, then null or an array of per-element serializations.
                    foreach (var serializableType in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer((serializableType != null ? serializableType.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, serializableType, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (tracking == null || tracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var serializableType in value.ContentFields)
                    {
                        // ContentFields elements fall back to the ContentField serializer when
                        // null; otherwise the runtime type chooses the serializer, as for Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer((serializableType != null ? serializableType.GetType() : typeof(ContentField)), "json").Serialize(serializerContext, serializableType, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (tracking != null)
            {
                tracking.HasPropertyChanged("Schedules");
            }
            if (tracking == null || tracking.HasPropertyChanged("Condition"))
            {
                // Condition is written as one nested value with no null check here. Its serializer
                // is chosen by runtime type, or LegalEntityHierarchyCondition when Condition is
                // null, and that serializer receives the null.
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(LegalEntityHierarchyCondition)), "json").Serialize(serializerContext, value.Condition, writer, typeof(LegalEntityHierarchyCondition), null, false);
            }
        }
        /// <summary>
        /// existingObject is passed through unchanged. When it is null, the builder creates a new
        /// template on its first Add.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new LegalEntityHierarchyReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Fills a LegalEntityHierarchyReportTemplate one JSON property at a time. Calls to Add and
        /// GetObjectValueBuilderProvider share the Value held by the base class.
        /// </summary>
        public class LegalEntityHierarchyReportTemplateObjectBuilder : JsonObjectBuilderBase<LegalEntityHierarchyReportTemplate>
        {
            /// <summary>Initializes a new instance of the <see cref="LegalEntityHierarchyReportTemplateObjectBuilder"/> class.</summary>
            /// <param name="serializerContext">The type serializer context.</param>
            /// <param name="existingObject">The existing instance for which to build, null if new object should be created.</param>
            public LegalEntityHierarchyReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(LegalEntityHierarchyReportTemplate), existingObject)
            {
            }
            /// <summary>Adds a item to this instance.</summary>
            /// <param name="name">The name of the item to add.</param>
            /// <param name="value">The value of the item to add.</param>
            /// <param name="oDataObjectBuilder">The object builder itself</param>
            /// <param name="throwOnException">The value indicating whether to throw an exception if type doesn't match</param>
            /// <returns>Boolean value indicating whether the item was added.</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created at most once. Later calls reuse the same object, so
                // properties from one JSON object all land on a single template, or on the
                // existing object given to the constructor.
                this.Value = this.Value ?? new LegalEntityHierarchyReportTemplate();
                // Each known name converts the raw value with the context's
                // PrimitiveValueFormatter into the property's type. It then points
                // oDataObjectBuilder back at this builder so the caller keeps using it, and
                // returns true.
                switch (name)
                {
                    case "ReportTemplateId":
                        ((LegalEntityHierarchyReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((LegalEntityHierarchyReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((LegalEntityHierarchyReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((LegalEntityHierarchyReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((LegalEntityHierarchyReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((LegalEntityHierarchyReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((LegalEntityHierarchyReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((LegalEntityHierarchyReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((LegalEntityHierarchyReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives both the current Headers collection and the
                    // incoming value, so the result can build on what the instance already holds.
                    // The result is cast to DssCollection, which the returned collection must
                    // satisfy.
                    case "Headers":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((LegalEntityHierarchyReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Trailers is converted exactly like Headers, using its own current collection
                    // as the starting point.
                    case "Trailers":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((LegalEntityHierarchyReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((LegalEntityHierarchyReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((LegalEntityHierarchyReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast, not converted, so value must already be a ReportTemplateType,
                    // such as the object built by the child builder that
                    // GetObjectValueBuilderProvider returns for "Type".
                    case "Type":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules goes through ConvertToCollection with the current collection like
                    // the other lists, but the result is cast to DssDataServiceCollection rather
                    // than DssCollection.
                    case "Schedules":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((LegalEntityHierarchyReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is cast directly as well. It is expected to be the object built by
                    // the LegalEntityHierarchyCondition builder that GetObjectValueBuilderProvider
                    // returns for "Condition".
                    case "Condition":
                        ((LegalEntityHierarchyReportTemplate)this.Value).Condition = (LegalEntityHierarchyCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                // The override's throwOnException argument is forwarded; the base call uses
                // the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// The parser asks this method for a child builder when a property's value is an object
            /// or array. Each key is resolved to the serializer of its element or object type, and
            /// that serializer's builder provider is returned. Every call repeats the factory
            /// lookup.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Headers and Trailers both resolve to the ReportHeaderField serializer,
                    // matching the element type used when they are written.
                    case "Headers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext);
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext);
                    // The builder for Condition always comes from the declared
                    // LegalEntityHierarchyCondition serializer, whereas writing picks the
                    // serializer from the runtime type.
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(LegalEntityHierarchyCondition), "json").GetBuilderProvider(this.SerializerContext);
                    // Scalar keys and any names not listed, including ReportTemplateId and Name,
                    // are left to the base builder's handling.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
