/*
 * Writes a DateRangeFilter as OData JSON and rebuilds one from parsed JSON name/value pairs.
 * SerializeProperties emits Name, Op, Max, Min and Value in that order. GetBuilderProvider gives
 * the parser a DateRangeFilterObjectBuilder, which fills one DateRangeFilter through repeated Add
 * calls. The three date properties share one path: NamedDateTimeOffset on the way out and
 * ConvertToDateTimeOffset on the way in.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    class DateRangeFilterJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<DateRangeFilter>
    {
        protected override void SerializeProperties(DateRangeFilter value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // When a patch is serialized, the filter acts as its own change tracker, and each
            // property below is written only if it reports that property changed. In any other
            // request dssChange is null and every property is written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChange = serializerContext.IsPatch ? value : null;
            if (dssChange == null || dssChange.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Op"))
            {
                // An Op of GreaterThan is left out of the JSON unless SerializeDefaultEnums is on,
                // so a reader must treat a missing Op as GreaterThan, and every other operator is
                // written. Example: a full write with Op set to GreaterThan and the option off
                // produces Name, Max, Min and Value only.
                if (value.Op == ValvaTo.Select.Api.Extractions.SubjectLists.RangeOperator.GreaterThan)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Op", value.Op.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Op", value.Op.ToString());
                }
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Max"))
            {
                writer.NamedDateTimeOffset("Max", value.Max);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Min"))
            {
                writer.NamedDateTimeOffset("Min", value.Min);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Value"))
            {
                writer.NamedDateTimeOffset("Value", value.Value);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new DateRangeFilterObjectBuilder(serializerContext, existingObject);
        }

        public class DateRangeFilterObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter>
        {
            public DateRangeFilterObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the DateRangeFilter when the builder holds none, and every
                // later call sets properties on that same instance. A JSON object with five
                // properties therefore takes five calls against one filter.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter();
                switch (name)
                {
                    case "Name":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Op":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter)this.Value).Op = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.SubjectLists.RangeOperator>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Max, Min and Value are each converted on their own, so any subset of them
                    // may appear in the input. Properties that are not sent keep whatever the
                    // instance already held.
                    case "Max":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter)this.Value).Max = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Min":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter)this.Value).Min = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Value":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.DateRangeFilter)this.Value).Value = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognised names go to the base builder together with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// No property of DateRangeFilter is a nested object, so every key goes to the base
            /// class.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
