/*
 * Converts LegalEntityAuditReportTemplate objects to and from OData JSON. SerializeProperties
 * writes each property as a named JSON value. Read-only properties are written only when the
 * options ask for them, and in a patch only properties that change tracking reports as changed are
 * written. The nested builder takes name/value pairs from the parser, converts each one through
 * the context's PrimitiveValueFormatter and assigns it to the template it is building. For nested
 * objects and arrays, the builder hands back builder providers taken from the
 * TypeSerializerFactory. GetBuilderProvider is the entry point that creates a builder, optionally
 * around an existing object that deserialization should fill in.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Json Serializer class for LegalEntityAuditReportTemplate
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "odata generated assemblies")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1125:UseShorthandForNullableTypes", Justification = "odata generated assemblies")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "odata generated assemblies")]
    internal class LegalEntityAuditReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityAuditReportTemplate>
    {
        /// <summary>
        /// Method for serializing odata properties of instance of LegalEntityAuditReportTemplate
        /// </summary>
        /// <param name="value">Instance of LegalEntityAuditReportTemplate to serialize</param>
        /// <param name="writer">Json writer to write into</param>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="selection">Property selection adapter, used to select explicit properties to be serialized.</param>
        protected override void SerializeProperties(LegalEntityAuditReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only in a patch is the template viewed as IDssChangeTracking. Outside a patch the
            // variable stays null, so the "== null ||" test in every property block passes and all
            // permitted properties are written. In a patch, each property is written only if
            // HasPropertyChanged returns true for its name.
            IDssChangeTracking valueAsIDssChangeTracking = serializerContext.IsPatch ? value : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount sit behind
            // SerializeReadOnlyProperties, which is checked before change tracking. With the
            // option off they are never written, even if they changed in a patch.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("ReportTemplateId")))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // Non-enum primitives such as this boolean have no default-value skip, so false is
            // still written whenever the change-tracking test passes.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("ShowColumnHeaders")))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            // Enum properties add a second rule on top of change tracking.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("CompressionType")))
            {
                // If CompressionType equals default(ReportCompressionType), the member with
                // underlying value zero, the key is written only when SerializeDefaultEnums is on.
                // Otherwise it is left out of the JSON completely rather than sent as a value.
                // Both branches write the same ToString text.
                if (value.CompressionType != default(ReportCompressionType))
                {
                    // Enum ToString gives the member name, or the number as text for a value that
                    // matches no named member.
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // Same read-only gate as ReportTemplateId: CreateDate goes out only when read-only
            // properties are requested.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                // In a patch, the change test comes after the read-only option, so a changed
                // CreateDate is still skipped when that option is off.
                if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("CreateDate")))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            // LastChangedDate follows the same rules as CreateDate: read-only option first, then
            // change tracking.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("LastChangedDate")))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            // Name is a plain string property with no option gate, only the change-tracking test.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("Name")))
            {
                writer.NamedString("Name", value.Name);
            }
            // OutputFormat follows the same default-enum rule as CompressionType.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("OutputFormat")))
            {
                // A non-default OutputFormat is always written once the change-tracking test
                // passes.
                if (value.OutputFormat != default(ReportOutputFormat))
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            // ReportFieldCount is treated as read-only here and has no default-value skip, so zero
            // is written whenever the gates pass.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("ReportFieldCount")))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            // Delimiter uses the same default-enum rule as CompressionType and OutputFormat.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("Delimiter")))
            {
                // A Delimiter at its default value is skipped unless SerializeDefaultEnums is on.
                if (value.Delimiter != default(ReportDelimiter))
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            // DeliveryType follows the same default-enum rule.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("DeliveryType")))
            {
                // A DeliveryType at its default value is skipped unless SerializeDefaultEnums is
                // on.
                if (value.DeliveryType != default(ReportDeliveryType))
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            // Destination is written under change tracking alone, with no option gate.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("Destination")))
            {
                writer.NamedString("Destination", value.Destination);
            }
            // TemplateTypeCode is written under change tracking alone, with no option gate.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("TemplateTypeCode")))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            // For collection properties the key is always written once the change test passes. A
            // null collection becomes an explicit JSON null rather than an omitted key.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("Headers")))
            {
                // The property name has to be written before either Null or BeginArray, because
                // those calls write only the value.
                writer.NamedProperty("Headers");
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Headers is cast to Collection<ReportHeaderField> before enumeration. Each
                    // item's serializer is chosen by the item's runtime type, so a derived item
                    // gets its own serializer. A null item falls back to the serializer for
                    // ReportHeaderField. A null selection adapter is passed, so no property
                    // selection is applied to the items.
                    foreach (var item in ((System.Collections.ObjectModel.Collection<ReportHeaderField>)value.Headers))
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null);
                    }
                    // EndArray must pair with BeginArray above, or the JSON stays open for the
                    // following properties.
                    writer.EndArray();
                }
            }
            // Trailers uses the same item type and null/array handling as Headers.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("Trailers")))
            {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in ((System.Collections.ObjectModel.Collection<ReportHeaderField>)value.Trailers))
                    {
                        // Same per-item serializer lookup as Headers: runtime type first,
                        // ReportHeaderField for null items.
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            // ContentFields follows the collection pattern with ContentField as the declared item
            // type.
            if (((valueAsIDssChangeTracking == null) || valueAsIDssChangeTracking.HasPropertyChanged("ContentFields")))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in ((System.Collections.ObjectModel.Collection<ContentField>)value.ContentFields))
                    {
                        // Items are serialized by the serializer for their runtime type, with
                        // ContentField used when the item is null.
                        serializerContext.TypeSerializerFactory.GetSerializer(((item != null) ? item.GetType() : typeof(ContentField)), "json").Serialize(serializerContext, item, writer, typeof(ContentField), null);
                    }
                    writer.EndArray();
                }
            }
            // Schedules produces no JSON output in this method. In a patch, HasPropertyChanged is
            // called for it, but the returned value is not used.
            if ((valueAsIDssChangeTracking != null))
            {
                valueAsIDssChangeTracking.HasPropertyChanged("Schedules");
            }
        }
        
        /// <summary>
        /// Builder provider implementation for LegalEntityAuditReportTemplate
        /// </summary>
        public class LegalEntityAuditReportTemplateObjectBuilder : JsonObjectBuilderBase<LegalEntityAuditReportTemplate>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">The existing object to be used by deserializer.</param>
            public LegalEntityAuditReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(LegalEntityAuditReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Method to add a value.
            /// </summary>
            /// <param name="name">Property's name.</param>
            /// <param name="value">Value to add.</param>
            /// <param name="oDataObjectBuilder">The input odata object builder.</param>
            /// <param name="throwOnException">if set to <c>true</c> throw the error on exception.</param>
            /// <returns>A boolean to indicate whether value has been added.</returns>
            [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "odata generated assemblies")]
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only when it is still null. Properties therefore land on
                // whatever object is already held, such as one passed to the constructor, and on a
                // new template otherwise. Every Add call relies on this before the casts below.
                this.Value = this.Value ?? new LegalEntityAuditReportTemplate();
                // The incoming value is normalized for this property name before any of the
                // per-property conversions run.
                value = base.SerializerContext.PrimitiveValueFormatter.NormalizeReflectionPropertyType(name, value);
                
                // Each known property converts the value, assigns it, sets oDataObjectBuilder to
                // this builder and returns true. Names not listed here fall through to base.Add.
                switch(name)
                {
                    // Strings, booleans, integers and DateTimeOffsets each go through the
                    // formatter's typed converter, which receives the property name along with the
                    // value.
                    case "ReportTemplateId":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).ReportTemplateId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).ShowColumnHeaders = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum properties are converted with ConvertToEnum for their own enum type.
                    case "CompressionType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).CompressionType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).CreateDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).LastChangedDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).OutputFormat = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).ReportFieldCount = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Delimiter = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).DeliveryType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Destination = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).TemplateTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, name);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the template's current Headers collection, cast
                    // to ObservableCollection, together with the incoming value. Its result is
                    // cast to DssCollection<ReportHeaderField> and assigned back to Headers.
                    case "Headers":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((object)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((object)((LegalEntityAuditReportTemplate)((object)(Value))).Headers)), value, name));
                        oDataObjectBuilder = this;
                        return true;
                    // Trailers is handled the same way as Headers, using its own current
                    // collection as the starting point.
                    case "Trailers":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((object)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((object)((LegalEntityAuditReportTemplate)((object)(Value))).Trailers)), value, name));
                        oDataObjectBuilder = this;
                        return true;
                    // ContentFields goes through the same collection conversion with ContentField
                    // items.
                    case "ContentFields":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)((object)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)((object)((LegalEntityAuditReportTemplate)((object)(Value))).ContentFields)), value, name));
                        oDataObjectBuilder = this;
                        return true;
                    // Type is not passed through the formatter. The value is cast straight to
                    // ReportTemplateType, so it must already be an instance of that type, such as
                    // one built by the provider that GetObjectValueBuilderProvider returns for
                    // "Type".
                    case "Type":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Type = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules is converted like the other collections, but the result is cast to
                    // DssDataServiceCollection<Schedule> rather than DssCollection. This is the
                    // reverse direction of the serializer above, which writes no Schedules key.
                    case "Schedules":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate)((object)(Value))).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)((object)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)((object)((LegalEntityAuditReportTemplate)((object)(Value))).Schedules)), value, name));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unlisted names are passed on with the same throwOnException flag, so the base
                // class decides whether an unknown property throws or is ignored.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Gets the nested builder provider.
            /// </summary>
            /// <param name="key">The key for the nested builder.</param>
            /// <returns>The nested json odata serializer.</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Keys whose JSON values are objects or arrays get a builder provider from the
                // serializer registered for their item type. These providers are created with a
                // null existing object, so nested items are always built as new objects.
                switch(key)
                { 
                    // Headers and Trailers both resolve to the ReportHeaderField serializer.
                    case "Headers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Trailers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "ContentFields":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(base.SerializerContext, null);
                    // This provider produces the object that Add later casts directly for the
                    // "Type" case.
                    case "Type":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(base.SerializerContext, null);
                    // Schedule items are built by the serializer registered for the Schedule type
                    // in the Schedules namespace.
                    case "Schedules":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(base.SerializerContext, null);
                }
                // Keys with no nested builder here, including plain primitive properties, are
                // passed on to the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
        
        /// <summary>
        /// Gets builder provider.
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="existingObject">The existing object to be patched by deserializer.</param>
        /// <returns>The builder provider.</returns>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "odata generated assemblies")]
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1125:UseShorthandForNullableTypes", Justification = "odata generated assemblies")]
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder. Passing existingObject on lets deserialization
            // write into that object instead of a newly created template.
            return new LegalEntityAuditReportTemplateObjectBuilder(serializerContext, existingObject);
        }
    }
}
