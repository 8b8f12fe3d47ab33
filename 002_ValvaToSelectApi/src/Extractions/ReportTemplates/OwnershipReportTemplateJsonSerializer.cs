/*
 * Converts OwnershipReportTemplate objects to and from OData JSON. SerializeProperties writes each
 * property through an IODataWriter. In a patch it writes only the properties the object reports as
 * changed. Read-only properties are written only when the options allow it, and default-valued
 * enums are left out unless the options say otherwise. Collection items are handed to serializers
 * that the serializer factory picks for each item. For parsing, GetBuilderProvider returns the
 * nested builder: its Add assigns parsed values by property name onto one template instance, and
 * its GetObjectValueBuilderProvider supplies element builders for nested collections and objects.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using Microsoft.OData.Client;
    using System;

    /// <summary>
    /// There are no comments for
    /// ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplateJsonSerializer in the schema.
    /// </summary>
    internal class OwnershipReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<OwnershipReportTemplate>
    {
        /// <summary>
        ///     Serializes the OwnershipReportTemplate properties.
        /// </summary>
        /// <param name="value">OwnershipReportTemplate instance to write.</param>
        /// <param name="writer">IJsonWriter instance to write to.</param>
        /// <param name="serializerContext">
        ///     The serializer context to read additional information from.
        /// </param>
        /// <param name="selection">
        ///     The properties to serialize.
        /// </param>
        protected override void SerializeProperties(
            OwnershipReportTemplate value,
            IODataWriter writer,
            ITypeSerializerContext serializerContext,
            ISelectExpandAdapter selection)
        {
            // In a patch, changeTracking is the value itself; otherwise it is null. Every block
            // below treats null as "write this property" and a non-null tracker as "write only if
            // HasPropertyChanged reports the name". For example, a patch that changed only Name
            // writes just Name, plus nothing read-only.
            var changeTracking =
                (serializerContext.IsPatch
                    ? (OwnershipReportTemplate)value
                    : (OwnershipReportTemplate)null);
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are gated by
            // SerializeReadOnlyProperties before the patch check. With that option off they are
            // never written, even in a full write or when changed in a patch.
            if ((serializerContext.Options.SerializeReadOnlyProperties
                && ((null == changeTracking)
                    || changeTracking.HasPropertyChanged("ReportTemplateId"))))
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                // A boolean has no omitted state here, so false is written as explicitly as true
                // whenever the property passes the patch filter.
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("CompressionType"))
            {
                // Enums are written as ToString text, which is the member name for a named value.
                // A value equal to default(ReportCompressionType) is left out of the JSON entirely
                // unless SerializeDefaultEnums is set, even in a patch that changed it to the
                // default.
                if ((value.CompressionType != default(ReportCompressionType))
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties
                && ((null == changeTracking)
                    || changeTracking.HasPropertyChanged("CreateDate"))))
            {
                // CreateDate is subject to the same read-only gate as ReportTemplateId and is
                // written through the DateTimeOffset writer.
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties
                && ((null == changeTracking)
                    || changeTracking.HasPropertyChanged("LastChangedDate"))))
            {
                // LastChangedDate follows the same read-only gate and patch check as CreateDate.
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("Name"))
            {
                // Name, Destination and TemplateTypeCode pass value through as-is, with no
                // default-value check, unlike the enum properties.
                writer.NamedString("Name", value.Name);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                // OutputFormat follows the CompressionType rule: it is omitted when equal to its
                // enum default unless SerializeDefaultEnums is set.
                if ((value.OutputFormat != default(ReportOutputFormat))
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties
                && ((null == changeTracking)
                    || changeTracking.HasPropertyChanged("ReportFieldCount"))))
            {
                // ReportFieldCount is a read-only integer; when the option allows it, zero is
                // written like any other count.
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("Delimiter"))
            {
                // Delimiter uses the same default-enum suppression, so the default ReportDelimiter
                // member never appears unless SerializeDefaultEnums is on.
                if ((value.Delimiter != default(ReportDelimiter))
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                // DeliveryType, the last enum property, also follows the default-suppression rule.
                if ((value.DeliveryType != default(ReportDeliveryType))
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null check, so a null Headers collection
                // becomes an explicit JSON null rather than a missing property.
                writer.NamedProperty("Headers");
                if ((null == value.Headers))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Each element is serialized in collection order, so the JSON array keeps the
                    // collection's order.
                    foreach (ReportHeaderField item in value.Headers)
                    {
                        // The serializer is looked up by each item's runtime type, so an item of a
                        // type derived from ReportHeaderField uses its own registered serializer.
                        // A null item has no runtime type, so it falls back to the declared
                        // element type. Items are written with no selection and as non-root
                        // values.
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (null != item) ? item.GetType() : typeof(ReportHeaderField),
                            "json",
                            ignoreResourceNotFoundException: false)
                            .Serialize(serializerContext,
                                item,
                                writer,
                                /* expectedType */ typeof(ReportHeaderField),
                                /* selection */ null,
                                isRoot: false);
                    }
                    // EndArray must pair with the BeginArray above; skipping it would leave the
                    // JSON array unterminated for every later property.
                    writer.EndArray();
                }
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                // Trailers uses the same element type and the same null/array handling as Headers.
                if ((null == value.Trailers))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField item in value.Trailers)
                    {
                        // The per-item lookup mirrors Headers: runtime type first, then
                        // ReportHeaderField for null items.
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (null != item) ? item.GetType() : typeof(ReportHeaderField),
                            "json",
                            ignoreResourceNotFoundException: false)
                            .Serialize(serializerContext,
                                item,
                                writer,
                                /* expectedType */ typeof(ReportHeaderField),
                                /* selection */ null,
                                isRoot: false);
                    }
                    writer.EndArray();
                }
            }

            if ((null == changeTracking)
                || changeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                // A null ContentFields collection is written as JSON null; an empty one is written
                // as an empty array.
                if ((null == value.ContentFields))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ContentField item in value.ContentFields)
                    {
                        // Content field items get their serializer by runtime type, with
                        // ContentField used for null items.
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (null != item) ? item.GetType() : typeof(ContentField),
                            "json",
                            ignoreResourceNotFoundException: false)
                            .Serialize(serializerContext,
                                item,
                                writer,
                                /* expectedType */ typeof(ContentField),
                                /* selection */ null,
                                isRoot: false);
                    }
                    writer.EndArray();
                }
            }
        }

        /// <summary>
        ///     Returns the Builder to parse the OwnershipReportTemplate.
        /// </summary>
        /// <param name="serializerContext">
        ///     The serializer context to read additional information from.
        /// </param>
        /// <param name="existingObject">The existing object.</param>
        /// <returns>
        ///     Builder to parse the OwnershipReportTemplate.
        /// </returns>
        public override IODataBuilderProvider GetBuilderProvider(
            ITypeSerializerContext serializerContext,
            object existingObject)
        {
            // Each call returns a new builder seeded with existingObject, so parsing can fill an
            // object the caller already holds instead of always creating one.
            return new OwnershipReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// There are no comments for
        /// ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplateJsonSerializer.OwnershipReportTemplateObjectBuilder in the schema.
        /// </summary>
        public class OwnershipReportTemplateObjectBuilder : JsonObjectBuilderBase<OwnershipReportTemplate>
        {
            /// <summary>Initializes a new instance of the
            /// OwnershipReportTemplateObjectBuilder.
            /// </summary>
            /// <param name="serializerContext">
            ///     The serializer context to read additional information from.
            /// </param>
            /// <param name="existingObject">The existing object.</param>
            public OwnershipReportTemplateObjectBuilder(
                ITypeSerializerContext serializerContext,
                object existingObject)
                : base(serializerContext, typeof(OwnershipReportTemplate), existingObject)
            {
            }

            /// <summary>
            ///     Adds the specified value with the specified name to the object.
            /// </summary>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to assign to the property.</param>
            /// <param name="oDataObjectBuilder">
            ///     [Output] The built Object instance.
            /// </param>
            /// <param name="throwOnException">
            ///     Indicates whether this method should throw an
            ///     exception if the specified parameter is not valid.
            /// </param>
            /// <returns>
            ///     Returns a value indicating whether the value has been added to the built
            ///     object instance.
            /// </returns>
            public override bool Add(
                string name,
                object value,
                ref IODataObjectBuilder oDataObjectBuilder,
                bool throwOnException = true)
            {
                // A fresh template is created only when Value is still null; an existing Value is
                // kept, so Add updates it in place. Every case below can therefore cast Value
                // without a null check.
                this.Value = this.Value ?? new OwnershipReportTemplate();
                // Each known name converts the raw parsed value with the context's
                // PrimitiveValueFormatter, assigns it, points oDataObjectBuilder back at this
                // builder so later properties land on the same object, and returns true.
                switch (name)
                {
                    // ReportTemplateId is accepted when parsing even though writing it depends on
                    // SerializeReadOnlyProperties.
                    case "ReportTemplateId":
                        (this.Value as OwnershipReportTemplate).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ShowColumnHeaders is converted to a boolean rather than cast, so the raw
                    // parsed value need not already be a bool.
                    case "ShowColumnHeaders":
                        (this.Value as OwnershipReportTemplate).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToEnum turns the parsed value into the named enum type; enums were
                    // written as names, so the formatter must accept that text form.
                    case "CompressionType":
                        (this.Value as OwnershipReportTemplate).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // CreateDate and LastChangedDate both go through the DateTimeOffset
                    // conversion, matching the writer's NamedDateTimeOffset.
                    case "CreateDate":
                        (this.Value as OwnershipReportTemplate).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        (this.Value as OwnershipReportTemplate).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        (this.Value as OwnershipReportTemplate).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        (this.Value as OwnershipReportTemplate).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ReportFieldCount is converted to Int32, the same width the writer uses.
                    case "ReportFieldCount":
                        (this.Value as OwnershipReportTemplate).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        (this.Value as OwnershipReportTemplate).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        (this.Value as OwnershipReportTemplate).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        (this.Value as OwnershipReportTemplate).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        (this.Value as OwnershipReportTemplate).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the current Headers collection along with the
                    // parsed value. The explicit cast to DssCollection throws InvalidCastException
                    // if the formatter returns a different collection type.
                    case "Headers":
                        (this.Value as OwnershipReportTemplate).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((this.Value as OwnershipReportTemplate).Headers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Trailers is converted with the same call as Headers, using its own current
                    // collection as the first argument.
                    case "Trailers":
                        (this.Value as OwnershipReportTemplate).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((this.Value as OwnershipReportTemplate).Trailers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // ContentFields follows the same collection pattern, typed to ContentField.
                    case "ContentFields":
                        (this.Value as OwnershipReportTemplate).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>((this.Value as OwnershipReportTemplate).ContentFields, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Type and Schedules are accepted when parsing, though SerializeProperties
                    // writes neither of them.
                    case "Type":
                        (this.Value as OwnershipReportTemplate).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        (this.Value as OwnershipReportTemplate).Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>((this.Value as OwnershipReportTemplate).Schedules, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Unknown names go to the base builder; the throwOnException flag is
                    // passed on, so the base uses the caller's choice.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            ///     Gets the OData builder provider for a nested value.
            /// </summary>
            /// <param name="key">The property key.</param>
            /// <returns>
            ///     The OData builder provider for the given key.
            /// </returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only keys holding nested objects or collections get a specific provider. Each
                // comes from the serializer registered for the element type and is created with no
                // existing object, so every nested element is built fresh.
                switch (key)
                {
                    // Headers and Trailers share the ReportHeaderField builder because both hold
                    // the same element type.
                    case "Headers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", ignoreResourceNotFoundException: false).GetBuilderProvider(this.SerializerContext, existingObject: null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", ignoreResourceNotFoundException: false).GetBuilderProvider(this.SerializerContext, existingObject: null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", ignoreResourceNotFoundException: false).GetBuilderProvider(this.SerializerContext, existingObject: null);
                    // The builder returned for "Type" produces the ReportTemplateType value that
                    // Add later casts directly.
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", ignoreResourceNotFoundException: false).GetBuilderProvider(this.SerializerContext, existingObject: null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", ignoreResourceNotFoundException: false).GetBuilderProvider(this.SerializerContext, existingObject: null);
                }

                // Any key not matched above, including scalar properties such as Name, falls back
                // to the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
