/*
 * Converts a TermsAndConditionsReportTemplate to OData JSON and builds one back from parsed JSON.
 * SerializeProperties writes the template's properties in a fixed order. In a patch it skips
 * properties the object does not report as changed. It writes read-only properties only when
 * SerializeReadOnlyProperties is on, and it drops enums left at their default member unless
 * SerializeDefaultEnums is on. Collection items and the Condition are handed to serializers looked
 * up by type from the context's TypeSerializerFactory. For reading, GetBuilderProvider hands out
 * the nested builder: its Add converts and assigns one named value at a time, and its
 * GetObjectValueBuilderProvider supplies builders for nested values.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using Newtonsoft.Json.Linq;
    using Schedules;
    
    internal class TermsAndConditionsReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<TermsAndConditionsReportTemplate> {
        /// <summary>
        /// Writes only name/value pairs into an object the caller has already opened; the base
        /// serializer decides what surrounds them. The order of the checks below is the order
        /// properties appear in the JSON.
        /// </summary>
        protected override void SerializeProperties(TermsAndConditionsReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
            // The template is its own change tracker. Outside a patch this is null, and every null
            // check below then writes the property whether or not it changed.
            var changeTracking = serializerContext.IsPatch ? value : null;
            
            // ReportTemplateId is one of the read-only properties, together with CreateDate,
            // LastChangedDate and ReportFieldCount. They are gated by the option first, so even a
            // full write omits them unless SerializeReadOnlyProperties is on; in a patch they also
            // need a recorded change.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId")) {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ShowColumnHeaders")) {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("CompressionType")) {
                // An enum left at its zero member is omitted unless SerializeDefaultEnums is set. Any
                // other value is always written as its member name. For example, a changed
                // CompressionType at None produces no property in a patch unless that option is
                // on.
                if (value.CompressionType == ReportCompressionType.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                } else {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // Read-only gate, as for ReportTemplateId.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("CreateDate")) {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            // Read-only gate, as for ReportTemplateId.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("LastChangedDate")) {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Name")) {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat")) {
                // Same rule as CompressionType: a CommaSeparatedValues output format is written only when
                // default enums are requested.
                if (value.OutputFormat == ReportOutputFormat.CommaSeparatedValues) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    }
                } else {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            // ReportFieldCount is gated like the other read-only properties, yet Add below still
            // accepts it when reading, so a value round-trips only if the option was on when it
            // was written.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount")) {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter")) {
                // A None delimiter is dropped unless SerializeDefaultEnums is on. Non-default
                // values go out by name.
                if (value.Delimiter == ReportDelimiter.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    }
                } else {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType")) {
                // A None delivery type follows the same omission rule as the other enums.
                if (value.DeliveryType == ReportDeliveryType.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    }
                } else {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            // Destination and TemplateTypeCode are plain strings written as-is, with no
            // default-value omission like the enums above.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Destination")) {
                writer.NamedString("Destination", value.Destination);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode")) {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            // A collection is written as a named property followed by either a JSON null or an
            // array. A null collection therefore produces an explicit "Headers": null rather than
            // being left out, which matters in a patch that cleared it.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Headers")) {
                writer.NamedProperty("Headers");
                if (value.Headers == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    // Each element's serializer is chosen by its runtime type, so a subclass of
                    // ReportHeaderField is written with its own serializer's properties. A null
                    // element falls back to the declared ReportHeaderField serializer and is
                    // passed null. For example, two headers produce a two-element array.
                    foreach (var item in value.Headers)
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof (ReportHeaderField), "json")
                            .Serialize(serializerContext, item, writer, typeof (ReportHeaderField));
                    writer.EndArray();
                }
            }
            // Trailers share the ReportHeaderField element type with Headers and are written the
            // same way.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Trailers")) {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (var item in value.Trailers)
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof (ReportHeaderField), "json")
                            .Serialize(serializerContext, item, writer, typeof (ReportHeaderField));
                    writer.EndArray();
                }
            }
            // ContentFields follow the same null-or-array pattern, with ContentField as the
            // fallback type for null elements.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFields")) {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (var item in value.ContentFields)
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof (ContentField), "json")
                            .Serialize(serializerContext, item, writer, typeof (ContentField));
                    writer.EndArray();
                }
            }
            // This method writes no Schedules property in either mode; in a patch the tracker is
            // only queried for it.
            if (changeTracking != null) {
                changeTracking.HasPropertyChanged("Schedules");
            }
            // Condition is written as a nested object by its own serializer rather than flattened
            // into the template. Its serializer is picked from the runtime type, or from
            // TermsAndConditionsCondition when Condition is null, in which case null is passed on.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition")) {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType()
                    : typeof (TermsAndConditionsCondition), "json")
                    .Serialize(serializerContext, value.Condition, writer, typeof (TermsAndConditionsCondition));
            }
        }
        
        /// <summary>
        /// This function provides a builder which sets properties and entries.
        /// The builder can be creaded either by new object, existing object, or parse from the message.
        /// </summary>
        /// <param name="serializerContext">The odata serializer context.</param>
        /// <param name="existingObject">If the existing object is null, create a new object; else polulate propertires/entries to the exising object.</param>
        /// <returns>The <see cref="IODataBuilderProvider" /> with methods to set properties and entries.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject) {
            // A new builder is made per call. A null existingObject leaves Value empty until the
            // first Add creates the template; otherwise properties are set on the given object.
            return new TermsAndConditionsReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// This class is a json object builder to set properties of the <see cref="TermsAndConditionsReportTemplate" />.
        /// You can call to Add to set one property at a time.
        /// You can also call <see cref="IODataObjectBuilder.GetObjectValueBuilderProvider"/> to get a nested odata builder to set an existing property or create a new entry.
        /// </summary>
        public class TermsAndConditionsReportTemplateObjectBuilder : JsonObjectBuilderBase<TermsAndConditionsReportTemplate> {
            
            /// <summary>
            /// This constructor is intended for odata framework to use.
            /// You don't need it typically as the build class is already instantiated in the serializer layer.
            /// </summary>
            /// <param name="serializerContext">The odata serializer context.</param>
            /// <param name="existingObject">If the existing object is null, create a new object; else polulate propertires/entries to the exising object.</param>
            public TermsAndConditionsReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (TermsAndConditionsReportTemplate), existingObject) {
            }
            /// <summary>
            /// Returns true and points oDataObjectBuilder back at this builder for each name
            /// handled here, so the parser keeps adding to the same template. Names not listed go
            /// to the base class together with throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // Lazily creates the template on the first Add and stores it in Value at once, so
                // later calls populate the same instance. An existing object passed to the
                // constructor is reused as it stands.
                var theObject = Value ?? new TermsAndConditionsReportTemplate();
                Value = theObject;
            	switch (name) {
            	// Read-only properties such as ReportTemplateId are accepted when reading, even
            	// though writing them depends on SerializeReadOnlyProperties.
            	case "ReportTemplateId":
            		((TermsAndConditionsReportTemplate) Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "ShowColumnHeaders":
            		((TermsAndConditionsReportTemplate) Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
            		oDataObjectBuilder = this;
            		return true;
            	// Enum properties go through ConvertToEnum with their own enum type. The writer
            	// uses the member name, so the same name has to be accepted here for a round trip.
            	case "CompressionType":
            		((TermsAndConditionsReportTemplate) Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "CreateDate":
            		((TermsAndConditionsReportTemplate) Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "LastChangedDate":
            		((TermsAndConditionsReportTemplate) Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "Name":
            		((TermsAndConditionsReportTemplate) Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "OutputFormat":
            		((TermsAndConditionsReportTemplate) Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "ReportFieldCount":
            		((TermsAndConditionsReportTemplate) Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "Delimiter":
            		((TermsAndConditionsReportTemplate) Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "DeliveryType":
            		((TermsAndConditionsReportTemplate) Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "Destination":
            		((TermsAndConditionsReportTemplate) Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            		oDataObjectBuilder = this;
            		return true;
            	case "TemplateTypeCode":
            		((TermsAndConditionsReportTemplate) Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            		oDataObjectBuilder = this;
            		return true;
            	// The current collection is passed to ConvertToCollection along with the incoming
            	// value, and the result replaces the property. The cast requires that result to be
            	// a DssCollection<ReportHeaderField>; any other type throws InvalidCastException.
            	case "Headers":
            		((TermsAndConditionsReportTemplate) Value).Headers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TermsAndConditionsReportTemplate) Value).Headers, value);
            		oDataObjectBuilder = this;
            		return true;
            	case "Trailers":
            		((TermsAndConditionsReportTemplate) Value).Trailers = (DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TermsAndConditionsReportTemplate) Value).Trailers, value);
            		oDataObjectBuilder = this;
            		return true;
            	case "ContentFields":
            		((TermsAndConditionsReportTemplate) Value).ContentFields = (DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TermsAndConditionsReportTemplate) Value).ContentFields, value);
            		oDataObjectBuilder = this;
            		return true;
            	// Type is cast directly instead of converted. The incoming value must already be a
            	// ReportTemplateType, as produced by the builder GetObjectValueBuilderProvider
            	// returns for this key.
            	case "Type":
            		((TermsAndConditionsReportTemplate) Value).Type = (ReportTemplateType) value;
            		oDataObjectBuilder = this;
            		return true;
            	// Schedules is accepted when reading and converted into a
            	// DssDataServiceCollection<Schedule>, although SerializeProperties never writes
            	// it.
            	case "Schedules":
            		((TermsAndConditionsReportTemplate) Value).Schedules = (DssDataServiceCollection<Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TermsAndConditionsReportTemplate) Value).Schedules, value);
            		oDataObjectBuilder = this;
            		return true;
            	// Condition arrives as an object already built by the nested
            	// TermsAndConditionsCondition builder and is assigned by reference. A value of any
            	// other type fails the cast.
            	case "Condition":
            		((TermsAndConditionsReportTemplate) Value).Condition = (TermsAndConditionsCondition) value;
            		oDataObjectBuilder = this;
            		return true;
            	default:
                	// Unlisted names, including any properties the base ReportTemplate handles,
                	// are left to the base implementation.
                	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            	}
            }
            
            /// <summary>
            /// This function provides a builder based on the property name and sets properties of the object value associated with a property key.
            /// The builder can be creaded either by new object, existing object, or parse from the message.
            /// </summary>
            /// <param name="key">The property name.</param>
            /// <returns>The <see cref="IODataBuilderProvider" /> with methods to set properties and entries.</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                // Supplies builders for values that are not plain primitives, each taken from the
                // serializer for the declared element type and given a null existing object, so
                // every nested value is built fresh. Unlike writing, the builder is chosen by
                // declared type rather than runtime type.
                switch (key) {
                    // Headers and Trailers share the ReportHeaderField builder; each array element
                    // gets its own new instance.
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportHeaderField), "json").GetBuilderProvider(SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ContentField), "json").GetBuilderProvider(SerializerContext, null);
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (ReportTemplateType), "json").GetBuilderProvider(SerializerContext, null);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (Schedule), "json").GetBuilderProvider(SerializerContext, null);
                    // Builds the nested condition that Add later assigns with a direct cast.
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof (TermsAndConditionsCondition), "json").GetBuilderProvider(SerializerContext, null);
                    // Keys without a nested type here, such as the primitive properties, fall back
                    // to the base builder lookup.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
