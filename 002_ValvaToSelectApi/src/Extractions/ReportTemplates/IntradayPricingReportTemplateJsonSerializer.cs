/*
 * Turns an IntradayPricingReportTemplate into JSON and builds one back from parsed JSON.
 * SerializeProperties writes the template's properties one by one, and three options from the
 * serializer context decide what is written: IsPatch limits output to properties the change
 * tracker marks as changed, SerializeReadOnlyProperties gates the identifier, the two dates and
 * the field count, and SerializeDefaultEnums decides whether enum values equal to zero are
 * written. For reading, GetBuilderProvider hands out a builder whose Add sets one property per
 * parsed name, while GetObjectValueBuilderProvider supplies child builders for nested arrays and
 * objects. Names or keys the builder does not list are handed to the base builder.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using System;    
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    /// <summary>
    /// A class responsible for serializing entity instances to JSON.
    /// </summary>
    internal class IntradayPricingReportTemplateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate>
    {

        /// <summary>
        /// Properties are written in a fixed order, and each one is guarded by the same
        /// change-tracking test. For example, in a patch where only Name and OutputFormat were set,
        /// just those two are written, and OutputFormat is still left out if its value is zero and
        /// SerializeDefaultEnums is off.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The template is used here as an IDssChangeTracking. Outside a patch this stays null,
            // so every "changeTrackingValue == null" test passes and all properties are written.
            // In a patch each property is written only if HasPropertyChanged reports it as
            // changed.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            // This if has no braces, so the next if is its whole body. ReportTemplateId is written
            // only when read-only properties are enabled and the change-tracking test also passes.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ReportTemplateId")) 
            {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ShowColumnHeaders")) 
            {
                    writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("CompressionType")) 
            {
                    // Enums are written as their names through ToString. When the value is zero
                    // and SerializeDefaultEnums is off, the whole property is left out rather than
                    // written as an empty or null value.
                    if (value.CompressionType != (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType)0 || serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
            }

            // Read-only property: CreateDate is written only when SerializeReadOnlyProperties is
            // on and the change-tracking test passes.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("CreateDate")) 
            {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }

            // LastChangedDate is another read-only property and uses the same two nested guards as
            // CreateDate.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("LastChangedDate")) 
            {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Name")) 
            {
                    writer.NamedString("Name", value.Name);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("OutputFormat")) 
            {
                    if (value.OutputFormat != (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat)0 || serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    }
            }

            // ReportFieldCount is read-only. It is written as a 32-bit integer only when both
            // nested guards pass.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ReportFieldCount")) 
            {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Delimiter")) 
            {
                    // This uses the same zero-value rule as CompressionType. A delimiter whose
                    // value is zero is left out unless SerializeDefaultEnums is on.
                    if (value.Delimiter != (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter)0 || serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    }
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("DeliveryType")) 
            {
                    // DeliveryType follows the same rule: a value of zero is dropped unless
                    // default enums are requested.
                    if (value.DeliveryType != (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType)0 || serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    }
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Destination")) 
            {
                    // Destination and TemplateTypeCode are written as plain strings, with no
                    // read-only or default-value filtering.
                    writer.NamedString("Destination", value.Destination);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("TemplateTypeCode")) 
            {
                    writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Headers")) 
            {
                    // The property name is written before the value, so a null Headers collection
                    // still shows up as "Headers": null rather than being left out.
                    writer.NamedProperty("Headers");
                    if (value.Headers == null)
                    {
                        writer.Null();
                    }
                    else
                    {
                        writer.BeginArray();
                        // Each header picks its serializer by its runtime type, so a subclass of
                        // ReportHeaderField gets its own serializer. A null item falls back to the
                        // serializer for the declared ReportHeaderField type, which is then asked
                        // to write null.
                        foreach (var item in value.Headers)
                        {
                            serializerContext.TypeSerializerFactory.GetSerializer((item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField): item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                        }
                        writer.EndArray();
                    }
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Trailers")) 
            {
                    // Trailers are written in the same way as Headers and also use
                    // ReportHeaderField as the declared item type.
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
                            serializerContext.TypeSerializerFactory.GetSerializer((item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField): item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                        }
                        writer.EndArray();
                    }
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("ContentFields")) 
            {
                    writer.NamedProperty("ContentFields");
                    if (value.ContentFields == null)
                    {
                        writer.Null();
                    }
                    else
                    {
                        writer.BeginArray();
                        // Content fields choose their serializer per item in the same way, with
                        // ContentField as the fallback type for null entries.
                        foreach (var item in value.ContentFields)
                        {
                            serializerContext.TypeSerializerFactory.GetSerializer((item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField): item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
                        }
                        writer.EndArray();
                    }
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Schedules")) 
            {
            }

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("Condition")) 
            {
                // Condition is written as a nested object through the serializer factory. When
                // Condition is null, the IntradayPricingCondition serializer is chosen and asked
                // to serialize the null value.
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition): value.Condition.GetType(), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition), null, false);
            }
        }

        /// <summary>
        /// Returns an instance of IODataBuilderProvider that is able to create
        /// an entity instance during payload deserialization.
        /// </summary>
        /// <param name="serializerContext">The serializer context to use.</param>
        /// <param name="existingObject">The object that backs the builder when updating an existing instance.</param>
        /// <returns>An instance of IODataBuilderProvider capable of incrementally constructing an entity instance.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is passed through to the builder, so deserialization can apply
            // incoming properties to an object the caller already holds.
            return new IntradayPricingReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// An instance of IODataBuilder responsible for creating an entity instance
        /// by applying properties individually during payload deserialization.
        /// </summary>
        public class IntradayPricingReportTemplateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate>
        {
            public IntradayPricingReportTemplateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Called once for each parsed name and value pair. A recognised name converts the
            /// value, assigns it to the matching property, points oDataObjectBuilder at this
            /// builder and returns true.
            /// </summary>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A new template is created only when Value is still null, so an object already in
                // Value is updated in place and earlier Add calls on it are not lost.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate();
                switch (name)
                {
                    // Scalar values go through PrimitiveValueFormatter, which turns the parsed
                    // value into the property's type: a string, a bool, an enum, a DateTimeOffset
                    // or an Int32.
                    case "ReportTemplateId":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).ReportTemplateId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).ShowColumnHeaders = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToEnum reads the parsed value as a ReportCompressionType. Enums are
                    // written by name on output, so that is the form a round trip gives this call.
                    case "CompressionType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).CompressionType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Read-only dates are still accepted here. The SerializeReadOnlyProperties
                    // option only limits what SerializeProperties writes, not what Add will set.
                    case "CreateDate":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).CreateDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).LastChangedDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).OutputFormat = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).ReportFieldCount = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Delimiter = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).DeliveryType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Destination = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).TemplateTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current Headers collection is passed to ConvertToCollection together
                    // with the incoming value. The result is cast to DssCollection, so a result of
                    // any other type makes the cast throw InvalidCastException.
                    case "Headers":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Headers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Trailers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    // ContentFields are converted in the same way as Headers and Trailers, with
                    // ContentField as the element type.
                    case "ContentFields":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).ContentFields = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast directly instead of going through the formatter, so the value
                    // must already be a ReportTemplateType. The nested builder from
                    // GetObjectValueBuilderProvider's Type case is the matching source for that
                    // value.
                    case "Type":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Type = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules are converted like the other collections, but the result is cast
                    // to DssDataServiceCollection of Schedule instead of DssCollection.
                    case "Schedules":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also cast directly, so the value must already be an
                    // IntradayPricingCondition object. The builder for it comes from the Condition
                    // case in GetObjectValueBuilderProvider.
                    case "Condition":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate)this.Value).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed here are handed to the base builder. throwOnException is
                // forwarded, so the base call uses the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// For a property whose JSON value is an object or an array, this returns the builder
            /// provider for that value's element type. The provider is obtained from the factory's
            /// JSON serializer for that type.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Headers":
                        // Headers and Trailers both resolve to the ReportHeaderField serializer.
                        // Each child provider is created with a null existing object, so nested
                        // items are built as new instances.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Trailers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "ContentFields":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Type":
                        // The Type key gets a provider from the ReportTemplateType serializer,
                        // which is how a Type value can already be that type when Add casts it.
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Schedules":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    // The Condition key uses the IntradayPricingCondition serializer's builder
                    // provider, which creates the condition object that Add then assigns.
                    case "Condition":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                }

                // Keys not listed above, including ReportTemplateId and Name, fall through to the
                // base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
