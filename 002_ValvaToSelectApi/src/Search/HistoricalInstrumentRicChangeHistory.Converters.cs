/*
 * Converts HistoricalInstrumentRicChangeHistory to and from JSON: one string, Ric, and four
 * DateTimeOffset values, ValidFrom, ValidTo, FirstDate and LastDate. Writing emits them in that
 * order. In a patch on a change-tracking object, only the names the tracker reports as changed are
 * written. Reading goes through the nested builder: each JSON name is converted by the context's
 * PrimitiveValueFormatter and set on an instance created at the first Add.
 */
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateJsonTypeSerializer

    internal class HistoricalInstrumentRicChangeHistoryJsonSerializer : OdataJsonTypeSerializerBase<HistoricalInstrumentRicChangeHistory>
    {
        protected override void SerializeProperties(HistoricalInstrumentRicChangeHistory value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, changedObject stays null and all five properties are written. In a
            // patch, a value that is not an IDssChangeTracking also gives null, so it is written
            // in full too.
            var ignoreNonChangedProperties = serializerContext.IsPatch;
            IDssChangeTracking changedObject;
            if (ignoreNonChangedProperties)
            {
                changedObject = (value as IDssChangeTracking);
            }
            else
            {
                changedObject = null;
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Ric"))
            {
                writer.NamedString("Ric", value.Ric);
            }
            // DateTimeOffset is a value type, so a date never set still reaches the writer as
            // default(DateTimeOffset) rather than being skipped.
            if ((changedObject == null) || changedObject.HasPropertyChanged("ValidFrom"))
            {
                writer.NamedDateTimeOffset("ValidFrom", value.ValidFrom);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("ValidTo"))
            {
                writer.NamedDateTimeOffset("ValidTo", value.ValidTo);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("FirstDate"))
            {
                writer.NamedDateTimeOffset("FirstDate", value.FirstDate);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("LastDate"))
            {
                writer.NamedDateTimeOffset("LastDate", value.LastDate);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is passed unchanged to the builder's base constructor.
            return new HistoricalInstrumentRicChangeHistoryObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalInstrumentRicChangeHistoryObjectBuilder : JsonObjectBuilderBase<HistoricalInstrumentRicChangeHistory>
        {
            public HistoricalInstrumentRicChangeHistoryObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalInstrumentRicChangeHistory), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the instance when none is held; later calls fill in the
                // same object.
                Value = Value ?? new HistoricalInstrumentRicChangeHistory();
                switch (name)
                {
                    case "Ric":
                        ((HistoricalInstrumentRicChangeHistory)Value).Ric = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The four date names all go through ConvertToDateTimeOffset. Returning true
                    // with oDataObjectBuilder set to this keeps the same builder for the next
                    // property.
                    case "ValidFrom":
                        ((HistoricalInstrumentRicChangeHistory)Value).ValidFrom = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidTo":
                        ((HistoricalInstrumentRicChangeHistory)Value).ValidTo = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FirstDate":
                        ((HistoricalInstrumentRicChangeHistory)Value).FirstDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastDate":
                        ((HistoricalInstrumentRicChangeHistory)Value).LastDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognised names go to the base builder, which is told whether to
                        // throw by the caller.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// No property here is an object or a collection, so every key goes to the base
            /// provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }

        }
    }

    #endregion
}
