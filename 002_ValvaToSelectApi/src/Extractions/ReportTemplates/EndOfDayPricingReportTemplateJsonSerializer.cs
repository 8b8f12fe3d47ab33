/*
 * Converts EndOfDayPricingReportTemplate objects to and from OData JSON, in both directions. When
 * writing, SerializeProperties emits the properties in a fixed order. Each property is filtered by
 * patch change tracking, by the read-only option and by the default-enum option. Nested header,
 * trailer, content-field and condition values are handed to serializers fetched from the context's
 * factory. When reading, GetBuilderProvider returns the nested builder, whose Add fills one shared
 * Value instance property by property. GetObjectValueBuilderProvider supplies element builders for
 * the nested keys, and Add casts Type and Condition directly, so those values arrive as objects
 * that are already built.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Collections.Generic;
    using ValvaTo.Select.Api;
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// This class defines the serializer methods for type 'EndOfDayPricingReportTemplate'
    /// to read an OData instance in JSON format.
    /// </summary>
    internal class EndOfDayPricingReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<EndOfDayPricingReportTemplate>
    {
        /// <summary>
        /// This method serializes the properties of the 'EndOfDayPricingReportTemplate' value
        /// using OData JSON format.
        /// </summary>
        /// <param name="value">
        /// The 'EndOfDayPricingReportTemplate' instance being serialized.
        /// </param>
        /// <param name="writer">
        /// The JSON serializer that contains the current state of the instance and
        /// that can be called upon to write out the object.
        /// </param>
        /// <param name="serializerContext">
        /// The context serializer.
        /// </param>
        /// <param name="selection">
        /// The selection expand context
        /// </param>
        protected override void SerializeProperties(EndOfDayPricingReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A template is treated as change-tracked only during a patch and only if it
            // implements IDssChangeTracking; otherwise streamInstance is null and every property
            // check below passes, so the whole object is written. For example, a patch whose
            // tracker reports only Name as changed writes just the Name key.
            IDssChangeTracking streamInstance = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount each need two
            // gates: SerializeReadOnlyProperties must be on, and in a patch the property must also
            // be marked changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (streamInstance == null || streamInstance.HasPropertyChanged("ReportTemplateId"))
                {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // Outside a patch, booleans are written with no default check, so ShowColumnHeaders
            // appears even when it is false.
            if (streamInstance == null || streamInstance.HasPropertyChanged("ShowColumnHeaders"))
            {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("CompressionType"))
            {
                // CompressionType None is treated as the default and is left out unless
                // SerializeDefaultEnums is set. For example, None with the option off produces no
                // CompressionType key at all, while any other member is written under its ToString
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
            // The same two gates as ReportTemplateId apply, so a non-patch write with read-only
            // output disabled omits CreateDate.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (streamInstance == null || streamInstance.HasPropertyChanged("CreateDate"))
                {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            // LastChangedDate is read-only in the same way, and it is written only under the same
            // option and change check.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (streamInstance == null || streamInstance.HasPropertyChanged("LastChangedDate"))
                {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            // Name, Destination and TemplateTypeCode are passed to NamedString without a null
            // check, so the writer decides how a null string appears.
            if (streamInstance == null || streamInstance.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("OutputFormat"))
            {
                // CommaSeparatedValues is the default that gets dropped here, so an explicit CommaSeparatedValues in
                // a patch is not sent unless SerializeDefaultEnums is on.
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
            // ReportFieldCount is also read-only output; Add still accepts it when reading, so a
            // value sent back in a payload is set on the object.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (streamInstance == null || streamInstance.HasPropertyChanged("ReportFieldCount"))
                {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("Delimiter"))
            {
                // None is treated as the default delimiter; a patch that changes the delimiter
                // back to None writes nothing unless SerializeDefaultEnums is set.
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
            if (streamInstance == null || streamInstance.HasPropertyChanged("DeliveryType"))
            {
                // Ftp plays the default role for DeliveryType: it is written only when
                // SerializeDefaultEnums is on, and every other delivery type is always written by
                // name.
                if ((value.DeliveryType == ReportDeliveryType.Ftp))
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
            if (streamInstance == null || streamInstance.HasPropertyChanged("Destination"))
            {
                writer.NamedString("Destination", value.Destination);
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("TemplateTypeCode"))
            {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("Headers"))
            {
                // The property name is written before the null test, so the key is always present
                // once this branch runs. A null collection produces "Headers": null, and an empty
                // one produces an empty array.
                writer.NamedProperty("Headers");
                if ((null == value.Headers))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Each element is serialized by the serializer registered for its runtime
                    // type, so a subtype of ReportHeaderField uses its own serializer. A null
                    // element falls back to the ReportHeaderField serializer, and the declared
                    // element type is passed as the last argument.
                    using (IEnumerator<ReportHeaderField> _ = value.Headers.GetEnumerator())
                    {
                        while (_.MoveNext())
                        {
                            serializerContext.TypeSerializerFactory.GetSerializer(_.Current == null ? typeof(ReportHeaderField) : _.Current.GetType(), "json").Serialize(serializerContext, _.Current, writer, typeof(ReportHeaderField));
                        }
                    }
                    writer.EndArray();
                }
            }
            // Trailers follows exactly the Headers path and uses the same element type,
            // ReportHeaderField.
            if (streamInstance == null || streamInstance.HasPropertyChanged("Trailers"))
            {
                writer.NamedProperty("Trailers");
                if ((null == value.Trailers))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    using (IEnumerator<ReportHeaderField> _ = value.Trailers.GetEnumerator())
                    {
                        while (_.MoveNext())
                        {
                            serializerContext.TypeSerializerFactory.GetSerializer(_.Current == null ? typeof(ReportHeaderField) : _.Current.GetType(), "json").Serialize(serializerContext, _.Current, writer, typeof(ReportHeaderField));
                        }
                    }
                    writer.EndArray();
                }
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("ContentFields"))
            {
                writer.NamedProperty("ContentFields");
                if ((null == value.ContentFields))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // ContentFields uses the same per-element lookup by runtime type, with
                    // ContentField as the declared type and as the fallback for null elements.
                    using (IEnumerator<ContentField> _ = value.ContentFields.GetEnumerator())
                    {
                        while (_.MoveNext())
                        {
                            serializerContext.TypeSerializerFactory.GetSerializer(_.Current == null ? typeof(ContentField) : _.Current.GetType(), "json").Serialize(serializerContext, _.Current, writer, typeof(ContentField));
                        }
                    }
                    writer.EndArray();
                }
            }
            if (streamInstance == null || streamInstance.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // Unlike the collections, Condition has no separate null branch. A null Condition
                // is passed to the EndOfDayPricingReportCondition serializer along with the
                // declared type, so the output for null depends on that serializer.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition == null) ? typeof(EndOfDayPricingReportCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(EndOfDayPricingReportCondition));
            }
        }
        
        /// <inheritdoc />
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder, and existingObject is forwarded so that a read can
            // populate an existing template instead of a new one.
            return new EndOfDayPricingReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// This class defines the object builder methods for type 'EndOfDayPricingReportTemplate'
        /// to read an OData instance in JSON format.
        /// </summary>
        public class EndOfDayPricingReportTemplateObjectBuilder : JsonObjectBuilderBase<EndOfDayPricingReportTemplate>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="T:ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplateJsonSerializer.EndOfDayPricingReportTemplateObjectBuilder" />
            /// class.
            /// </summary>
            /// <param name="serializerContext">
            /// The serzializer context.
            /// </param>
            /// <param name="existingObject">
            /// Existing object to update instead of creating new object.
            /// </param>
            public EndOfDayPricingReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(EndOfDayPricingReportTemplate), existingObject)
            {
            }
            /// <inheritdoc />
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // When Value is still null at the first Add, a new template is created. Later
                // calls fill that same instance, so properties accumulate across successive Add
                // calls for one object.
                this.Value = this.Value ?? new EndOfDayPricingReportTemplate();
                switch (name)
                {
                    // Every handled case assigns this to oDataObjectBuilder and returns true,
                    // which marks the name as consumed while this builder stays the current one.
                    case "ReportTemplateId":
                        ((EndOfDayPricingReportTemplate)this.Value).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((EndOfDayPricingReportTemplate)this.Value).ShowColumnHeaders = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum text is converted through ConvertToEnum. Reading applies no
                    // default-omission rule, so a payload without CompressionType leaves whatever
                    // value the template already holds.
                    case "CompressionType":
                        ((EndOfDayPricingReportTemplate)this.Value).CompressionType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((EndOfDayPricingReportTemplate)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((EndOfDayPricingReportTemplate)this.Value).LastChangedDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((EndOfDayPricingReportTemplate)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((EndOfDayPricingReportTemplate)this.Value).OutputFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ReportFieldCount goes through ConvertToInt32, so how an out-of-range or
                    // non-numeric value is handled depends on the formatter.
                    case "ReportFieldCount":
                        ((EndOfDayPricingReportTemplate)this.Value).ReportFieldCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((EndOfDayPricingReportTemplate)this.Value).Delimiter = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((EndOfDayPricingReportTemplate)this.Value).DeliveryType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((EndOfDayPricingReportTemplate)this.Value).Destination = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((EndOfDayPricingReportTemplate)this.Value).TemplateTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the collection already on the template together
                    // with the incoming value. Its result is cast to
                    // DssCollection<ReportHeaderField>, so the formatter has to return that
                    // concrete type or the cast throws.
                    case "Headers":
                        ((EndOfDayPricingReportTemplate)this.Value).Headers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EndOfDayPricingReportTemplate)this.Value).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((EndOfDayPricingReportTemplate)this.Value).Trailers = (DssCollection<ReportHeaderField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((EndOfDayPricingReportTemplate)this.Value).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((EndOfDayPricingReportTemplate)this.Value).ContentFields = (DssCollection<ContentField>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((EndOfDayPricingReportTemplate)this.Value).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Type is cast directly rather than converted by the formatter, so value must
                    // already be a ReportTemplateType object; the builder returned for the Type
                    // key in GetObjectValueBuilderProvider is its source.
                    case "Type":
                        ((EndOfDayPricingReportTemplate)this.Value).Type = (ReportTemplateType)value;
                        oDataObjectBuilder = this;
                        return true;
                    // Schedules is cast to DssDataServiceCollection<Schedule>, which is a
                    // different concrete collection type from the one used for Headers, Trailers
                    // and ContentFields.
                    case "Schedules":
                        ((EndOfDayPricingReportTemplate)this.Value).Schedules = (DssDataServiceCollection<Schedule>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((EndOfDayPricingReportTemplate)this.Value).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    // Condition is also cast directly; a value of any other type makes the cast
                    // throw, whatever throwOnException says.
                    case "Condition":
                        ((EndOfDayPricingReportTemplate)this.Value).Condition = (EndOfDayPricingReportCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not handled here go to the base builder; throwOnException is
                        // forwarded, so the base call uses the caller's choice.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <inheritdoc />
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Each nested key is mapped to a builder for its element or object type, so a
                // nested JSON object or array under that key is built by the matching serializer's
                // builder. Keys not listed here go to the base implementation.
                switch (key)
                {
                    // Headers and Trailers both resolve to the ReportHeaderField serializer's
                    // builder, which is the same element type used when writing them.
                    case "Headers": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "Trailers": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext);
                    case "ContentFields": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json").GetBuilderProvider(this.SerializerContext);
                    // Type and Condition get their own builders here, and the objects those
                    // builders produce match the direct casts made in Add.
                    case "Type": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext);
                    case "Schedules": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json").GetBuilderProvider(this.SerializerContext);
                    case "Condition": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EndOfDayPricingReportCondition), "json").GetBuilderProvider(this.SerializerContext);
                    default: return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
