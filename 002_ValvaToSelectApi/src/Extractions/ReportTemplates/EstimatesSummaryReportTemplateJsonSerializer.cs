/*
 * Writes an EstimatesSummaryReportTemplate as JSON and builds one back from parsed JSON
 * properties. SerializeProperties writes scalar and enum properties directly and applies the patch
 * filter to each. Read-only ones such as the id, dates and field count are emitted only when the
 * options allow it. Header, trailer and content-field lists and the Condition are each handed to
 * the serializer the type factory returns for the item's runtime type. On reading, the nested
 * builder's Add assigns each property by name. GetObjectValueBuilderProvider returns the factory's
 * builder for each complex or collection property, so nested objects are parsed by their own
 * serializers before reaching Add.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    /// <summary>
    /// JsonSerializer for EstimatesSummaryReportTemplate.
    /// </summary>
    internal class EstimatesSummaryReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<EstimatesSummaryReportTemplate>
    {
        /// <summary>
        /// Writes the specified value of type EstimatesSummaryReportTemplate to the current writer.
        /// </summary>
        /// <param name="value">The value to serialize.</param>
        /// <param name="writer">Json writer.</param>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="selection">If a subset of properties are to be serialized, this parameter will specify it; otherwise <c>null</c>.</param>
        protected override void SerializeProperties(
            EstimatesSummaryReportTemplate value,
            IODataWriter writer,
            ITypeSerializerContext serializerContext,
            ISelectExpandAdapter selection)
        {
            // During a patch the template acts as its own change tracker, and each property below
            // is written only if it reports a change. Outside a patch, this is null and all checks
            // pass.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // ReportTemplateId is written only when both gates pass: the option allows read-only
            // properties, and the id is unpatched or changed. A patch with the option off never
            // sends the id.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                // ShowColumnHeaders is written as a JSON boolean, and false is written too rather
                // than dropped.
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("CompressionType"))
            {
                // A zero CompressionType is dropped unless SerializeDefaultEnums is set; any other
                // value is written as its member name.
                if (value.CompressionType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType))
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

            // CreateDate and LastChangedDate sit behind the same read-only option as the id, so
            // they are absent from output whenever that option is off.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
            {
                // Name is written as a string whatever its content. Unlike the enums, there is no
                // default-value suppression.
                writer.NamedString("Name", value.Name);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFormat"))
            {
                // OutputFormat, Delimiter and DeliveryType each follow the zero-value rule against
                // their own enum's default.
                if (value.OutputFormat == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat))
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

            // ReportFieldCount is also gated as read-only. When included, it is written as an int
            // even when 0.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Delimiter"))
            {
                if (value.Delimiter == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter))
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

            if (changeTracking == null || changeTracking.HasPropertyChanged("DeliveryType"))
            {
                if (value.DeliveryType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType))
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

            if (changeTracking == null || changeTracking.HasPropertyChanged("Destination"))
            {
                // Destination and TemplateTypeCode are plain strings written under the patch
                // filter alone.
                writer.NamedString("Destination", value.Destination);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Headers"))
            {
                // The key is written before the null check, so an included Headers property is
                // always followed by either null or an array.
                writer.NamedProperty("Headers");
                if (value.Headers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField _item in value.Headers)
                    {
                        // The serializer is chosen by the item's runtime type, so a subclass of
                        // ReportHeaderField gets its own serializer. A null item falls back to the
                        // declared type's serializer, which then receives null. The declared type
                        // is also passed into Serialize.
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (_item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : _item.GetType(), 
                            "json", false).Serialize(
                                serializerContext, 
                                _item, 
                                writer, 
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), 
                                null, 
                                false);
                    }

                    // An empty Headers collection leaves the loop body unrun, giving [].
                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Trailers"))
            {
                // Trailers reuses the ReportHeaderField element type and the same per-item
                // serializer lookup as Headers.
                writer.NamedProperty("Trailers");
                if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ReportHeaderField _item in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (_item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField) : _item.GetType(), 
                            "json", false).Serialize(
                                serializerContext, 
                                _item, 
                                writer, 
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), 
                                null, 
                                false);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ContentField _item in value.ContentFields)
                    {
                        // Content fields are looked up by runtime type in the same way, with
                        // ContentField as the fallback and declared type.
                        serializerContext.TypeSerializerFactory.GetSerializer(
                            (_item == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField) : _item.GetType(), 
                            "json", false).Serialize(
                                serializerContext, 
                                _item, 
                                writer, 
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), 
                                null, 
                                false);
                    }

                    writer.EndArray();
                }
            }

            // NOT GENERATING Type

            if (changeTracking == null || changeTracking.HasPropertyChanged("Schedules"))
            {
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                // Condition's key is always written when it passes the patch filter. The nested
                // serializer then writes its value, even when Condition is null.
                writer.NamedProperty("Condition");

                // A null Condition selects the EstimatesSummaryCondition serializer by declared
                // type. A non-null one uses the serializer for its runtime type, which may be a
                // subclass.
                serializerContext.TypeSerializerFactory.GetSerializer(
                    (value.Condition == null) ? typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition) : value.Condition.GetType(), 
                    "json", false).Serialize(
                        serializerContext, 
                        value.Condition, 
                        writer, 
                        typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition), 
                        null, 
                        false);
            }
        }

        /// <summary>
        /// Gets the odata object builder which builds the EstimatesSummaryReportTemplate.
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="existingObject">The existing object.</param>
        /// <returns>The object which builds the EstimatesSummaryReportTemplate as it is being parsed.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder, and existingObject is passed to the base
            // constructor.
            return new EstimatesSummaryReportTemplateObjectBuilder(serializerContext, existingObject);
        }


        /// <summary>
        /// ODataObjectBuilder for EstimatesSummaryReportTemplate.
        /// </summary>
        public class EstimatesSummaryReportTemplateObjectBuilder : JsonObjectBuilderBase<EstimatesSummaryReportTemplate>
        {
            /// <summary>
            /// Initializes a new instance of the EstimatesSummaryReportTemplateObjectBuilder.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">The existing object.</param>
            public EstimatesSummaryReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesSummaryReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Adds the specified name and value to the current object instance.
            /// </summary>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to use when setting the property.</param>
            /// <param name="oDataObjectBuilder">Receives either this OData object builder or the property's object builder.</param>
            /// <param name="throwOnException">Indicates whether to ignore exceptions when caller's contract is not fulfilled.</param>
            /// <returns>
            /// True if the add operation was successful; otherwise false.
            /// </returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The template is created lazily when the first property arrives, unless the base
                // builder already holds an existing object.
                if (this.Value == null)
                {
                    this.Value = new EstimatesSummaryReportTemplate();
                }

                // A null property name is mapped to the empty string and ends up in base.Add.
                switch (name ?? string.Empty)
                {
                    case "ReportTemplateId":
                        ((EstimatesSummaryReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((EstimatesSummaryReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((EstimatesSummaryReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((EstimatesSummaryReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((EstimatesSummaryReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((EstimatesSummaryReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((EstimatesSummaryReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((EstimatesSummaryReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((EstimatesSummaryReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((EstimatesSummaryReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((EstimatesSummaryReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((EstimatesSummaryReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Headers, Trailers and ContentFields pass their current collection to
                    // ConvertToCollection. The result is cast to DssCollection of the element
                    // type, and a mismatched result throws InvalidCastException.
                    case "Headers":
                        ((EstimatesSummaryReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EstimatesSummaryReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((EstimatesSummaryReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EstimatesSummaryReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((EstimatesSummaryReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EstimatesSummaryReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is a direct cast, so the value must already be a ReportTemplateType,
                    // such as one built through the provider returned for "Type" below.
                    case "Type":
                        ((EstimatesSummaryReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules uses ConvertToCollection like the lists above, but its result is
                    // cast to DssDataServiceCollection<Schedule>.
                    case "Schedules":
                        ((EstimatesSummaryReportTemplate)this.Value).Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EstimatesSummaryReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also a direct cast. It expects an EstimatesSummaryCondition
                    // already built by the nested builder for this key.
                    case "Condition":
                        ((EstimatesSummaryReportTemplate)this.Value).Condition = (EstimatesSummaryCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base builder with the caller's throwOnException
                        // flag.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Returns the builder used to parse a nested object or collection element for the
            /// given key. Each entry asks the type factory for the JSON serializer of the declared
            /// element type and takes its builder, with no existing object.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key ?? string.Empty)
                {
                    case "Headers":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    // Headers and Trailers both parse their elements as ReportHeaderField.
                    case "Trailers":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    case "ContentFields":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    // Type gets the ReportTemplateType builder, whose result reaches Add as the
                    // already-typed value cast there.
                    case "Type":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    // Schedule elements come from the Schedules namespace's serializer, and are
                    // then collected through ConvertToCollection in Add.
                    case "Schedules":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    // Condition is built by the EstimatesSummaryCondition serializer, matching the
                    // direct cast in Add.
                    case "Condition":
                        return
                            this.SerializerContext.TypeSerializerFactory.GetSerializer(
                                typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition), "json", false).GetBuilderProvider(
                                    base.SerializerContext, null);
                    // Keys not listed here, including a null key, defer to the base provider.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
