/*
 * Converts RentalUsageLegalEntityNewDuringPeriodSummaryResult, which holds a Records collection of
 * result rows, to and from JSON. Writing emits Records as a JSON array, or as null when the
 * collection is null, and hands each row to the serializer the factory returns for that row's
 * runtime type. Reading works in two parts: GetObjectValueBuilderProvider supplies a row builder
 * for the elements under "Records", and Add then merges the parsed value into the Records
 * collection through the formatter.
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
    internal class RentalUsageLegalEntityNewDuringPeriodSummaryResultJsonSerializer : OdataJsonTypeSerializerBase<RentalUsageLegalEntityNewDuringPeriodSummaryResult>
    {
        protected override void SerializeProperties(RentalUsageLegalEntityNewDuringPeriodSummaryResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch, Records is written only if the result reports it as changed; in every
            // other case it is written.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("Records"))
            {
                // The property name is written before the null check, so a null collection still
                // appears as "Records": null instead of being left out.
                writer.NamedProperty("Records");

                if (value.Records == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();

                    foreach (RentalUsageLegalEntityNewDuringPeriodSummaryResultRow complexValue in value.Records)
                    {
                        // A null element is looked up by the declared row type, since GetType
                        // cannot be called on null, while a non-null element uses its runtime type
                        // so a derived row gets its own serializer. The declared type is still
                        // passed, and isRoot is false because the element sits inside the array.
                        serializerContext.TypeSerializerFactory.GetSerializer(complexValue == null ? typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResultRow) : complexValue.GetType(), "json").Serialize(serializerContext, complexValue, writer, typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResultRow), isRoot: false);
                    }

                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RentalUsageLegalEntityNewDuringPeriodSummaryResultObjectBuilder(serializerContext, existingObject);
        }

        public class RentalUsageLegalEntityNewDuringPeriodSummaryResultObjectBuilder : JsonObjectBuilderBase<RentalUsageLegalEntityNewDuringPeriodSummaryResult>
        {
            public RentalUsageLegalEntityNewDuringPeriodSummaryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new RentalUsageLegalEntityNewDuringPeriodSummaryResult();

                switch (name)
                {
                    // ConvertToCollection receives the current Records collection together with
                    // the parsed value, and its result is cast back to the row collection type; a
                    // result of any other type makes this cast throw.
                    case "Records":
                        ((RentalUsageLegalEntityNewDuringPeriodSummaryResult)Value).Records = (global::ValvaTo.Select.Core.RestApi.DssCollection<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((RentalUsageLegalEntityNewDuringPeriodSummaryResult)Value).Records, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // For "Records", a builder provider from the row type's JSON serializer is
                    // returned, so each array element is parsed as a
                    // RentalUsageLegalEntityNewDuringPeriodSummaryResultRow.
                    case "Records":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResultRow), "json").GetBuilderProvider(this.SerializerContext);
                    // Any other key goes to the base provider.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
