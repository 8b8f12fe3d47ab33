/*
 * Converts ReferenceHistoryResult to and from JSON: a Ric string plus HistoryEvents, a collection
 * of FidHistoryEvent. On output, each event is handed to the serializer registered for its runtime
 * type, so subclasses write their own fields. On input, Add turns the parsed array into a
 * DssCollection. GetObjectValueBuilderProvider gives the parser a FidHistoryEvent builder for the
 * elements. As elsewhere, a patch on a change-tracking object writes only the properties its
 * tracker reports as changed.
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

    internal class ReferenceHistoryResultJsonSerializer : OdataJsonTypeSerializerBase<ReferenceHistoryResult>
    {
        protected override void SerializeProperties(ReferenceHistoryResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value is not an IDssChangeTracking, changedObject is
            // null and both properties are written.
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
            if ((changedObject == null) || changedObject.HasPropertyChanged("HistoryEvents"))
            {
                writer.NamedProperty("HistoryEvents");
                // A null collection is written as JSON null, not as an empty array; an empty
                // collection gives [].
                if ((value.HistoryEvents == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var collectionItem in value.HistoryEvents)
                    {
                        // The serializer is looked up by each item's runtime type, so a derived
                        // event writes its extra fields, with FidHistoryEvent passed as the
                        // declared type. A null item falls back to the FidHistoryEvent serializer.
                        // The false argument to GetSerializer is passed as shown.
                        serializerContext.TypeSerializerFactory.GetSerializer(collectionItem != null ? collectionItem.GetType() : typeof(FidHistoryEvent), "json", false).Serialize(serializerContext, collectionItem, writer, typeof(FidHistoryEvent));
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ReferenceHistoryResultObjectBuilder(serializerContext, existingObject);
        }

        public class ReferenceHistoryResultObjectBuilder : JsonObjectBuilderBase<ReferenceHistoryResult>
        {
            public ReferenceHistoryResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ReferenceHistoryResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first Add when none is held, so HistoryEvents can
                // be merged into the collection already on it.
                Value = Value ?? new ReferenceHistoryResult();
                switch (name)
                {
                    case "Ric":
                        ((ReferenceHistoryResult)Value).Ric = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the current HistoryEvents along with the parsed
                    // value. Its result is cast to DssCollection<FidHistoryEvent>, so a null
                    // result stays null and any other collection type makes the cast throw.
                    case "HistoryEvents":
                        ((ReferenceHistoryResult)Value).HistoryEvents = (DssCollection<FidHistoryEvent>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((ReferenceHistoryResult)Value).HistoryEvents, value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base builder with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // For the HistoryEvents array, the parser gets the FidHistoryEvent
                    // serializer's builder provider with no existing object, so each element is
                    // built from scratch.
                    case "HistoryEvents":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(FidHistoryEvent), "json", false).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion
}
