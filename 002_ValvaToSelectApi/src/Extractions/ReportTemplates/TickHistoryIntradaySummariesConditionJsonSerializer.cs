namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// JSON serializer implementation for TickHistoryIntradaySummariesCondition
    /// </summary>
    internal class TickHistoryIntradaySummariesConditionJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition>
    {

        /// <summary>
        /// Serializes the properties of the object.
        /// </summary>
        /// <param name="value">The object to serialize.</param>
        /// <param name="writer">The writer to serialize the object to.</param>
        /// <param name="serializerContext">Provides context for the serialization process like context URL and required model.</param>
        /// <param name="selection">Adapter class to check whether a member is selected or not.</param>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {

            // In a PATCH the object's own change tracking decides which properties are written;
            // otherwise the tracker stays null and every property passes the per-property check
            // below.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking;
            if (serializerContext.IsPatch)
            {
                // The value itself is the change tracker here, so this assignment requires
                // TickHistoryIntradaySummariesCondition to implement IDssChangeTracking.
                dssChangeTracking = value;
            }
            else
            {
                dssChangeTracking = null;
            }
            // Each property follows the same rule: with no tracker it is always considered, and in
            // a PATCH it is considered only if HasPropertyChanged reports it as changed.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("SortBy"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort).Equals(value.SortBy)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        // The enum is written by its name, not its number. For example, a
                        // non-default SortBy is sent as its member name, and the reader turns that
                        // name back into the enum with ConvertToEnum.
                        writer.NamedString("SortBy", value.SortBy.ToString ());
                        }
     
            }
            // As with SortBy, this enum is skipped when it equals default(TickHistoryTimeOptions),
            // meaning its zero value, unless SerializeDefaultEnums is set. The server then sees no
            // property at all, not the zero value.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("MessageTimeStampIn"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions).Equals(value.MessageTimeStampIn)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("MessageTimeStampIn", value.MessageTimeStampIn.ToString ());
                        }
     
            }
            // The default-enum rule also applies here, so a zero ReportDateRangeType is left out
            // unless the options ask for default enums.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType).Equals(value.ReportDateRangeType)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString ());
                        }
     
            }
            // TimeRangeMode is nullable, so here "default" means null rather than the enum's zero
            // member. A zero member that has a value is always written.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("TimeRangeMode"))
            {
                 
                // The nullable is copied into a local so that HasValue is checked once on a single
                // value.
                global::System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> tempNullable = value.TimeRangeMode;
                if (!tempNullable.HasValue)
                {
                    // When TimeRangeMode is null it is written only if SerializeDefaultEnums is
                    // set. In that case it is passed through Nullable.ToString, which gives an
                    // empty string for null, so the field is written as a string even though it
                    // has no value.
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());

                    }

                }
                else
                {
                    // With a value present, the enum name is always written, whatever
                    // SerializeDefaultEnums says.
                    writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());
                }
     
            }
            // Dates, integers, strings and booleans have no default filter: outside a PATCH they
            // are written even when zero, false or null.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("QueryStartDate"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("QueryEndDate"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
                
     
            }
            // DaysAgo is written even when it is 0, because only enums are filtered against their
            // default value.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DaysAgo"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedInt32("DaysAgo", value.DaysAgo);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeStartDaysAgo"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeEndDaysAgo"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
                
     
            }
            // RelativeStartTime is sent as a plain string with no parsing or checking on the
            // client. A null value goes straight to NamedString.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeStartTime"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("RelativeStartTime", value.RelativeStartTime);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeEndTime"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("RelativeEndTime", value.RelativeEndTime);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DateRangeTimeZone"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("DateRangeTimeZone", value.DateRangeTimeZone);
                
     
            }
            // SummaryInterval follows the same default-enum rule as SortBy.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("SummaryInterval"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySummaryInterval).Equals(value.SummaryInterval)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("SummaryInterval", value.SummaryInterval.ToString ());
                        }
     
            }
            // A Preview equal to default(PreviewMode) is left out unless SerializeDefaultEnums is
            // set.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Preview"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode).Equals(value.Preview)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("Preview", value.Preview.ToString ());
                        }
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ExtractBy"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode).Equals(value.ExtractBy)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("ExtractBy", value.ExtractBy.ToString ());
                        }
     
            }
            // The boolean is written in all non-PATCH cases, false included, so the server always
            // receives an explicit value.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("TimebarPersistence"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedBoolean("TimebarPersistence", value.TimebarPersistence);
                
     
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DisplaySourceRIC"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedBoolean("DisplaySourceRIC", value.DisplaySourceRIC);
                
     
            }

        }

        /// <summary>
        /// Gets a builder provider for this object value.
        /// </summary>
        /// <param name="serializerContext">Provides context for the serialization process like context URL and required model.</param>
        /// <param name="existingObject">The existing value.</param>
        /// <returns>A builder provider to build the specified object value.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created on every call, so builder state is never shared between
            // deserializations.
            return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesConditionJsonSerializer.TickHistoryIntradaySummariesConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Object builder for TickHistoryIntradaySummariesCondition
        /// </summary>
        public class TickHistoryIntradaySummariesConditionObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TickHistoryIntradaySummariesConditionObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">Serialization context to dermine the settings.</param>
            /// <param name="existingObject">Instance object to be deserialized/patched by parser.</param>
            public TickHistoryIntradaySummariesConditionObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition), existingObject)
            {
            }

            /// <summary>
            /// Adds a name/value pair to an object.
            /// </summary>
            /// <param name="name">Name of the property.</param>
            /// <param name="value">Value of the property.</param>
            /// <param name="oDataObjectBuilder">GetObjectValueBuilderProvider returns builder provider for the current object value.</param>
            /// <param name="throwOnException">Set to <c>true</c> in case of deserialization and <c>false</c> in case of parsing.</param>
            /// <returns><c>False</c> only in case of parsing and the name/value pair is not processed; <c>True</c> for all other cases.</returns>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // lazy initialization
                var tempValue = Value;
                // A builder that has no existing object creates one on the first Add. A builder
                // given an existing object writes into that object, which is how a PATCH response
                // updates the caller's instance.
                if (tempValue == null)
                {
                    tempValue = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition();
                }

                // Value is reassigned even when it did not change, so every case below can cast
                // Value directly.
                Value = tempValue;

                // Property names match exactly and are case-sensitive. Any name not listed here
                // goes to the base builder.
                switch (name)
                {
                    case "SortBy":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).SortBy = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort>(value);
                            // The builder points itself back as the current builder, because
                            // scalar values have no nested object.
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "MessageTimeStampIn":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).MessageTimeStampIn = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "ReportDateRangeType":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).ReportDateRangeType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // ConvertToEnum is called with the nullable type here, which is the only way
                    // this property can be set back to null.
                    case "TimeRangeMode":
                        {    
                            ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).TimeRangeMode = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::System.Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode>>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "QueryStartDate":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).QueryStartDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "QueryEndDate":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).QueryEndDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "DaysAgo":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).DaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "RelativeStartDaysAgo":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).RelativeStartDaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "RelativeEndDaysAgo":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).RelativeEndDaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "RelativeStartTime":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).RelativeStartTime = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "RelativeEndTime":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).RelativeEndTime = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "DateRangeTimeZone":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).DateRangeTimeZone = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "SummaryInterval":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).SummaryInterval = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySummaryInterval>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "Preview":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).Preview = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "ExtractBy":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).ExtractBy = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "TimebarPersistence":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).TimebarPersistence = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "DisplaySourceRIC":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition)Value).DisplaySourceRIC = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    default:
                        // throwOnException is passed on, so the base call follows the same
                        // deserialization or parsing behaviour as this builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Gets an object builder provider for the given key.
            /// </summary>
            /// <param name="key">The name of the single value object.</param>
            /// <returns>A provider instance which provides a builder to build a value of a specific type.</returns>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // This type has no nested objects or collections, so every key is handled by the
                // base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

    }
}
