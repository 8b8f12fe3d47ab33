/*
 * Converts TickHistoryTimeAndSalesCondition objects to and from OData JSON. SerializeProperties
 * writes the condition's sort, timestamp, date-range, preview and extraction settings in a fixed
 * order. Each write is gated by the context's patch flag and, for enums at their default, by
 * SerializeDefaultEnums. GetBuilderProvider hands out a builder whose Add converts each incoming
 * named value through the context's PrimitiveValueFormatter and assigns it to a condition created
 * on first use. The builder defines no nested-value builders of its own, so every such lookup
 * falls through to the base.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Unlike the market depth template serializer, this one has no read-only option check, so
    /// every property passes only the patch gate.
    /// </summary>
    internal class TickHistoryTimeAndSalesConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the condition itself reports which properties changed, and only those are
            // written; otherwise the tracker is null and everything is written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("SortBy"))
            {
                // An enum at zero is dropped unless SerializeDefaultEnums is on, and other values
                // are written as their ToString name. For example, SortBy 0 with the option off
                // leaves no SortBy key.
                if (value.SortBy == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SortBy", value.SortBy.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SortBy", value.SortBy.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("MessageTimeStampIn"))
            {
                if (value.MessageTimeStampIn == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("MessageTimeStampIn", value.MessageTimeStampIn.ToString());
                    }
                }
                else
                {
                    writer.NamedString("MessageTimeStampIn", value.MessageTimeStampIn.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("TimeRangeMode"))
            {
                // TimeRangeMode is nullable, so the default test is HasValue, not zero. A
                // TimeRangeMode set to the enum's zero member is always written, while null is
                // dropped unless SerializeDefaultEnums is on.
                if (!value.TimeRangeMode.HasValue)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());
                    }
                }
                else
                {
                    writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ApplyCorrectionsAndCancellations"))
            {
                // Booleans carry no default check, so false is written whenever the gate passes.
                writer.NamedBoolean("ApplyCorrectionsAndCancellations", value.ApplyCorrectionsAndCancellations);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                // ReportDateRangeType uses the same zero-is-default rule as SortBy.
                if (value.ReportDateRangeType == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("QueryStartDate"))
            {
                // The builder casts QueryStartDate and QueryEndDate to DateTimeOffset?, so they
                // are nullable. They go to NamedDateTimeOffset with no null test here.
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DaysAgo"))
            {
                // DaysAgo and the two relative day counts are Int32?, as the builder's casts show,
                // and each passes through its own patch gate.
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeStartDaysAgo"))
            {
                writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeEndDaysAgo"))
            {
                writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeStartTime"))
            {
                // RelativeStartTime, RelativeEndTime and DateRangeTimeZone are plain strings,
                // written as held with no parsing or checking here.
                writer.NamedString("RelativeStartTime", value.RelativeStartTime);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("RelativeEndTime"))
            {
                writer.NamedString("RelativeEndTime", value.RelativeEndTime);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DateRangeTimeZone"))
            {
                writer.NamedString("DateRangeTimeZone", value.DateRangeTimeZone);
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Preview"))
            {
                // Preview and ExtractBy follow the zero-is-default enum rule.
                if (value.Preview == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Preview", value.Preview.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Preview", value.Preview.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ExtractBy"))
            {
                if (value.ExtractBy == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ExtractBy", value.ExtractBy.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ExtractBy", value.ExtractBy.ToString());
                }
            }

            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DisplaySourceRIC"))
            {
                // DisplaySourceRIC is the last property this method writes, and like the other
                // booleans it is written whether true or false.
                writer.NamedBoolean("DisplaySourceRIC", value.DisplaySourceRIC);
            }
        }

        /// <summary>
        /// Each call returns a new builder over the context and the caller's existing object.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TickHistoryTimeAndSalesConditionJsonSerializer.TickHistoryTimeAndSalesConditionObjectBuilder(serializerContext, existingObject);
        }

        public class TickHistoryTimeAndSalesConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition>
        {
            /// <summary>
            /// The base receives TickHistoryTimeAndSalesCondition as the target type.
            /// </summary>
            public TickHistoryTimeAndSalesConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TickHistoryTimeAndSalesCondition), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created only while Value is null, so successive Add calls fill
                // in one object.
                this.Value = this.Value ?? new TickHistoryTimeAndSalesCondition();
                // Names match exactly and case-sensitively. Each handled name converts, assigns,
                // hands back this builder and returns true.
                switch (name)
                {
                    case "SortBy":
                        ((TickHistoryTimeAndSalesCondition)this.Value).SortBy = (ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "MessageTimeStampIn":
                        ((TickHistoryTimeAndSalesCondition)this.Value).MessageTimeStampIn = (ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "TimeRangeMode":
                        ((TickHistoryTimeAndSalesCondition)this.Value).TimeRangeMode = (ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode?)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode?>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ApplyCorrectionsAndCancellations":
                        ((TickHistoryTimeAndSalesCondition)this.Value).ApplyCorrectionsAndCancellations = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportDateRangeType":
                        ((TickHistoryTimeAndSalesCondition)this.Value).ReportDateRangeType = (ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryStartDate":
                        ((TickHistoryTimeAndSalesCondition)this.Value).QueryStartDate = (System.DateTimeOffset?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryEndDate":
                        ((TickHistoryTimeAndSalesCondition)this.Value).QueryEndDate = (System.DateTimeOffset?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((TickHistoryTimeAndSalesCondition)this.Value).DaysAgo = (System.Int32?)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeStartDaysAgo":
                        ((TickHistoryTimeAndSalesCondition)this.Value).RelativeStartDaysAgo = (System.Int32?)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeEndDaysAgo":
                        ((TickHistoryTimeAndSalesCondition)this.Value).RelativeEndDaysAgo = (System.Int32?)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeStartTime":
                        ((TickHistoryTimeAndSalesCondition)this.Value).RelativeStartTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeEndTime":
                        ((TickHistoryTimeAndSalesCondition)this.Value).RelativeEndTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DateRangeTimeZone":
                        ((TickHistoryTimeAndSalesCondition)this.Value).DateRangeTimeZone = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Preview":
                        ((TickHistoryTimeAndSalesCondition)this.Value).Preview = (ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExtractBy":
                        ((TickHistoryTimeAndSalesCondition)this.Value).ExtractBy = (ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DisplaySourceRIC":
                        ((TickHistoryTimeAndSalesCondition)this.Value).DisplaySourceRIC = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Unknown names go to the base builder with the caller's throwOnException.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only the default branch exists, so every key goes to the base builder. None of
                // this condition's Add cases take an already-built nested object.
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
