/*
 * Converts RentalUsageLegalEntityNewDuringPeriodSummaryCriteria objects to and from JSON, covering
 * two DateTimeOffset bounds, StartDateTime and EndDateTime. On write, each bound goes out as a
 * named DateTimeOffset value unless a patch context shows it unchanged. On read, a nested builder
 * fills one criteria object as each bound arrives.
 */
using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Usage
{
    internal class RentalUsageLegalEntityNewDuringPeriodSummaryCriteriaJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageLegalEntityNewDuringPeriodSummaryCriteria>
    {
        protected override void SerializeProperties(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Filtering applies only in a patch context and only when the criteria object
            // implements IDssChangeTracking; otherwise both bounds are written.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // Each bound is written on its own, and the two values are not compared with each
            // other here.
            if (changeTracking == null || changeTracking.HasPropertyChanged("StartDateTime"))
            {
                writer.NamedDateTimeOffset("StartDateTime", value.StartDateTime);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("EndDateTime"))
            {
                writer.NamedDateTimeOffset("EndDateTime", value.EndDateTime);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RentalUsageLegalEntityNewDuringPeriodSummaryCriteriaObjectBuilder(serializerContext, existingObject);
        }

        public class RentalUsageLegalEntityNewDuringPeriodSummaryCriteriaObjectBuilder : JsonObjectBuilderBase<RentalUsageLegalEntityNewDuringPeriodSummaryCriteria>
        {
            public RentalUsageLegalEntityNewDuringPeriodSummaryCriteriaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria), existingObject)
            {
            }

            /// <summary>
            /// A recognised name converts the raw value with ConvertToDateTimeOffset, stores it,
            /// keeps this builder as the active one and returns true.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The criteria object is created on the first Add only, so StartDateTime and
                // EndDateTime arriving in separate calls end up on one instance.
                Value = Value ?? new RentalUsageLegalEntityNewDuringPeriodSummaryCriteria();

                switch (name)
                {
                    case "StartDateTime":
                        ((RentalUsageLegalEntityNewDuringPeriodSummaryCriteria)Value).StartDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "EndDateTime":
                        ((RentalUsageLegalEntityNewDuringPeriodSummaryCriteria)Value).EndDateTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Any name other than the two bounds is left to the base builder, along with the
                // caller's throwOnException value.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// Neither bound is an object, so all keys fall through to the base provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
