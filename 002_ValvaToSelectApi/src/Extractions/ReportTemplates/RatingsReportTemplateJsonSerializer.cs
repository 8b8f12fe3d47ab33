/*
 * Converts RatingsReportTemplate entities to and from JSON. SerializeProperties writes the common
 * report-template properties in the same order, and under the same rules, as
 * ReportTemplateJsonSerializer<TInstance>. It then writes the RatingsCondition under "Condition",
 * handing nested objects to serializers from the context's factory. Reading goes through
 * RatingsReportTemplateObjectBuilder. Its Add maps eighteen property names onto one
 * RatingsReportTemplate, and its GetObjectValueBuilderProvider supplies builders for the nested
 * objects and collections. Add also accepts Type and Schedules, which SerializeProperties does not
 * write.
 */
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using System.Collections.Generic;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class RatingsReportTemplateJsonSerializer : OdataJsonTypeSerializerBase<RatingsReportTemplate> 
    {
        /// <summary>
        /// Properties are written in a fixed order, and each one is guarded by the patch check.
        /// Four read-only ones are also guarded by SerializeReadOnlyProperties: ReportTemplateId,
        /// CreateDate, LastChangedDate and ReportFieldCount.
        /// </summary>
        protected override void SerializeProperties(RatingsReportTemplate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // During a patch of an IDssChangeTracking value, only changed properties are emitted.
            // A write that is not a patch, or a value without change tracking, emits all of them.
            IDssChangeTracking changeTracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // Read-only values are emitted only when the options ask for them, and in a patch they
            // must also be reported as changed. Both tests have to pass.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracked == null || changeTracked.HasPropertyChanged("ReportTemplateId")) {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            // ShowColumnHeaders is written as a boolean even when it is false.
            if (changeTracked == null || changeTracked.HasPropertyChanged("ShowColumnHeaders")) {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("CompressionType")) {
                // An enum member treated as default is left out unless SerializeDefaultEnums is
                // set. That member is None here and for Delimiter and DeliveryType, and
                // CommaSeparatedValues for OutputFormat. For example, CompressionType None with
                // the option off leaves the property out of the JSON entirely, while any other
                // member is written by its ToString name.
                if(value.CompressionType == ReportCompressionType.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                }
                else {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            // CreateDate follows the same read-only rule as ReportTemplateId.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracked == null || changeTracked.HasPropertyChanged("CreateDate")) {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            // LastChangedDate needs the same two checks as CreateDate.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracked == null || changeTracked.HasPropertyChanged("LastChangedDate")) {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            // Name is passed to the writer as it is, null included.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Name")) {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("OutputFormat")) {
                // CommaSeparatedValues, not None, is the member this branch may omit.
                if(value.OutputFormat == ReportOutputFormat.CommaSeparatedValues) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    }
                }
                else {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            // ReportFieldCount is also read-only and is written as a plain int.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracked == null || changeTracked.HasPropertyChanged("ReportFieldCount")) {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("Delimiter")) {
                // None is omitted here under the same option as CompressionType.
                if(value.Delimiter == ReportDelimiter.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    }
                }
                else {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("DeliveryType")) {
                // DeliveryType treats None the same way Delimiter does.
                if(value.DeliveryType == ReportDeliveryType.None) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    }
                }
                else {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            // Destination and TemplateTypeCode are strings passed straight to the writer, null
            // included.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Destination")) {
                writer.NamedString("Destination", value.Destination);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("TemplateTypeCode")) {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            // The three collections below share one pattern. The name is written first, then
            // either null for a missing collection or an array whose items are each written by a
            // serializer chosen from that item's runtime type.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Headers")) {
                writer.NamedProperty("Headers");
                if (value.Headers == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ReportHeaderField item in value.Headers)
                    {
                        // A null item falls back to the ReportHeaderField serializer, which is
                        // given the null. An item of a subtype is written by that subtype's
                        // serializer.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType(): typeof(ReportHeaderField), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            // Trailers holds ReportHeaderField items too and is written exactly as Headers is.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Trailers")) {
                writer.NamedProperty("Trailers");
                if (value.Trailers == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ReportHeaderField item in value.Trailers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType(): typeof(ReportHeaderField), "json", false).Serialize(serializerContext, item, writer, typeof(ReportHeaderField), null, false);
                    }
                    writer.EndArray();
                }
            }
            // ContentFields uses the ContentField serializers in the same way, and an empty
            // collection still produces an empty array.
            if (changeTracked == null || changeTracked.HasPropertyChanged("ContentFields")) {
                writer.NamedProperty("ContentFields");
                if (value.ContentFields == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ContentField item in value.ContentFields)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType(): typeof(ContentField), "json", false).Serialize(serializerContext, item, writer, typeof(ContentField), null, false);
                    }
                    writer.EndArray();
                }
            }
            // Condition is the one property this template adds to the common set, and it is
            // written last. It is written as a nested value by the serializer for its runtime type
            // or, when it is null, by the RatingsCondition serializer.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Condition")) {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType(): typeof(RatingsCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(RatingsCondition), null, false);
            }
        }

        /// <summary>
        /// Each call returns a new builder bound to this context, with existingObject passed to the
        /// base builder.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RatingsReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        public class RatingsReportTemplateObjectBuilder : JsonObjectBuilderBase<RatingsReportTemplate>
        {
            /// <summary>
            /// This map is shared by every builder and is filled on the first Add with a non-null
            /// name. Its 18 indexes must match the switch cases in Add one for one.
            /// </summary>
            private static Dictionary<string, int> propertyIndexes;

            public RatingsReportTemplateObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(RatingsReportTemplate), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If the builder holds no entity, the first Add creates one and stores it in
                // base.Value, so all later pairs fill the same object.
                var obj2 = base.Value ?? new RatingsReportTemplate();
                base.Value = obj2;
                string key = name;
                // A null name bypasses the map and reaches base.Add.
                if ((key != null))
                {
                    if (propertyIndexes == null)
                    {
                        // The capacity of 18 equals the number of entries added below.
                        Dictionary<string, int> dictionary = new Dictionary<string, int>(18);
                        dictionary.Add("ReportTemplateId", 0);
                        dictionary.Add("ShowColumnHeaders", 1);
                        dictionary.Add("CompressionType", 2);
                        dictionary.Add("CreateDate", 3);
                        dictionary.Add("LastChangedDate", 4);
                        dictionary.Add("Name", 5);
                        dictionary.Add("OutputFormat", 6);
                        dictionary.Add("ReportFieldCount", 7);
                        dictionary.Add("Delimiter", 8);
                        dictionary.Add("DeliveryType", 9);
                        dictionary.Add("Destination", 10);
                        dictionary.Add("TemplateTypeCode", 11);
                        dictionary.Add("Headers", 12);
                        dictionary.Add("Trailers", 13);
                        dictionary.Add("ContentFields", 14);
                        dictionary.Add("Type", 15);
                        dictionary.Add("Schedules", 16);
                        dictionary.Add("Condition", 17);
                        propertyIndexes = dictionary;
                    }
                    int num;
                    // For example, ("Delimiter", value) gives index 8, and case 8 stores the
                    // converted enum. A name missing from the map goes to base.Add below.
                    if (propertyIndexes.TryGetValue(key, out num))
                    {
                        switch (num)
                        {
                            // Reading does not check SerializeReadOnlyProperties, so
                            // ReportTemplateId, CreateDate, LastChangedDate and ReportFieldCount
                            // are always set when present.
                            case 0:
                                ((RatingsReportTemplate) base.Value).ReportTemplateId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 1:
                                ((RatingsReportTemplate) base.Value).ShowColumnHeaders = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // Enum properties go through ConvertToEnum on the context's formatter,
                            // so the formatter decides how the input maps to a member.
                            case 2:
                                ((RatingsReportTemplate) base.Value).CompressionType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // The dates are assigned directly from ConvertToDateTimeOffset, with
                            // no Nullable wrapping here.
                            case 3:
                                ((RatingsReportTemplate) base.Value).CreateDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 4:
                                ((RatingsReportTemplate) base.Value).LastChangedDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 5:
                                ((RatingsReportTemplate) base.Value).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 6:
                                ((RatingsReportTemplate) base.Value).OutputFormat = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // The converted int is stored even though this property is only
                            // written when read-only output is enabled.
                            case 7:
                                ((RatingsReportTemplate) base.Value).ReportFieldCount = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 8:
                                ((RatingsReportTemplate) base.Value).Delimiter = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 9:
                                ((RatingsReportTemplate) base.Value).DeliveryType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 10:
                                ((RatingsReportTemplate) base.Value).Destination = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 11:
                                ((RatingsReportTemplate) base.Value).TemplateTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // Collection cases pass the entity's current collection and the parsed
                            // value to ConvertToCollection, then cast the result back. A result of
                            // a different collection type throws InvalidCastException.
                            case 12:
                                ((RatingsReportTemplate) base.Value).Headers = (DssCollection<ReportHeaderField>) base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((RatingsReportTemplate) base.Value).Headers, value, null);
                                oDataObjectBuilder = this;
                                return true;
                            case 13:
                                ((RatingsReportTemplate) base.Value).Trailers = (DssCollection<ReportHeaderField>) base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((RatingsReportTemplate) base.Value).Trailers, value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // ContentFields follows the same pattern with ContentField items.
                            case 14:
                                ((RatingsReportTemplate) base.Value).ContentFields = (DssCollection<ContentField>) base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((RatingsReportTemplate) base.Value).ContentFields, value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // Type has no conversion step, so the value must already be a
                            // ReportTemplateType object or null, otherwise the cast throws.
                            case 15:
                                ((RatingsReportTemplate) base.Value).Type = (ReportTemplateType) value;
                                oDataObjectBuilder = this;
                                return true;
                            // Schedules is cast to DssDataServiceCollection<Schedule>, not to
                            // DssCollection.
                            case 16:
                                ((RatingsReportTemplate) base.Value).Schedules = (DssDataServiceCollection<Schedule>) base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<Schedule>(((RatingsReportTemplate) base.Value).Schedules, value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // Condition is also taken as an already built RatingsCondition, with a
                            // cast rather than a conversion.
                            case 17:
                                ((RatingsReportTemplate) base.Value).Condition = (RatingsCondition) value;
                                oDataObjectBuilder = this;
                                return true;
                        }
                    }
                }
                // Unknown or null names are left to the base builder, together with
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the builder provider for each nested or collection property, taken from the
            /// serializer for its item or object type. Every other key goes to the base.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                string str = key;
                if (str != null)
                {
                    // Headers and Trailers both get the ReportHeaderField provider because they
                    // hold the same item type.
                    if (str == "Headers")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    if (str == "Trailers")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    if (str == "ContentFields")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    // ReportTemplateType gets its own provider, and Add's case 15 expects a
                    // ReportTemplateType object for the same key.
                    if (str == "Type")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    // Schedule comes from the Schedules namespace imported at the top of the file.
                    if (str == "Schedules")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(Schedule), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    // This provider comes from the serializer registered for RatingsCondition, and
                    // Add's case 17 expects a RatingsCondition object for the same key.
                    if (str == "Condition")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RatingsCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                }
                // Keys with scalar values, unknown keys and null all fall through to the base
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
