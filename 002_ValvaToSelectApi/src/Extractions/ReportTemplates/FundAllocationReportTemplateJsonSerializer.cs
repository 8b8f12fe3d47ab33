/*
 * Writes a FundAllocationReportTemplate as OData JSON and rebuilds one from parsed JSON
 * properties. SerializeProperties visits the properties in a fixed order. During a patch it skips
 * properties that are unchanged. It also skips read-only properties unless the options ask for
 * them, and enum values equal to the default checked for them unless SerializeDefaultEnums is set.
 * Nested items go to serializers looked up from the context's TypeSerializerFactory. On input,
 * GetBuilderProvider returns a FundAllocationReportTemplateObjectBuilder, which supplies builders
 * for array and object values and stores each converted value on a template that it creates when
 * first needed.
 */
using System;
using System.Collections.ObjectModel;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    class FundAllocationReportTemplateJsonSerializer
    : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<FundAllocationReportTemplate>
    {
        /// <summary>
        /// Every property follows the same rule: write it when not patching, or when the template
        /// reports it changed; some add a second filter. Example: outside a patch, with
        /// SerializeReadOnlyProperties and SerializeDefaultEnums both false and CompressionType
        /// equal to None, the output has neither ReportTemplateId, CreateDate, LastChangedDate,
        /// ReportFieldCount nor CompressionType.
        /// </summary>
        protected override void SerializeProperties(FundAllocationReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the template is its own change tracker; otherwise the tracker is null and
            // no change check applies.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackedObject = ((serializerContext.IsPatch) ? (value) : (null));
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount are written only
            // when SerializeReadOnlyProperties is on, and that option is checked before any change
            // tracking.
            if (serializerContext.Options.SerializeReadOnlyProperties && ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("ReportTemplateId"))))) {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("ShowColumnHeaders")))) {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("CompressionType")))) {
                // The empty branch drops CompressionType when it equals None and default enums are
                // not requested; any other value is written as its ToString text.
                if (((value.CompressionType == ReportCompressionType.None) && !serializerContext.Options.SerializeDefaultEnums)) {
                }
                else {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("CreateDate"))))) {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("LastChangedDate"))))) {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Name")))) {
                writer.NamedString("Name", value.Name);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("OutputFormat")))) {
                // For OutputFormat the value compared against is CommaSeparatedValues rather than
                // None, so a CSV template leaves OutputFormat out unless SerializeDefaultEnums is
                // set.
                if (((value.OutputFormat == ReportOutputFormat.CommaSeparatedValues) && !serializerContext.Options.SerializeDefaultEnums)) {
                }
                else {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("ReportFieldCount"))))) {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Delimiter")))) {
                // Delimiter and DeliveryType follow the same rule and are compared against None.
                if (((value.Delimiter == ReportDelimiter.None) && !serializerContext.Options.SerializeDefaultEnums)) {
                }
                else {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("DeliveryType")))) {
                if (((value.DeliveryType == ReportDeliveryType.None) && !serializerContext.Options.SerializeDefaultEnums)) {
                }
                else {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Destination")))) {
                // String properties are passed straight to the writer, including when they are
                // null.
                writer.NamedString("Destination", value.Destination);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("TemplateTypeCode")))) {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Headers")))) {
                // The property name is written before the null test, so a null Headers list
                // produces "Headers": null rather than leaving the key out.
                writer.NamedProperty("Headers");
                if ((value.Headers == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Headers) {
                        // Each item is serialized by the serializer for its runtime type, so a
                        // subclass gets its own serializer; a null item falls back to the
                        // ReportHeaderField serializer, with ReportHeaderField always passed as
                        // the declared type.
                        serializerContext.TypeSerializerFactory.GetSerializer(((item == null) ? (typeof(ReportHeaderField)) : (item.GetType())), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Trailers")))) {
                // Trailers holds ReportHeaderField items too and is written exactly like Headers.
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField item in value.Trailers) {
                        serializerContext.TypeSerializerFactory.GetSerializer(((item == null) ? (typeof(ReportHeaderField)) : (item.GetType())), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("ContentFields")))) {
                // ContentFields uses the same null and per-item rules, with ContentField as the
                // fallback and declared type.
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField item in value.ContentFields) {
                        serializerContext.TypeSerializerFactory.GetSerializer(((item == null) ? (typeof(ContentField)) : (item.GetType())), "json", false).Serialize(serializerContext, item, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Schedules")))) {
            }
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("Condition")))) {
                // Condition is written as a nested object through the serializer factory rather
                // than property by property here.
                writer.NamedProperty("Condition");
                // A null Condition is handed to the FundAllocationCondition serializer, which is picked
                // from the declared type.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition == null) ? (typeof(FundAllocationCondition)) : (value.Condition.GetType())), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(FundAllocationCondition), null, false);
            }
        }
        
        /// <summary>
        /// existingObject is passed on to the builder, which fills that object; when it is null the
        /// builder creates a new template on the first Add.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new FundAllocationReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Receives JSON properties one at a time and maps each one to a property of the template
        /// being built.
        /// </summary>
        public class FundAllocationReportTemplateObjectBuilder
        : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<FundAllocationReportTemplate>
        {
            public FundAllocationReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            : 
            base(serializerContext, typeof(FundAllocationReportTemplate), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created lazily, so one instance collects every property of a
                // single JSON object.
                if ((this.Value == null)) {
                    this.Value = new FundAllocationReportTemplate();
                }
                // Each recognized name sets its property, points the builder back at itself and
                // returns true; unknown names go to the base class, which is called with the
                // caller's throwOnException.
                switch (name)
                {
                    // Read-only properties are accepted on input even though the writer can leave
                    // them out.
                    case "ReportTemplateId":
                        ((FundAllocationReportTemplate)(this.Value)).ReportTemplateId = ((string)(this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((FundAllocationReportTemplate)(this.Value)).ShowColumnHeaders = ((bool)(this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((FundAllocationReportTemplate)(this.Value)).CompressionType = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType)(this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((FundAllocationReportTemplate)(this.Value)).CreateDate = ((System.DateTimeOffset)(this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((FundAllocationReportTemplate)(this.Value)).LastChangedDate = ((System.DateTimeOffset)(this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((FundAllocationReportTemplate)(this.Value)).Name = ((string)(this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((FundAllocationReportTemplate)(this.Value)).OutputFormat = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat)(this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((FundAllocationReportTemplate)(this.Value)).ReportFieldCount = ((int)(this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((FundAllocationReportTemplate)(this.Value)).Delimiter = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter)(this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((FundAllocationReportTemplate)(this.Value)).DeliveryType = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType)(this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((FundAllocationReportTemplate)(this.Value)).Destination = ((string)(this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((FundAllocationReportTemplate)(this.Value)).TemplateTypeCode = ((string)(this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // The formatter receives the existing collection and the incoming value, and
                    // its result replaces the property; Headers, Trailers and ContentFields are
                    // all handled this way.
                    case "Headers":
                        ((FundAllocationReportTemplate)(this.Value)).Headers = ((ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ObservableCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(((FundAllocationReportTemplate)(this.Value)).Headers)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((FundAllocationReportTemplate)(this.Value)).Trailers = ((ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((ObservableCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)(((FundAllocationReportTemplate)(this.Value)).Trailers)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((FundAllocationReportTemplate)(this.Value)).ContentFields = ((ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((ObservableCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)(((FundAllocationReportTemplate)(this.Value)).ContentFields)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast directly with no formatter, so the value must already be a
                    // ReportTemplateType, as built by the provider that
                    // GetObjectValueBuilderProvider returns for "Type"; a value of any other type
                    // makes the cast throw.
                    case "Type":
                        ((FundAllocationReportTemplate)(this.Value)).Type = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((FundAllocationReportTemplate)(this.Value)).Schedules = ((DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((ObservableCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(((FundAllocationReportTemplate)(this.Value)).Schedules)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also cast directly, so it relies on the nested
                    // FundAllocationCondition builder having already produced the object.
                    case "Condition":
                        ((FundAllocationReportTemplate)(this.Value)).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Each key names a property whose JSON value is an array or object; the returned
                // provider builds its items using the serializer registered for that element type.
                switch (key)
                {
                    case "Headers":
                        // Headers and Trailers share the ReportHeaderField serializer, and passing
                        // null as the existing object makes every nested builder start from a
                        // fresh instance.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Condition":
                        // This is where FundAllocationConditionObjectBuilder is reached during
                        // parsing, through the TypeSerializerAttribute on FundAllocationCondition.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                // Keys not listed here are handled by the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
