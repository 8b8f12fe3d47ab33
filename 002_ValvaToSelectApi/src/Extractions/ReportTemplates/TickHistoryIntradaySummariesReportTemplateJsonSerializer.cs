/*
 * Writes a TickHistoryIntradaySummariesReportTemplate as OData JSON and reads one back from parsed
 * JSON. SerializeProperties emits each template property in a fixed order, skipping any that a
 * patch has not changed. It holds back read-only values unless SerializeReadOnlyProperties is on,
 * and omits the default value of each of four enum properties unless SerializeDefaultEnums is on.
 * Collections and the nested condition are written item by item through serializers taken from the
 * context's TypeSerializerFactory by runtime type. Reading goes through the nested object builder:
 * its Add fills a lazily created template by property name, and its GetObjectValueBuilderProvider
 * supplies builders for the object-valued keys.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System;
    using System.CodeDom.Compiler;

    
    /// <summary>
    /// The Json type serializer implementation for TickHistoryIntradaySummariesReportTemplate
    /// </summary>
    internal class TickHistoryIntradaySummariesReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TickHistoryIntradaySummariesReportTemplate>
    {
        /// <summary>
        /// Build the JSON from the specified value
        /// </summary>
        /// <param name="value">The value to serialize</param>
        /// <param name="writer">The writer to use for serialization</param>
        /// <param name="serializerContext">The serialization context</param>
        /// <param name="selection">The select expand clause to apply during serialization</param>
        protected override void SerializeProperties(TickHistoryIntradaySummariesReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The value is viewed through IDssChangeTracking only during a patch. Otherwise
            // trackingObj is null and each null test passes, so a full write includes every
            // property the option gates allow. For example, a patch that changed only Name and
            // Headers writes exactly those two keys.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking trackingObj = (serializerContext.IsPatch) ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            // The read-only option is checked outside the change test. With
            // SerializeReadOnlyProperties off, ReportTemplateId, CreateDate, LastChangedDate and
            // ReportFieldCount are never written, and their change state is not even queried.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((trackingObj == null || trackingObj.HasPropertyChanged("ReportTemplateId")))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // ShowColumnHeaders is written whenever its change test passes; it has no
            // default-value rule.
            if ((trackingObj == null || trackingObj.HasPropertyChanged("ShowColumnHeaders")))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("CompressionType")))
            {
                // None is the CompressionType held back unless SerializeDefaultEnums is set. With
                // the option off, a template using None sends no CompressionType key, while any
                // other member is written as its ToString name.
                if (value.CompressionType == ReportCompressionType.None)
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
                if ((trackingObj == null || trackingObj.HasPropertyChanged("CreateDate")))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((trackingObj == null || trackingObj.HasPropertyChanged("LastChangedDate")))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            // Name, Destination and TemplateTypeCode are written as strings with only the change
            // test in front of them.
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Name")))
            {
                writer.NamedString("Name", value.Name);
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("OutputFormat")))
            {
                // CommaSeparatedValues is treated as the default output format and is only written when
                // SerializeDefaultEnums is set, the same rule as CompressionType.
                if (value.OutputFormat == ReportOutputFormat.CommaSeparatedValues)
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
                // ReportFieldCount is written as an Int32 and falls under the same read-only gate
                // as the identifier and the two dates.
                if ((trackingObj == null || trackingObj.HasPropertyChanged("ReportFieldCount")))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Delimiter")))
            {
                // None is the default delimiter; it is omitted unless SerializeDefaultEnums is
                // set.
                if (value.Delimiter == ReportDelimiter.None)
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
            if ((trackingObj == null || trackingObj.HasPropertyChanged("DeliveryType")))
            {
                // None is treated as the default delivery type, so a None template sends no
                // DeliveryType unless SerializeDefaultEnums is set.
                if (value.DeliveryType == ReportDeliveryType.None)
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
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Destination")))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("TemplateTypeCode")))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Headers")))
            {
                // The key is written ahead of the null test, so a null Headers list is sent as an
                // explicit JSON null instead of being left out.
                writer.NamedProperty("Headers");
                if ((value.Headers == null))
                {
                    writer.Null();
                }
                else
                {
                    // BeginArray and EndArray bracket the items, so an empty Headers list is
                    // written as an empty array, which differs from the null case.
                    writer.BeginArray();
                    foreach (ReportHeaderField headerItem in value.Headers)
                    {
                        // The serializer is fetched from the context's TypeSerializerFactory for
                        // the item's runtime type and the json format, so a class derived from
                        // ReportHeaderField uses its own registered serializer. A null item has no
                        // runtime type and falls back to ReportHeaderField, which is passed as the
                        // declared type for every item.
                        serializerContext.TypeSerializerFactory.GetSerializer((headerItem != null ? headerItem.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, headerItem, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Trailers")))
            {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField trailerItem in value.Trailers)
                    {
                        // Trailers reuse the ReportHeaderField lookup, fallback and declared type
                        // used for Headers.
                        serializerContext.TypeSerializerFactory.GetSerializer((trailerItem != null ? trailerItem.GetType() : typeof(ReportHeaderField)), "json", false).Serialize(serializerContext, trailerItem, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("ContentFields")))
            {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ContentField contentFieldItem in value.ContentFields)
                    {
                        // ContentField is the fallback and declared type for each content field,
                        // chosen the same way.
                        serializerContext.TypeSerializerFactory.GetSerializer((contentFieldItem != null ? contentFieldItem.GetType() : typeof(ContentField)), "json", false).Serialize(serializerContext, contentFieldItem, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Schedules")))
            {
            }
            if ((trackingObj == null || trackingObj.HasPropertyChanged("Condition")))
            {
                writer.NamedProperty("Condition");
                // Unlike the collections, there is no null branch. The Condition key is written
                // whenever its change test passes, and a null Condition goes to the serializer for
                // the declared TickHistoryIntradaySummariesCondition type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(TickHistoryIntradaySummariesCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(TickHistoryIntradaySummariesCondition), null, false);
            }
        }
        
        /// <summary>
        /// Gets the builder provider.
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="existingObject">The existing object.</param>
        /// <returns>The builder provider for this type</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Every call returns a separate builder, so parses do not share one. existingObject is
            // handed to the base constructor, and Add creates a template only while Value is still
            // null.
            return new TickHistoryIntradaySummariesReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// The Json Object Builder implementation for TickHistoryIntradaySummariesReportTemplate
        /// </summary>
        public class TickHistoryIntradaySummariesReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TickHistoryIntradaySummariesReportTemplate>
        {
            /// <summary>
            /// Create an instance of TickHistoryIntradaySummariesReportTemplateObjectBuilder
            /// </summary>
            /// <param name="serializerContext">The serializer context for this builder</param>
            /// <param name="existingObject">The existing object to use for this builder</param>
            public TickHistoryIntradaySummariesReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(TickHistoryIntradaySummariesReportTemplate), existingObject)
            {
            }
            
            /// <summary>
            /// Attempts to add the passed property/value
            /// </summary>
            /// <param name="name">The name of the property.</param>
            /// <param name="value">The value.</param>
            /// <param name="oDataObjectBuilder">The OData object builder to use. By default it is this instance.</param>
            /// <param name="throwOnException">Indicates whether to throw an exception if the add fails; true by default</param>
            /// <returns>
            /// <c>True</c> if the add was successful, <c>false</c> otherwise.
            /// </returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the template when none is held, and each later Add sets a
                // property on that same instance through a cast of Value.
                if ((this.Value == null))
                {
                    this.Value = new TickHistoryIntradaySummariesReportTemplate();
                }
                // Each recognised name converts or casts its value, stores it on the template,
                // points oDataObjectBuilder at this builder and returns true to report that the
                // pair was handled here.
                switch (name)
                {
                    // Read-only values such as ReportTemplateId are accepted when reading even
                    // though writing them depends on SerializeReadOnlyProperties.
                    case "ReportTemplateId":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum properties are converted from the raw parsed value by ConvertToEnum.
                    // One whose key is absent from the JSON keeps the value the new template
                    // started with.
                    case "CompressionType":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Destination, like Name and TemplateTypeCode, is stored as the string
                    // ConvertToString returns.
                    case "Destination":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The current Headers collection is passed to ConvertToCollection with the
                    // parsed value, and the result is cast to DssCollection<ReportHeaderField>;
                    // any other result type throws InvalidCastException.
                    case "Headers":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Headers = ((ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((TickHistoryIntradaySummariesReportTemplate)this.Value).Headers, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Trailers = ((ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((TickHistoryIntradaySummariesReportTemplate)this.Value).Trailers, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).ContentFields = ((ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((TickHistoryIntradaySummariesReportTemplate)this.Value).ContentFields, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast directly, so value must already be a ReportTemplateType, such
                    // as the object produced by the builder GetObjectValueBuilderProvider returns
                    // for Type; a value of another type fails the cast.
                    case "Type":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Type = ((ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules are cast to DssDataServiceCollection<Schedule>, not to the
                    // DssCollection type used by the three field lists.
                    case "Schedules":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Schedules = ((DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((TickHistoryIntradaySummariesReportTemplate)this.Value).Schedules, value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is cast as given. A null value stores null, a
                    // TickHistoryIntradaySummariesCondition is stored as is, and anything else
                    // throws InvalidCastException.
                    case "Condition":
                        ((TickHistoryIntradaySummariesReportTemplate)this.Value).Condition = ((TickHistoryIntradaySummariesCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names reach the base with the throwOnException value the caller passed.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Gets the builder provider from an object value (complex value).
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns>The builder provider</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only keys whose values are objects or arrays have a case here. Each returns the
                // builder of the json serializer registered for the element or declared type,
                // created with no existing object.
                switch (key)
                {
                    // Headers and Trailers hold the same ReportHeaderField items, so both keys
                    // resolve to that serializer.
                    case "Headers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Trailers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "ContentFields":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    // Type has a builder from the ReportTemplateType serializer, matching the
                    // direct cast of that key in Add.
                    case "Type":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "Schedules":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    // The condition builder comes from the TickHistoryIntradaySummariesCondition
                    // serializer, the same type Add casts the Condition value to.
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(TickHistoryIntradaySummariesCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                // Scalar keys such as Name or DeliveryType fall through to the base provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
