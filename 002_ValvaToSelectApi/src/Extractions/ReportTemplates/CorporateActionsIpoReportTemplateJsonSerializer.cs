/*
 * Writes a CorporateActionsIpoReportTemplate as OData JSON and rebuilds one from parsed JSON.
 * SerializeProperties walks the template's properties in a fixed order and applies three filters.
 * In a patch context only changed properties are written. Read-only properties appear only when
 * SerializeReadOnlyProperties is set, and enums that hold their default value appear only when
 * SerializeDefaultEnums is set. The header, trailer and content field lists and the Condition are
 * handed, element by element, to serializers found through the context's TypeSerializerFactory.
 * Reading goes through CorporateActionsIpoReportTemplateObjectBuilder: its Add sets one named
 * property at a time, and its GetObjectValueBuilderProvider supplies builders for nested objects
 * and collections.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.Collections.ObjectModel;
    internal class CorporateActionsIpoReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<CorporateActionsIpoReportTemplate>
    {
        protected override void SerializeProperties(CorporateActionsIpoReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // When IsPatch is set, the template is its own change tracker, so each
            // HasPropertyChanged check below limits output to properties changed on it; outside a
            // patch, resource is null and every check passes.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : default(ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking);
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are each guarded
            // by SerializeReadOnlyProperties first. With that option off they are left out even in
            // a full, non-patch write; with it on, the patch check still applies.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (resource == null || (bool)resource.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("CompressionType"))
            {
                // A template with CompressionType None and SerializeDefaultEnums off produces no
                // CompressionType member at all; any other value is written by its enum member
                // name.
                if ((value.CompressionType == ReportCompressionType.None))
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
                if (resource == null || (bool)resource.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (resource == null || (bool)resource.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("OutputFormat"))
            {
                // CommaSeparatedValues is the default output format and is written only when SerializeDefaultEnums
                // is set.
                if ((value.OutputFormat == ReportOutputFormat.CommaSeparatedValues))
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
                if (resource == null || (bool)resource.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("Delimiter"))
            {
                // None is the default delimiter and is omitted on the same rule as the other
                // default enums.
                if ((value.Delimiter == ReportDelimiter.None))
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
            if (resource == null || (bool)resource.HasPropertyChanged("DeliveryType"))
            {
                // DeliveryType follows the same default rule, with None as the value that is left
                // out.
                if ((value.DeliveryType == ReportDeliveryType.None))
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
            if (resource == null || (bool)resource.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("Headers"))
            {
                // Headers, Trailers and ContentFields share one pattern: the name is written
                // first, a null list becomes JSON null, and otherwise each element becomes one
                // array entry.
                writer.NamedProperty("Headers");
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField element in value.Headers)
                    {
                        // The serializer is looked up by the element's runtime type, so a subclass
                        // of ReportHeaderField gets its own serializer. A null element falls back
                        // to the declared type, and that serializer receives the null. The same
                        // serializerContext is passed on, so patch mode and the options carry into
                        // each element.
                        serializerContext.TypeSerializerFactory.GetSerializer((element != null) ? element.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, element, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField element in value.Trailers)
                    {
                        // Trailers use the same ReportHeaderField lookup as Headers, resolved by
                        // runtime type with a fallback to the declared type for null elements.
                        serializerContext.TypeSerializerFactory.GetSerializer((element != null) ? element.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, element, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ContentField element in value.ContentFields)
                    {
                        // Content fields are dispatched like the header fields: by runtime type,
                        // with ContentField as the fallback for null elements.
                        serializerContext.TypeSerializerFactory.GetSerializer((element != null) ? element.GetType() : typeof(ContentField), "json", false).Serialize(serializerContext, element, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((resource != null) && (bool)resource.HasPropertyChanged("Schedules"))
            {
            }
            if (resource == null || (bool)resource.HasPropertyChanged("Condition"))
            {
                // Unlike the lists, Condition gets no null check here: the name is always written,
                // and the value, null or not, goes to the serializer for its runtime type, which
                // defaults to CorporateActionsIpoCondition.
                writer.NamedProperty("Condition");
                // When this resolves to CorporateActionsIpoConditionJsonSerializer, the shared
                // context means a patch also filters the condition's own properties by the
                // condition's own change tracking.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(CorporateActionsIpoCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsIpoCondition), null, false);
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject goes to the base builder; Add creates a new template only when no
            // Value is set yet.
            return new CorporateActionsIpoReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        public class CorporateActionsIpoReportTemplateObjectBuilder : JsonObjectBuilderBase<CorporateActionsIpoReportTemplate>
        {
            public CorporateActionsIpoReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(CorporateActionsIpoReportTemplate), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the template on the first property delivered lets every later Add fill
                // the same instance.
                this.Value = (this.Value ?? new CorporateActionsIpoReportTemplate());
                switch (name)
                {
                    // Read-only properties such as ReportTemplateId are still accepted when
                    // reading, even though writing them depends on SerializeReadOnlyProperties.
                    case ("ReportTemplateId"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Returning this builder through the ref parameter tells the parser to
                        // keep using it for the next property.
                        oDataObjectBuilder = this;
                        return true;
                    case ("ShowColumnHeaders"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("CompressionType"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("CreateDate"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("LastChangedDate"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("Name"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("OutputFormat"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("ReportFieldCount"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("Delimiter"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("DeliveryType"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("Destination"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("TemplateTypeCode"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Each list case passes the template's current collection and the parsed value
                    // to ConvertToCollection, then casts the result back to DssCollection; a
                    // result of any other type makes the cast throw InvalidCastException.
                    case ("Headers"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Headers = ((ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ObservableCollection<ReportHeaderField>)(((CorporateActionsIpoReportTemplate)(this.Value)).Headers)), value)));
                        oDataObjectBuilder = this;
                        return true;
                    case ("Trailers"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Trailers = ((ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((ObservableCollection<ReportHeaderField>)(((CorporateActionsIpoReportTemplate)(this.Value)).Trailers)), value)));
                        oDataObjectBuilder = this;
                        return true;
                    case ("ContentFields"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).ContentFields = ((ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((ObservableCollection<ContentField>)(((CorporateActionsIpoReportTemplate)(this.Value)).ContentFields)), value)));
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast directly rather than converted, so value must already be a
                    // ReportTemplateType, as built through the provider returned for the Type key
                    // below; anything else throws InvalidCastException.
                    case ("Type"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Type = ((ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules expect ConvertToCollection to return a DssDataServiceCollection of
                    // Schedule rather than the DssCollection used by the other lists.
                    case ("Schedules"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Schedules = ((DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ObservableCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(((CorporateActionsIpoReportTemplate)(this.Value)).Schedules)), value)));
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also cast as is: a null value leaves Condition null, and a
                    // non-null value must already be a CorporateActionsIpoCondition, such as one
                    // built through the Condition provider below.
                    case ("Condition"):
                        ((CorporateActionsIpoReportTemplate)(this.Value)).Condition = ((CorporateActionsIpoCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed here fall through to the base builder with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Each nested key maps to the builder provider of the serializer the factory
                // returns for its element or object type. Each is created with no existing object,
                // so every nested value starts fresh. Headers and Trailers both use
                // ReportHeaderField.
                switch (key)
                {
                    case ("Headers"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case ("Trailers"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case ("ContentFields"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case ("Type"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case ("Schedules"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case ("Condition"):
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CorporateActionsIpoCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                // Keys with no nested builder here, including every primitive property, are
                // resolved by the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
