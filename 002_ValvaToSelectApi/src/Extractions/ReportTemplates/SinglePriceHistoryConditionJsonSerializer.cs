/*
 * Writes and reads the JSON form of SinglePriceHistoryCondition, whose four properties are
 * EndDate, Lookback, AdjustedPrices and LastEntityOnly. SerializeProperties writes them in that
 * order, and in a patch it writes only the ones the change tracker reports as changed.
 * GetBuilderProvider returns a builder that fills one condition as JSON names arrive. Each name
 * string must match what the entity's setter passes to OnPropertyChanged, because both patch
 * output and reading key on that exact text.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    internal class SinglePriceHistoryConditionJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition>
    {
        protected override void SerializeProperties(
              ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition value, 
              IODataWriter writer, 
              ITypeSerializerContext serializerContext, 
              ISelectExpandAdapter selection)
        {
            // Outside a patch the tracker is null, which makes every check below true. The same
            // holds in a patch if value does not implement IDssChangeTracking, so a full object is
            // written in that case.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("EndDate"))
            {
                // EndDate is nullable and is passed on as it is, with no default check; how a
                // missing date is rendered is left to the writer.
                writer.NamedDateTimeOffset("EndDate", value.EndDate);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Lookback"))
            {
                // Lookback is not nullable here, so its default is the enum's zero member rather
                // than null. With SerializeDefaultEnums false that member is left out; with it
                // true, every value, the zero member included, is written by name.
                if ((value.Lookback == default(ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType)) && (serializerContext.Options.SerializeDefaultEnums == false))
                {
                }
                else
                {
                    writer.NamedString("Lookback", value.Lookback.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("AdjustedPrices"))
            {
                // The two booleans are always written when selected by the tracker, so false is
                // sent explicitly rather than omitted as a default.
                writer.NamedBoolean("AdjustedPrices", value.AdjustedPrices);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("LastEntityOnly"))
            {
                writer.NamedBoolean("LastEntityOnly", value.LastEntityOnly);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryConditionJsonSerializer.SinglePriceHistoryConditionObjectBuilder(serializerContext, existingObject);
        }

        public class SinglePriceHistoryConditionObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition>
        {
            public SinglePriceHistoryConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition), existingObject)
            {
            }


            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A builder created without an existing object gets a new condition on its first
                // Add, and later names keep filling that same instance.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition();
                switch (name)
                {
                    // Each known name converts the raw JSON value through the context's
                    // PrimitiveValueFormatter into the property's type. It then points
                    // oDataObjectBuilder back at this builder, so the following names of the same
                    // object come here as well.
                    case "EndDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)this.Value).EndDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Lookback":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)this.Value).Lookback = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AdjustedPrices":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)this.Value).AdjustedPrices = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastEntityOnly":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition)this.Value).LastEntityOnly = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names are left to the base builder, which receives throwOnException
                // unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// None of the four properties is a nested object or a list, so no key needs its own
            /// builder and all of them go to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
