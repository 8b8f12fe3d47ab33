/*
 * Maps the row type with ReportTemplate, SubTemplate and Count to and from OData JSON. Output goes
 * through SerializeProperties, which writes the three properties in a fixed order. Input starts at
 * GetBuilderProvider: its nested builder takes name/value pairs through Add and fills a single row
 * instance. Both directions use the same three literal wire names, so renaming a name on one side
 * alone breaks round trips. Whether output is a full write or a patch is decided per call by the
 * context's IsPatch flag.
 */
namespace ValvaTo.Select.Api.Usage {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    
    internal class RentalUsageInstrumentAsOfDateSummaryResultRowJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<RentalUsageInstrumentAsOfDateSummaryResultRow> {
        protected override void SerializeProperties(RentalUsageInstrumentAsOfDateSummaryResultRow value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // Outside a patch the tracker stays null and every property below is written. In a
            // patch the row acts as the tracker, and only properties it reports as changed are
            // written; for example, if only Count changed, the output holds Count alone.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("ReportTemplate")) {
                writer.NamedString("ReportTemplate", value.ReportTemplate);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("SubTemplate")) {
                writer.NamedString("SubTemplate", value.SubTemplate);
            }
            if (dssChangeTracking == null || dssChangeTracking.HasPropertyChanged("Count")) {
                // Count goes out as a 32-bit integer, and a default of 0 is still written when not
                // patching.
                writer.NamedInt32("Count", value.Count);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // Each call makes a new builder bound to the given context and existing object, so the
            // parse state of one row is not carried into another.
            return new RentalUsageInstrumentAsOfDateSummaryResultRowObjectBuilder(serializerContext, existingObject);
        }
        
        public class RentalUsageInstrumentAsOfDateSummaryResultRowObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<RentalUsageInstrumentAsOfDateSummaryResultRow> {
            public RentalUsageInstrumentAsOfDateSummaryResultRowObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(RentalUsageInstrumentAsOfDateSummaryResultRow), existingObject) {
            }
            /// <summary>
            /// Creates a row on the first pair only when the base holds no Value yet, so a run of
            /// Add calls fills the same row. Known names are converted through the context's
            /// formatter. Setting oDataObjectBuilder to this and returning true tells the caller
            /// that the pair was consumed and that later pairs stay with this builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                base.Value = base.Value ?? new RentalUsageInstrumentAsOfDateSummaryResultRow();
                switch (name) {
                    case "ReportTemplate": {
                        ((RentalUsageInstrumentAsOfDateSummaryResultRow)this.Value).ReportTemplate = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "SubTemplate": {
                        ((RentalUsageInstrumentAsOfDateSummaryResultRow)this.Value).SubTemplate = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Count": {
                        ((RentalUsageInstrumentAsOfDateSummaryResultRow)this.Value).Count = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Names not handled above go to the base builder, which is called with
                // the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// All three properties are primitives, so every key is resolved by the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
