/*
 * Serializes a HistoricalReferenceCondition to OData JSON and rebuilds one from parsed name/value
 * pairs. SerializeProperties writes the eight condition properties in a fixed order. During a
 * patch it writes only those that the object's change tracking reports as changed. The nested
 * object builder receives properties one at a time through Add, creating the condition on first
 * use and converting each raw value with the context's PrimitiveValueFormatter. The property-name
 * strings tested here are the same strings the condition's setters pass to OnPropertyChanged, so
 * renaming one side alone would stop that property from appearing in patch output.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Api.Extractions.Schedules;
    using ValvaTo.Select.Core;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

#region HistoricalReferenceConditionJsonSerializer

    internal class HistoricalReferenceConditionJsonSerializer : OdataJsonTypeSerializerBase<HistoricalReferenceCondition>
    {
        protected override void SerializeProperties(HistoricalReferenceCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch this stays null, so every check below passes and all properties are
            // written. In a patch it is the condition itself, and a property is written only when
            // HasPropertyChanged reports its name. For example, a patch in which only DaysAgo was
            // set writes just the DaysAgo pair.
            IDssChangeTracking changeTrackedItem = serializerContext.IsPatch ? value : null;

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("StartDate"))
            {
                writer.NamedDateTimeOffset("StartDate", value.StartDate);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("EndDate"))
            {
                writer.NamedDateTimeOffset("EndDate", value.EndDate);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("ReportDateRangeType"))
            {
                // NoRange is the default range type. It is omitted unless SerializeDefaultEnums is
                // set.
                if (value.ReportDateRangeType == ReportDateRangeType.NoRange)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // Enum values go out as their member names from ToString, not as numbers.
                        // Any value other than NoRange takes the else branch and is written
                        // whatever the option says.
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("QueryStartDate"))
            {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("RelativeStartDaysAgo"))
            {
                writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
            }

            if (changeTrackedItem == null || changeTrackedItem.HasPropertyChanged("RelativeEndDaysAgo"))
            {
                writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
            }
        }

        /// <summary>
        /// A new builder is made on every call, so separate parses do not share one; existingObject
        /// is passed through to the base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
        {
            return new HistoricalReferenceConditionObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalReferenceConditionObjectBuilder : JsonObjectBuilderBase<HistoricalReferenceCondition>
        {
            public HistoricalReferenceConditionObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject): base(serializerContext, typeof(HistoricalReferenceCondition), existingObject)
            {
            }

            public override bool Add(String name, Object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created only while Value is still null, so the first property
                // creates it and every later property fills that same instance.
                if (this.Value == null)
                {
                    this.Value = new HistoricalReferenceCondition();
                }
                // For each known name the converted value is stored, oDataObjectBuilder is pointed
                // at this builder, and returning true tells the caller the pair was handled here.
                switch(name)
                {
                    case "StartDate":
                        this.GetValue().StartDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EndDate":
                        this.GetValue().EndDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportDateRangeType":
                        // The enum arrives as raw parsed data and is converted by the formatter.
                        // If the JSON has no ReportDateRangeType key, the field keeps the value
                        // the new condition was created with.
                        this.GetValue().ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryStartDate":
                        this.GetValue().QueryStartDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryEndDate":
                        this.GetValue().QueryEndDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        this.GetValue().DaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeStartDaysAgo":
                        this.GetValue().RelativeStartDaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "RelativeEndDaysAgo":
                        this.GetValue().RelativeEndDaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Any name outside the eight condition properties goes to the base Add
                        // together with the caller's throwOnException flag.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Every condition property is a date, an enum or an integer, so no key needs a
                // nested builder and each lookup is left to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
#endregion HistoricalReferenceConditionJsonSerializer
}
