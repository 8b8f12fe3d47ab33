/*
 * Converts RentalUsageLegalEntityAsOfDateSummaryResultRow, whose only data is Count, to and from
 * OData JSON. SerializeProperties writes Count, skipping it in a patch when the row reports it
 * unchanged. GetBuilderProvider gives a parser a builder whose Add fills Count from incoming
 * name/value pairs on one row instance.
 */
namespace ValvaTo.Select.Api.Usage {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    
    internal class RentalUsageLegalEntityAsOfDateSummaryResultRowJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<RentalUsageLegalEntityAsOfDateSummaryResultRow> {
        protected override void SerializeProperties(RentalUsageLegalEntityAsOfDateSummaryResultRow value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // With IsPatch false the tracker is null and Count is always written; a row with Count
            // 0 still writes Count with value 0. During a patch the row itself decides, and an
            // unchanged Count leaves the output without properties from this method.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Count")) {
                writer.NamedInt32("Count", value.Count);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // Each parse gets its own builder, bound to the given context and existing object.
            return new RentalUsageLegalEntityAsOfDateSummaryResultRowObjectBuilder(serializerContext, existingObject);
        }
        
        public class RentalUsageLegalEntityAsOfDateSummaryResultRowObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<RentalUsageLegalEntityAsOfDateSummaryResultRow> {
            public RentalUsageLegalEntityAsOfDateSummaryResultRowObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(RentalUsageLegalEntityAsOfDateSummaryResultRow), existingObject) {
            }
            /// <summary>
            /// A row is created only when the base holds no Value, so repeated calls keep filling
            /// the same instance. Count is converted through the context's formatter; setting
            /// oDataObjectBuilder to this and returning true marks the pair as handled by this
            /// builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                base.Value = base.Value ?? new RentalUsageLegalEntityAsOfDateSummaryResultRow();
                switch (name) {
                    case "Count": {
                        ((RentalUsageLegalEntityAsOfDateSummaryResultRow)this.Value).Count = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Every other name is handed to the base builder with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// Count is a primitive, so there is no nested object to build and every key goes to
            /// the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
