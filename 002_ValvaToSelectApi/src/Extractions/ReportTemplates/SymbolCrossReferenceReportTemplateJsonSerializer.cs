/*
 * Writes a SymbolCrossReferenceReportTemplate to OData JSON and rebuilds one from parsed JSON.
 * SerializeProperties emits properties in a fixed order and applies three switches. Patch mode
 * limits output to properties that HasPropertyChanged reports. SerializeReadOnlyProperties gates
 * ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount. SerializeDefaultEnums
 * decides whether enums at their zero value are written. Collections and the Condition are
 * delegated to serializers obtained from the context's TypeSerializerFactory. On the read side,
 * the nested builder's Add assigns one property per name, while GetObjectValueBuilderProvider
 * supplies builders for keys whose values are arrays or objects; Add then stores those built
 * results.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Api.Extractions.Schedules;

    /// <summary>
    /// Handles the JSON form of the template as a whole, delegating its header, trailer,
    /// content-field and condition elements to the serializers of those types.
    /// </summary>
    internal class SymbolCrossReferenceReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<SymbolCrossReferenceReportTemplate>
    {
        /// <summary>
        /// Property order here is the order of keys in the output object. Each block is skipped in
        /// patch mode unless its property reports a change.
        /// </summary>
        protected override void SerializeProperties(SymbolCrossReferenceReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Null outside a patch, which makes every "changedModel == null" guard true. In a
            // patch the template itself answers HasPropertyChanged for each name.
            IDssChangeTracking changedModel = serializerContext.IsPatch ? value : null;

            // ReportTemplateId is written only when read-only output is enabled. Add still accepts
            // this name on input, so a parsed template keeps the id even when output would omit
            // it.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedModel == null || changedModel.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("ShowColumnHeaders"))
            {
                // A bool with no unset state, so outside patch mode false is written just like
                // true.
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("CompressionType"))
            {
                // Example: outside patch mode, a CompressionType at its zero value with
                // SerializeDefaultEnums false produces no CompressionType key at all; any other
                // value is written as its ToString text.
                if ((value.CompressionType != default(ReportCompressionType)))
                {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
                else
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                }
            }

            // CreateDate and LastChangedDate are each gated by both the read-only option and, in a
            // patch, their own change flag; both must pass for the date to be written.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedModel == null || changedModel.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedModel == null || changedModel.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Name"))
            {
                // Strings are passed to the writer unchanged, with no null or empty check made
                // here; the same holds for Destination and TemplateTypeCode below.
                writer.NamedString("Name", value.Name);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("OutputFormat"))
            {
                // OutputFormat follows the zero-value rule: at its zero value it appears only when
                // SerializeDefaultEnums is on.
                if ((value.OutputFormat != default(ReportOutputFormat)))
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
                else
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    }
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changedModel == null || changedModel.HasPropertyChanged("ReportFieldCount"))
                {
                    // ReportFieldCount is treated as read-only, so a client request built with
                    // SerializeReadOnlyProperties off never carries it.
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Delimiter"))
            {
                // Delimiter uses the same zero-value rule as the other enums, so a zero delimiter
                // and an omitted delimiter look the same on output unless default enums are
                // enabled.
                if ((value.Delimiter != default(ReportDelimiter)))
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
                else
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    }
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("DeliveryType"))
            {
                // DeliveryType uses the same omission rule for its zero value.
                if ((value.DeliveryType != default(ReportDeliveryType)))
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
                else
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    }
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Headers"))
            {
                writer.NamedProperty("Headers");
                // After NamedProperty a value must follow: an array when Headers exists (empty
                // when it has no items), or JSON null when the collection is null.
                if (value.Headers != null)
                {
                    writer.BeginArray();
                    foreach (var v in value.Headers)
                    {
                        // The serializer is chosen by each element's runtime type, so a subclass
                        // of ReportHeaderField is written with its own serializer. A null element
                        // falls back to the declared type, and every call passes ReportHeaderField
                        // as the expected type.
                        serializerContext.TypeSerializerFactory.GetSerializer((v != null) ? v.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, v, writer, typeof(ReportHeaderField), null, false);
                    }

                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers != null)
                {
                    writer.BeginArray();
                    foreach (var v in value.Trailers)
                    {
                        // Trailers use the same ReportHeaderField element type and lookup rule as
                        // Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer((v != null) ? v.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, v, writer, typeof(ReportHeaderField), null, false);
                    }

                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields != null)
                {
                    writer.BeginArray();
                    foreach (var v in value.ContentFields)
                    {
                        // Content fields are looked up the same way, with ContentField as both the
                        // fallback and the expected type.
                        serializerContext.TypeSerializerFactory.GetSerializer((v != null) ? v.GetType() : typeof(ContentField), "json", false).Serialize(serializerContext, v, writer, typeof(ContentField), null, false);
                    }

                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }

            if (changedModel != null)
            {
#pragma warning disable dotnetAssureV20132_1, dotnetAssureV20153_1
                if (changedModel.HasPropertyChanged("Schedules"))
                {
                }
#pragma warning restore dotnetAssureV20132_1, dotnetAssureV20153_1
            }

            if (changedModel == null || changedModel.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // There is no separate null branch here: a null Condition is still handed to a
                // serializer, chosen by the declared SymbolCrossReferenceCondition type, which
                // then decides how null is written.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(SymbolCrossReferenceCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(SymbolCrossReferenceCondition), null, false);
            }
        }

        /// <summary>
        /// Hands the context and any existing object to a new template builder, which passes both
        /// to its base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SymbolCrossReferenceReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Rebuilds a SymbolCrossReferenceReportTemplate from parsed JSON name/value pairs,
        /// creating the instance on the first Add if none was supplied.
        /// </summary>
        public class SymbolCrossReferenceReportTemplateObjectBuilder : JsonObjectBuilderBase<SymbolCrossReferenceReportTemplate>
        {
            public SymbolCrossReferenceReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(SymbolCrossReferenceReportTemplate), existingObject)
            {
            }
            /// <summary>
            /// Converters follow the property types. Strings, booleans, ints, dates and enums go
            /// through PrimitiveValueFormatter, while collections go through ConvertToCollection
            /// with the current collection. Type and Condition are cast directly from the incoming
            /// value.
            /// </summary>
            public override bool Add(String name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new SymbolCrossReferenceReportTemplate();
                // Every recognised name sets its property and points the builder back at this
                // object; unknown names go to the base class with the caller's throwOnException.
                switch (name)
                {
                    case "ReportTemplateId":
                        ((SymbolCrossReferenceReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((SymbolCrossReferenceReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((SymbolCrossReferenceReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((SymbolCrossReferenceReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((SymbolCrossReferenceReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((SymbolCrossReferenceReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((SymbolCrossReferenceReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((SymbolCrossReferenceReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((SymbolCrossReferenceReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The converted result is cast to DssCollection<ReportHeaderField>, and any
                    // other collection type throws InvalidCastException. Trailers below are
                    // handled the same way.
                    case "Headers":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Headers = ((DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((SymbolCrossReferenceReportTemplate)this.Value).Headers, value, null));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Trailers = ((DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((SymbolCrossReferenceReportTemplate)this.Value).Trailers, value, null));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((SymbolCrossReferenceReportTemplate)this.Value).ContentFields = ((DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((SymbolCrossReferenceReportTemplate)this.Value).ContentFields, value, null));
                        oDataObjectBuilder = this;
                        return true;
                    // This plain cast requires the value to already be a ReportTemplateType, such
                    // as the object built by the provider GetObjectValueBuilderProvider returns
                    // for "Type"; any other type throws InvalidCastException.
                    case "Type":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Unlike the other collections, Schedules is cast to
                    // DssDataServiceCollection<Schedule>, so the converter's result must be of
                    // that type.
                    case "Schedules":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Schedules = ((DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((SymbolCrossReferenceReportTemplate)this.Value).Schedules, value, null));
                        oDataObjectBuilder = this;
                        return true;
                    // The value must already be a SymbolCrossReferenceCondition built by the
                    // nested builder for "Condition"; a parsed value of another type fails this
                    // cast.
                    case "Condition":
                        ((SymbolCrossReferenceReportTemplate)this.Value).Condition = (SymbolCrossReferenceCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base Add with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <summary>
            /// Supplies builders for keys whose JSON values are arrays or objects. Each builder
            /// comes from the factory's json serializer for that key's element or object type.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Headers and Trailers share the ReportHeaderField builder, because both
                    // arrays hold that same element type.
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(SerializerContext, null);
                    // This provides the nested builder whose result Add later casts to
                    // ReportTemplateType.
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", false).GetBuilderProvider(SerializerContext, null);
                    // The Condition object is built through the factory serializer for
                    // SymbolCrossReferenceCondition, and Add stores the result with a direct cast.
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(SymbolCrossReferenceCondition), "json", false).GetBuilderProvider(SerializerContext, null);
                    default:
                        // Keys not listed here defer to the base class's builder lookup.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
