/*
 * Turns a DebtCorporateActionsStandardReportTemplate into OData JSON and builds one back from
 * parsed values. SerializeProperties writes the template's properties in a fixed order. It skips
 * read-only ones unless the options ask for them and omits enums that hold their default value
 * unless SerializeDefaultEnums is set. When the context is a patch, it writes only the properties
 * the template reports as changed. Nested collections and the Condition are handed to serializers
 * looked up from the context's TypeSerializerFactory. On input, GetBuilderProvider creates a
 * nested builder whose Add sets one named property at a time and whose
 * GetObjectValueBuilderProvider supplies builders for the object-valued properties.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using System;

    /// <summary>
    /// Serializer functionality for the remote type DebtCorporateActionsStandardReportTemplate.
    /// </summary>
    internal class DebtCorporateActionsStandardReportTemplateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate>
    {
        /// <summary>
        /// Serializes properties and navigation properties of a DebtCorporateActionsStandardReportTemplate value.
        /// </summary>
        /// <param name="value">The value of the type DebtCorporateActionsStandardReportTemplate to serialize.</param>
        /// <param name="writer"><see cref="global::DataScope.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter"/> instance that is used to serialize JSON messages.</param>
        /// <param name="serializerContext"><see cref="global::DataScope.Select.Core.RestApi.Serializers.ITypeSerializerContext"/> instance that contains serializer settings.</param>
        /// <param name="selection">Optional. <see cref="global::DataScope.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter"/> that defines if a specific expanded navigation property or property needs to be included in the payload.</param>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, valueChangeTrackable is the same template, so its change record can be
            // queried. Otherwise it is null, every "valueChangeTrackable == null ||" test below
            // passes, and a full write emits each property the other conditions allow. Example:
            // with IsPatch true and only Name changed, the output holds just the Name entry.
            DebtCorporateActionsStandardReportTemplate valueChangeTrackable = serializerContext.IsPatch ? (DebtCorporateActionsStandardReportTemplate)value : null;
            // Read-only properties (this one, CreateDate, LastChangedDate and ReportFieldCount)
            // first need SerializeReadOnlyProperties. With that option off they are left out in
            // every mode, even when they have changed.
            if (serializerContext.Options.SerializeReadOnlyProperties && (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("ReportTemplateId"))) 
            {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
            // Writable non-enum properties such as ShowColumnHeaders depend only on the patch
            // test. They are always written in a full write, and in a patch only when changed.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("CompressionType")) 
            {
                // An enum at its default (zero) value is left out when SerializeDefaultEnums is
                // false; the empty block is the skip. This also applies in a patch: a
                // CompressionType changed to its default value is not sent.
                if (value.CompressionType == default(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType) && !serializerContext.Options.SerializeDefaultEnums) 
                {
                }
                else 
                {
                    // Enums are written as the string from ToString, which is the member name for
                    // a defined value. A value with no named member comes out as its number in
                    // digits.
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // CreateDate and LastChangedDate go through NamedDateTimeOffset, so the offset is part
            // of the value handed to the writer.
            if (serializerContext.Options.SerializeReadOnlyProperties && (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("CreateDate"))) 
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties && (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("LastChangedDate"))) 
            {
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
            }
            // Name is written whatever its value. There is no null check here, so a null Name is
            // passed straight to NamedString.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("OutputFormat")) 
            {
                if (value.OutputFormat == default(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat) && !serializerContext.Options.SerializeDefaultEnums) 
                {
                }
                else 
                {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            // ReportFieldCount follows the read-only rule above and is written as a 32-bit
            // integer.
            if (serializerContext.Options.SerializeReadOnlyProperties && (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("ReportFieldCount"))) 
            {
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
            }
            // Delimiter and DeliveryType follow the same default-enum rule as CompressionType.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Delimiter")) 
            {
                if (value.Delimiter == default(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter) && !serializerContext.Options.SerializeDefaultEnums) 
                {
                }
                else 
                {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("DeliveryType")) 
            {
                if (value.DeliveryType == default(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType) && !serializerContext.Options.SerializeDefaultEnums) 
                {
                }
                else 
                {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            // Destination and TemplateTypeCode, like Name, are written as strings with no check of
            // their content.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            // Collections write their property name first and then either a JSON null or an array.
            // This keeps a null list distinct from an empty one: null gives null, and an empty
            // list gives [].
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Headers")) 
            {
                writer.NamedProperty("Headers");
                if (value.Headers == null) 
                {
                    writer.Null();
                }
                else 
                {
                    writer.BeginArray();
                    // Items are written in the collection's enumeration order, one array element
                    // each.
                    foreach (var collectionItem in value.Headers) 
                    {
                        // Each item uses the serializer found for its runtime type, so an item of
                        // a type derived from ReportHeaderField gets that type's serializer. A
                        // null item falls back to the ReportHeaderField serializer.
                        // ReportHeaderField is passed as the expected type in both cases.
                        serializerContext.TypeSerializerFactory.GetSerializer((collectionItem != null ? collectionItem.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)), "json").Serialize(serializerContext, collectionItem, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            // Trailers uses the same element type and the same steps as Headers.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Trailers")) 
            {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null) 
                {
                    writer.Null();
                }
                else 
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.Trailers) 
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer((collectionItem != null ? collectionItem.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)), "json").Serialize(serializerContext, collectionItem, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null);
                    }
                    writer.EndArray();
                }
            }
            // ContentFields follows the same pattern, with ContentField as the element type.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("ContentFields")) 
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null) 
                {
                    writer.Null();
                }
                else 
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.ContentFields) 
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer((collectionItem != null ? collectionItem.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField)), "json").Serialize(serializerContext, collectionItem, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null);
                    }
                    writer.EndArray();
                }
            }
            if (valueChangeTrackable != null && valueChangeTrackable.HasPropertyChanged("Schedules"))
            {
            }
            // Condition is written as one nested value rather than a collection. Its serializer is
            // picked from the runtime type when a condition is set, and from
            // DebtCorporateActionsStandardCondition when it is null.
            if (valueChangeTrackable == null || valueChangeTrackable.HasPropertyChanged("Condition")) 
            {
                writer.NamedProperty("Condition");
                // Unlike the collections, there is no writer.Null() branch here. A null Condition
                // is passed as the value to the serializer for the declared type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition)), "json").Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition), null);
            }
        }
        
        /// <summary>
        /// Gets a builder for the OData input.
        /// </summary>
        /// <param name="serializerContext"><see cref="global::DataScope.Select.Core.RestApi.Serializers.ITypeSerializerContext"/> instance that contains serializer settings.</param>
        /// <param name="existingObject">The existing instance.</param>
        /// <returns>The <see cref="global::DataScope.Select.Core.RestApi.Serializers.IODataBuilderProvider"/> instance.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created on each call, carrying the context and the existing
            // instance into the JsonObjectBuilderBase constructor.
            return new DebtCorporateActionsStandardReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// This implementation of <see cref="global::DataScope.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase"/> knows how to create DebtCorporateActionsStandardReportTemplate instances.
        /// </summary>
        public class DebtCorporateActionsStandardReportTemplateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate>
        {
            /// <summary>
            /// Initializes a new <see cref="DebtCorporateActionsStandardReportTemplateJsonSerializer.DebtCorporateActionsStandardReportTemplateObjectBuilder"/>
            /// </summary>
            /// <param name="serializerContext"><see cref="global::DataScope.Select.Core.RestApi.Serializers.ITypeSerializerContext"/> instance that contains serializer settings.</param>
            /// <param name="existingObject">The existing instance.</param>
            public DebtCorporateActionsStandardReportTemplateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate), existingObject)
            {
            }
            
            /// <summary>
            /// Adds a property to the resource.
            /// </summary>
            /// <param name="name">The name of the property to add.</param>
            /// <param name="value">The value to add for the given property.</param>
            /// <param name="oDataObjectBuilder">You can replace this out parameter with a new object builder to handle follow on properties inside the new value. Return this if not setting a new builder.</param>
            /// <param name="throwOnException">Value indicating whether to throw an exception if the property is not found.</param>
            /// <returns>True if the item is dispatched, False otherwise.</returns>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target template is created on the first Add only when Value is still null.
                // If Value already holds an instance, properties are written onto it, so any
                // property the input does not name keeps its current value.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate();
                // Matching uses an exact, case-sensitive string compare. A name in other casing is
                // not matched here and goes to the default branch.
                switch (name) 
                {
                    // Scalar values pass through PrimitiveValueFormatter, which converts the raw
                    // parsed value to the property's type before it is assigned.
                    case "ReportTemplateId":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Setting oDataObjectBuilder to this keeps the same builder for the next
                        // property, and returning true marks the name as handled. Every known case
                        // ends the same way.
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current collection and the new value are both passed to
                    // ConvertToCollection, and the result is cast to DssCollection. If the
                    // returned object is not of that type, the cast throws InvalidCastException.
                    case "Headers":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Headers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((DebtCorporateActionsStandardReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Trailers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>(((DebtCorporateActionsStandardReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).ContentFields = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(((DebtCorporateActionsStandardReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is not among the properties SerializeProperties writes, but it is
                    // accepted here. The value is cast directly, so it must already be a
                    // ReportTemplateType, the type GetObjectValueBuilderProvider returns a builder
                    // for under "Type".
                    case "Type":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Type = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules is read here and stored as DssDataServiceCollection, a different
                    // collection type from the one used for Headers, Trailers and ContentFields.
                    case "Schedules":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((DebtCorporateActionsStandardReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // The value must already be a DebtCorporateActionsStandardCondition object,
                    // since it is cast directly; a null value is stored as null. The assignment
                    // goes through the Condition setter, which raises
                    // OnPropertyChanged("Condition").
                    case "Condition":
                        ((DebtCorporateActionsStandardReportTemplate)this.Value).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base class with throwOnException, so the base
                        // class follows the caller's choice.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            /// <summary>
            /// Gets the builder provider for a new object value.
            /// </summary>
            /// <param name="key">The name for which to get a provider.</param>
            /// <returns>The <see cref="global::DataScope.Select.Core.RestApi.Serializers.IODataBuilderProvider"/> instance.</returns>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The keys here are those whose values are objects or arrays of objects. Each
                // returns the builder provider from the serializer of its element type, with null
                // as the existing object, so every nested value is built as a new instance rather
                // than filled into a current one.
                switch (key) 
                {
                    // Headers and Trailers both map to ReportHeaderField, the element type, rather
                    // than to a collection type.
                    case "Headers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Type":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
                    // Condition gets a provider for DebtCorporateActionsStandardCondition, the
                    // type the Condition case in Add casts to.
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                    // Any other key, including the scalar properties of this template, is left to
                    // the base class.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
