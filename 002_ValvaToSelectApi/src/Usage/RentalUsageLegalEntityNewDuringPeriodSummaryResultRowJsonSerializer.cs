/*
 * Converts RentalUsageLegalEntityNewDuringPeriodSummaryResultRow, which carries only Count, to and
 * from OData JSON. SerializeProperties writes Count unless a patch is in progress and the row says
 * Count is unchanged. GetBuilderProvider hands a parser a builder whose Add converts and assigns
 * Count on a single row. The literal "Count" used here matches the name the row's setter passes to
 * OnPropertyChanged.
 */
namespace ValvaTo.Select.Api.Usage {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    
    internal class RentalUsageLegalEntityNewDuringPeriodSummaryResultRowJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow> {
        protected override void SerializeProperties(RentalUsageLegalEntityNewDuringPeriodSummaryResultRow value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // Outside a patch the tracker is null and Count is written every time. In a patch, an
            // unchanged Count means nothing is written here, while a changed Count of 5 writes
            // Count with value 5.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Count")) {
                writer.NamedInt32("Count", value.Count);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // A new builder per call, so one row's parse state never carries into the next.
            return new RentalUsageLegalEntityNewDuringPeriodSummaryResultRowObjectBuilder(serializerContext, existingObject);
        }
        
        public class RentalUsageLegalEntityNewDuringPeriodSummaryResultRowObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow> {
            public RentalUsageLegalEntityNewDuringPeriodSummaryResultRowObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResultRow), existingObject) {
            }
            /// <summary>
            /// Keeps any row the base already holds and otherwise creates one first. Assigning
            /// Count through the row's setter raises OnPropertyChanged for Count. Returning true
            /// with oDataObjectBuilder set to this keeps later pairs on the same builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                base.Value = base.Value ?? new RentalUsageLegalEntityNewDuringPeriodSummaryResultRow();
                switch (name) {
                    // Conversion to int is delegated to the context's formatter, so input format
                    // rules come from that formatter.
                    case "Count": {
                        ((RentalUsageLegalEntityNewDuringPeriodSummaryResultRow)this.Value).Count = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Names other than Count go to the base builder, which is passed the caller's throw flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// With no object-valued property on this row, every key is resolved by the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
