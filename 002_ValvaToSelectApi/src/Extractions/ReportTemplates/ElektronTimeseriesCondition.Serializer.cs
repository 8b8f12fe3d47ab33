/*
 * Converts ElektronTimeseriesCondition to and from JSON. SerializeProperties writes the
 * condition's nine properties under their own names. In a patch on a change-tracked value, it
 * writes only the properties reported as changed. GetBuilderProvider gives the reader a nested
 * builder whose Add fills one property per incoming member name and creates the condition on the
 * first call. The name strings used by the writer, by HasPropertyChanged and by the Add switch
 * must stay identical, and must also match the names the condition's setters pass to
 * OnPropertyChanged.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// Attached to ElektronTimeseriesCondition through the TypeSerializer attribute on that class,
    /// under the json format key.
    /// </summary>
    internal class ElektronTimeseriesConditionJsonSerializer : OdataJsonTypeSerializerBase<ElektronTimeseriesCondition>
    {
        protected override void SerializeProperties(ElektronTimeseriesCondition value, 
            IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracked is non-null only when the context is a patch and the value implements
            // IDssChangeTracking. When it is null, every guard below is true, so a full write
            // emits all properties. In a patch, only the properties HasPropertyChanged reports are
            // emitted.
            var changeTracked = serializerContext.IsPatch ?
                value as IDssChangeTracking :
                null;
            
            if (changeTracked == null || changeTracked.HasPropertyChanged("ReportDateRangeType"))
            {
                // The enum is written as its member name, and a value equal to zero is left out
                // unless SerializeDefaultEnums is set. For example, a condition whose
                // ReportDateRangeType is (ReportDateRangeType)0 produces no ReportDateRangeType
                // member at all when that option is off.
                if (serializerContext.Options.SerializeDefaultEnums || value.ReportDateRangeType != (ReportDateRangeType)0)
                {
                    writer.NamedString("ReportDateRangeType", (value.ReportDateRangeType).ToString());
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("StartDate"))
            {
                // The three date pairs and the three day counts are nullable and go to the writer
                // as they are. Unlike the enum, they get no default-value filtering.
                writer.NamedDateTimeOffset("StartDate", value.StartDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("EndDate"))
            {
                writer.NamedDateTimeOffset("EndDate", value.EndDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("QueryStartDate"))
            {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RelativeStartDaysAgo"))
            {
                writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RelativeEndDaysAgo"))
            {
                writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("LastEntityOnly"))
            {
                // LastEntityOnly is a non-nullable bool, so it is written whether it is true or
                // false.
                writer.NamedBoolean("LastEntityOnly", value.LastEntityOnly);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, 
            object existingObject)
        {
            return new ElektronTimeseriesConditionObjectBuilder(serializerContext, existingObject);
        }

            public class ElektronTimeseriesConditionObjectBuilder : JsonObjectBuilderBase<ElektronTimeseriesCondition>
            {
                public ElektronTimeseriesConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) 
                    : base(serializerContext, typeof(ElektronTimeseriesCondition), existingObject)
                {
                }

                /// <summary>
                /// Called once per incoming JSON member. Each recognised name is converted through
                /// the context's PrimitiveValueFormatter and stored on the condition. The method
                /// then points oDataObjectBuilder back at this builder and returns true, so the
                /// following members keep arriving here.
                /// </summary>
                public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    // Value is created only while it is still null, so the first member creates
                    // the condition and every later member fills the same instance, in whatever
                    // order the members arrive.
                    Value = Value ?? new ElektronTimeseriesCondition();
                    switch(name)
                    {
                        case "ReportDateRangeType":
                            ((ElektronTimeseriesCondition)Value).ReportDateRangeType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "StartDate":
                            ((ElektronTimeseriesCondition)Value).StartDate = (DateTimeOffset?)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "EndDate":
                            ((ElektronTimeseriesCondition)Value).EndDate = (DateTimeOffset?)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "QueryStartDate":
                            ((ElektronTimeseriesCondition)Value).QueryStartDate = (DateTimeOffset?)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "QueryEndDate":
                            ((ElektronTimeseriesCondition)Value).QueryEndDate = (DateTimeOffset?)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "DaysAgo":
                            ((ElektronTimeseriesCondition)Value).DaysAgo = (System.Int32?)SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "RelativeStartDaysAgo":
                            ((ElektronTimeseriesCondition)Value).RelativeStartDaysAgo = (System.Int32?)SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "RelativeEndDaysAgo":
                            ((ElektronTimeseriesCondition)Value).RelativeEndDaysAgo = (System.Int32?)SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        case "LastEntityOnly":
                            ((ElektronTimeseriesCondition)Value).LastEntityOnly = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                    }
                    // Any name not in the switch goes to the base class, with throwOnException
                    // passed on unchanged.
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }

                /// <summary>
                /// The condition holds only primitive and enum members, so this method chooses no
                /// nested builder of its own and hands every key to the base class.
                /// </summary>
                public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
    }
}
