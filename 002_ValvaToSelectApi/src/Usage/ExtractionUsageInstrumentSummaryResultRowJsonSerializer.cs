/*
 * Converts ExtractionUsageInstrumentSummaryResultRow objects to and from JSON through the OData
 * serializer framework. SerializeProperties writes the seven row properties as named JSON values:
 * four strings first, then three Int32 numbers. In a patch context it writes only the properties
 * the row reports as changed. GetBuilderProvider hands parsing to a nested object builder whose
 * Add method is called once per incoming property name and fills a row it creates on first use.
 * Every property is a string or an integer, so the builder needs no nested builders and passes
 * unknown names and object keys to its base class.
 */
using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace ValvaTo.Select.Api.Usage
{
    internal class ExtractionUsageInstrumentSummaryResultRowJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageInstrumentSummaryResultRow>
    {
        protected override void SerializeProperties(ExtractionUsageInstrumentSummaryResultRow value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only for patch requests, and only when the row implements
            // IDssChangeTracking; in every other case changeTracking stays null, each check below
            // passes, and the full row is written.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // Each block writes one property under the same name as the C# property, and the JSON
            // output follows the order of these blocks.
            if (changeTracking == null || changeTracking.HasPropertyChanged("AssetClass"))
            {
                writer.NamedString("AssetClass", value.AssetClass);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("SubClass"))
            {
                writer.NamedString("SubClass", value.SubClass);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplate"))
            {
                writer.NamedString("ReportTemplate", value.ReportTemplate);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("SubTemplate"))
            {
                writer.NamedString("SubTemplate", value.SubTemplate);
            }

            // The last three properties are int and go through NamedInt32, so an unset value is
            // written as 0 rather than left out whenever no patch filtering applies.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Count"))
            {
                writer.NamedInt32("Count", value.Count);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("EquityFairValue"))
            {
                writer.NamedInt32("EquityFairValue", value.EquityFairValue);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("FixedIncomeValuations"))
            {
                writer.NamedInt32("FixedIncomeValuations", value.FixedIncomeValuations);
            }
        }

        /// <summary>
        /// Returns a new builder on each call; existingObject goes to the base constructor, and Add
        /// fills Value when it is already set and creates a new row only when it is null.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionUsageInstrumentSummaryResultRowObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageInstrumentSummaryResultRowObjectBuilder : JsonObjectBuilderBase<ExtractionUsageInstrumentSummaryResultRow>
        {
            public ExtractionUsageInstrumentSummaryResultRowObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(ExtractionUsageInstrumentSummaryResultRow), existingObject)
            {
            }

            /// <summary>
            /// For a matched name, converts the raw value through the context's
            /// PrimitiveValueFormatter and stores it on the row. It then sets oDataObjectBuilder to
            /// this builder so the caller keeps using it, and returns true.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The row is created on the first Add only, so later properties land on the same
                // instance; for example, a payload of {"AssetClass":"X","Count":3} makes two Add
                // calls that fill one row.
                Value = Value ?? new ExtractionUsageInstrumentSummaryResultRow();

                switch (name)
                {
                    // A C# string switch matches exactly and case-sensitively, so a name such as
                    // "assetClass" skips every case and reaches the base call below.
                    case "AssetClass":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).AssetClass = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "SubClass":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).SubClass = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "ReportTemplate":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).ReportTemplate = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "SubTemplate":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).SubTemplate = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    // The three integer properties are read with ConvertToInt32, which matches the
                    // NamedInt32 calls used when writing them.
                    case "Count":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).Count = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "EquityFairValue":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).EquityFairValue = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "FixedIncomeValuations":
                        ((ExtractionUsageInstrumentSummaryResultRow)Value).FixedIncomeValuations = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Anything not matched above is passed to the base builder with the caller's
                // throwOnException value.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// No property of this row is an object or a collection, so every key goes straight to
            /// the base provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
