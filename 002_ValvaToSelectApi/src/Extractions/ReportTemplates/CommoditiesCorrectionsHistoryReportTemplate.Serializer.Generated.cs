/*
 * Converts a report template to and from JSON. SerializeProperties writes four properties
 * (ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount) only when
 * SerializeReadOnlyProperties is set, and writes enums as strings. It writes the Headers, Trailers
 * and ContentFields collections as arrays and the Condition through other serializers taken from
 * the context's factory. In patch mode each write also needs HasPropertyChanged to report the
 * property. For reading, the nested builder's Add maps JSON names to properties, and
 * GetObjectValueBuilderProvider supplies builders for nested values so that they are already built
 * objects when they reach Add.
 */
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System;
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class CommoditiesCorrectionsHistoryReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<CommoditiesCorrectionsHistoryReportTemplate>
    {
        protected override void SerializeProperties(CommoditiesCorrectionsHistoryReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracking value means a full write: each change test below then passes.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // Both tests must pass, so in a patch with the option off, a changed ReportTemplateId
            // is still left out.
            if (serializerContext.Options.SerializeReadOnlyProperties)
                if (tracking == null || tracking.HasPropertyChanged("ReportTemplateId"))
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
			// The boolean is written whenever its change test passes, whether it is true or false.
			if (tracking == null || tracking.HasPropertyChanged("ShowColumnHeaders"))
            writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			// A CompressionType left at its enum default is written only when
			// SerializeDefaultEnums is set.
			if (tracking == null || tracking.HasPropertyChanged("CompressionType"))
            if(value.CompressionType != default(ReportCompressionType))
            {
                writer.NamedString("CompressionType", serializerContext.Options.GetEnumString(value.CompressionType, serializerContext.KeyProvider));
            }
            else
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                    writer.NamedString("CompressionType", serializerContext.Options.GetEnumString(value.CompressionType, serializerContext.KeyProvider));
            }
            // CreateDate is written only with the read-only option on and, in a patch, only when
            // it is reported as changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
                if (tracking == null || tracking.HasPropertyChanged("CreateDate"))
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            // LastChangedDate follows the same two checks as CreateDate.
            if (serializerContext.Options.SerializeReadOnlyProperties)
                if (tracking == null || tracking.HasPropertyChanged("LastChangedDate"))
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
			// Name is passed to the writer without a null test.
			if (tracking == null || tracking.HasPropertyChanged("Name"))
            writer.NamedString("Name", value.Name);
			// OutputFormat uses the same default-enum rule as CompressionType.
			if (tracking == null || tracking.HasPropertyChanged("OutputFormat"))
            if(value.OutputFormat != default(ReportOutputFormat))
            {
                writer.NamedString("OutputFormat", serializerContext.Options.GetEnumString(value.OutputFormat, serializerContext.KeyProvider));
            }
            else
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                    writer.NamedString("OutputFormat", serializerContext.Options.GetEnumString(value.OutputFormat, serializerContext.KeyProvider));
            }
            // ReportFieldCount is written only under the read-only option.
            if (serializerContext.Options.SerializeReadOnlyProperties)
                if (tracking == null || tracking.HasPropertyChanged("ReportFieldCount"))
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
			// Delimiter follows the default-enum rule.
			if (tracking == null || tracking.HasPropertyChanged("Delimiter"))
            if(value.Delimiter != default(ReportDelimiter))
            {
                writer.NamedString("Delimiter", serializerContext.Options.GetEnumString(value.Delimiter, serializerContext.KeyProvider));
            }
            else
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                    writer.NamedString("Delimiter", serializerContext.Options.GetEnumString(value.Delimiter, serializerContext.KeyProvider));
            }
			// DeliveryType follows the default-enum rule.
			if (tracking == null || tracking.HasPropertyChanged("DeliveryType"))
            if(value.DeliveryType != default(ReportDeliveryType))
            {
                writer.NamedString("DeliveryType", serializerContext.Options.GetEnumString(value.DeliveryType, serializerContext.KeyProvider));
            }
            else
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                    writer.NamedString("DeliveryType", serializerContext.Options.GetEnumString(value.DeliveryType, serializerContext.KeyProvider));
            }
			// Destination is written as a plain string.
			if (tracking == null || tracking.HasPropertyChanged("Destination"))
            writer.NamedString("Destination", value.Destination);
			// TemplateTypeCode is written as a plain string.
			if (tracking == null || tracking.HasPropertyChanged("TemplateTypeCode"))
            writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			// The braces keep the property name and its value under one change test. The name is
			// written first, then either JSON null or an array, so a null collection and an empty
			// collection give different output.
			if (tracking == null || tracking.HasPropertyChanged("Headers"))
            {
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    // The array holds one element per item, in the collection's own order.
                    writer.BeginArray();
                    foreach (var item in value.Headers)
                    {
                        // Looking up the serializer by each item's runtime type lets a derived
                        // item use its own serializer. A null item falls back to
                        // ReportHeaderField, so the factory always gets a type, and that declared
                        // type is passed on as well.
                        serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
			if (tracking == null || tracking.HasPropertyChanged("Trailers"))
            {
                // Trailers are handled the same way as Headers, and their items are also typed
                // ReportHeaderField.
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
                        // Null items fall back to ReportHeaderField, as in Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ReportHeaderField)), "json").Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
			if (tracking == null || tracking.HasPropertyChanged("ContentFields"))
            {
                // ContentFields follows the same null-or-array pattern.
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
                        // Null items fall back to ContentField for the serializer lookup.
                        serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ContentField)), "json").Serialize(serializerContext, item, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
			if (tracking == null || tracking.HasPropertyChanged("Condition"))
            {
                // The name is written before the value, and the Condition serializer writes the
                // value.
                writer.NamedProperty("Condition");
                // When Condition is null, the serializer chosen is the one for
                // CommoditiesCorrectionsHistoryCondition, and it receives the null value along
                // with that declared type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(CommoditiesCorrectionsHistoryCondition)), "json").Serialize(serializerContext, value.Condition, writer, typeof(CommoditiesCorrectionsHistoryCondition), null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder tied to the given context and optional existing
            // object.
            return new CommoditiesCorrectionsHistoryReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        public class CommoditiesCorrectionsHistoryReportTemplateObjectBuilder : JsonObjectBuilderBase<CommoditiesCorrectionsHistoryReportTemplate>
        {
            public CommoditiesCorrectionsHistoryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(CommoditiesCorrectionsHistoryReportTemplate), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created on the first Add when the builder was given no existing object.
                Value = Value ?? new CommoditiesCorrectionsHistoryReportTemplate();
                switch (name)
                {
                    // The read-only fields are accepted on read even though SerializeProperties
                    // may leave them out on write.
                    case "ReportTemplateId":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((CommoditiesCorrectionsHistoryReportTemplate)(Value)).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Type = (ReportTemplateType)(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((CommoditiesCorrectionsHistoryReportTemplate)(Value)).Condition = (CommoditiesCorrectionsHistoryCondition)(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Any name not matched above goes to the base, along with the caller's
                // throwOnException choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Each case here matches a case in Add whose value is an object or a collection.
                // The builder it returns is what produces the value that Add later casts or
                // converts.
                switch (key)
                {
                    case "Headers":
                        // Headers and Trailers both use the ReportHeaderField builder.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(SerializerContext);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(SerializerContext);
                    case "ContentFields":
                        // ContentFields use the ContentField builder.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(SerializerContext);
                    case "Type":
                        // This builder produces the ReportTemplateType object that the "Type" case
                        // in Add casts directly.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(SerializerContext);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(SerializerContext);
                    case "Condition":
                        // This builder produces the condition object that the "Condition" case in
                        // Add casts directly.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CommoditiesCorrectionsHistoryCondition), "json").GetBuilderProvider(SerializerContext);
                    default:
                        // Keys for scalar properties, and any other keys, go to the base.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
