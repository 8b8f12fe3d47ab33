/*
 * Converts RentalUsageInstrumentNewDuringPeriodSummaryResultRow, which has two template strings
 * and a count, to and from OData JSON. The TypeSerializer attribute on that row class ties this
 * serializer to it for the json format. SerializeProperties writes properties for output.
 * GetBuilderProvider hands a parser a builder whose Add assigns incoming values onto one row. The
 * names checked by HasPropertyChanged and written to JSON are the same literals the row's setters
 * pass to OnPropertyChanged, so a rename has to touch the row class and both halves of this file.
 */
namespace ValvaTo.Select.Api.Usage {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    
    internal class RentalUsageInstrumentNewDuringPeriodSummaryResultRowJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<RentalUsageInstrumentNewDuringPeriodSummaryResultRow> {
        protected override void SerializeProperties(RentalUsageInstrumentNewDuringPeriodSummaryResultRow value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // The row is used as its own change tracker, but only during a patch. Otherwise the
            // tracker is null and every property is written regardless of its change state.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ReportTemplate")) {
                writer.NamedString("ReportTemplate", value.ReportTemplate);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("SubTemplate")) {
                writer.NamedString("SubTemplate", value.SubTemplate);
            }
            // For example, a patch in which only SubTemplate was set writes just SubTemplate. A
            // non-patch call writes ReportTemplate, SubTemplate, then Count, in that order.
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Count")) {
                writer.NamedInt32("Count", value.Count);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // A fresh builder per call, bound to this context and the existing object, keeps
            // separate rows from sharing parse state.
            return new RentalUsageInstrumentNewDuringPeriodSummaryResultRowObjectBuilder(serializerContext, existingObject);
        }
        
        public class RentalUsageInstrumentNewDuringPeriodSummaryResultRowObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<RentalUsageInstrumentNewDuringPeriodSummaryResultRow> {
            public RentalUsageInstrumentNewDuringPeriodSummaryResultRowObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultRow), existingObject) {
            }
            /// <summary>
            /// Reuses the base's Value when one exists and otherwise creates an empty row before
            /// the first assignment. Each match is assigned through the row's property setter, so
            /// it also raises OnPropertyChanged for that name. Returning true with
            /// oDataObjectBuilder set to this keeps later pairs on the same builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                base.Value = base.Value ?? new RentalUsageInstrumentNewDuringPeriodSummaryResultRow();
                switch (name) {
                    case "ReportTemplate": {
                        ((RentalUsageInstrumentNewDuringPeriodSummaryResultRow)this.Value).ReportTemplate = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "SubTemplate": {
                        ((RentalUsageInstrumentNewDuringPeriodSummaryResultRow)this.Value).SubTemplate = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // The incoming value is turned into an int by the context's formatter; how
                    // non-numeric input is treated depends on that formatter.
                    case "Count": {
                        ((RentalUsageInstrumentNewDuringPeriodSummaryResultRow)this.Value).Count = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Unknown names fall through to the base builder, with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// No property of this row is an object, so key lookup is left entirely to the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
