/*
 * Converts ExtractionUsageLegalEntitySummaryResultRow objects to and from JSON.
 * SerializeProperties writes ReportTemplate and Verified as strings and Count as an Int32, and in
 * a patch context it skips any property the row does not report as changed. The nested builder
 * from GetBuilderProvider receives one Add call per parsed property and fills a single row created
 * on first use.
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
    internal class ExtractionUsageLegalEntitySummaryResultRowJsonSerializer : OdataJsonTypeSerializerBase<ExtractionUsageLegalEntitySummaryResultRow>
    {
        protected override void SerializeProperties(ExtractionUsageLegalEntitySummaryResultRow value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Filtering applies only to patch requests on rows that implement IDssChangeTracking;
            // otherwise changeTracking is null and all three properties are written.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplate"))
            {
                writer.NamedString("ReportTemplate", value.ReportTemplate);
            }

            // Verified is a string property, so it is written with NamedString and appears as a
            // JSON string, not a boolean.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Verified"))
            {
                writer.NamedString("Verified", value.Verified);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Count"))
            {
                writer.NamedInt32("Count", value.Count);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionUsageLegalEntitySummaryResultRowObjectBuilder(serializerContext, existingObject);
        }

        public class ExtractionUsageLegalEntitySummaryResultRowObjectBuilder : JsonObjectBuilderBase<ExtractionUsageLegalEntitySummaryResultRow>
        {
            public ExtractionUsageLegalEntitySummaryResultRowObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(ExtractionUsageLegalEntitySummaryResultRow), existingObject)
            {
            }

            /// <summary>
            /// Each matched name converts the raw value with the context's PrimitiveValueFormatter,
            /// assigns it, and points oDataObjectBuilder back at this builder before returning
            /// true. Matching is exact and case-sensitive.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Reuses Value when it is already set, so every Add call fills the same row; the
                // row is created only on the first call.
                Value = Value ?? new ExtractionUsageLegalEntitySummaryResultRow();

                switch (name)
                {
                    case "ReportTemplate":
                        ((ExtractionUsageLegalEntitySummaryResultRow)Value).ReportTemplate = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    // Verified is read with ConvertToString, matching the string form it is
                    // written in.
                    case "Verified":
                        ((ExtractionUsageLegalEntitySummaryResultRow)Value).Verified = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                        
                    case "Count":
                        ((ExtractionUsageLegalEntitySummaryResultRow)Value).Count = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unmatched names go to the base builder with the caller's throwOnException
                // value.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// With only primitive properties there is no nested builder to choose, so every key
            /// goes to the base provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
