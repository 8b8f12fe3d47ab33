/*
 * Converts the date-window condition to and from JSON. SerializeProperties writes the four
 * properties by name; in patch mode it writes only those the object reports as changed. For
 * reading, GetBuilderProvider returns a nested builder. The parser calls its Add once per JSON
 * name and value, and Add converts the value to the property's type and stores it on an object it
 * creates on the first call.
 */
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class CommoditiesCorrectionsHistoryConditionJsonSerializer : OdataJsonTypeSerializerBase<CommoditiesCorrectionsHistoryCondition>
    {
        protected override void SerializeProperties(CommoditiesCorrectionsHistoryCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside patch mode tracking stays null, so every property test below passes and
            // every property is written.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
			// The change test covers the whole if/else that follows. An enum left at its default
			// value is written only when SerializeDefaultEnums is set, so with that option off a
			// changed-to-default value is left out even in a patch.
			if (tracking == null || tracking.HasPropertyChanged("ReportDateRangeType"))
            if(value.ReportDateRangeType != default(ReportDateRangeType))
            {
                writer.NamedString("ReportDateRangeType", serializerContext.Options.GetEnumString(value.ReportDateRangeType, serializerContext.KeyProvider));
            }
            else
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                    writer.NamedString("ReportDateRangeType", serializerContext.Options.GetEnumString(value.ReportDateRangeType, serializerContext.KeyProvider));
            }
			if (tracking == null || tracking.HasPropertyChanged("QueryStartDate"))
            writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
			if (tracking == null || tracking.HasPropertyChanged("QueryEndDate"))
            writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
			if (tracking == null || tracking.HasPropertyChanged("DaysAgo"))
            writer.NamedInt32("DaysAgo", value.DaysAgo);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CommoditiesCorrectionsHistoryConditionObjectBuilder(serializerContext, existingObject);
        }
        public class CommoditiesCorrectionsHistoryConditionObjectBuilder : JsonObjectBuilderBase<CommoditiesCorrectionsHistoryCondition>
        {
            public CommoditiesCorrectionsHistoryConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(CommoditiesCorrectionsHistoryCondition), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating Value only when it is null lets the builder fill an existing object or
                // start a fresh one.
                Value = Value ?? new CommoditiesCorrectionsHistoryCondition();
                switch (name)
                {
                    case "ReportDateRangeType":
                        ((CommoditiesCorrectionsHistoryCondition)(Value)).ReportDateRangeType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        // Setting the out builder to this keeps later properties of the same JSON
                        // object on this builder.
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryStartDate":
                        ((CommoditiesCorrectionsHistoryCondition)(Value)).QueryStartDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QueryEndDate":
                        ((CommoditiesCorrectionsHistoryCondition)(Value)).QueryEndDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((CommoditiesCorrectionsHistoryCondition)(Value)).DaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Any name not matched above goes to the base, and the caller's throwOnException
                // choice goes with it.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The condition has no nested objects, so the key is always passed to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
