/*
 * Converts ExtractionResult to and from JSON. SerializeProperties writes Contents as an array,
 * handing each row to the serializer registered for that row's type, and writes Notes as an array
 * of strings. In a patch, only the properties marked as changed are written. On read,
 * GetObjectValueBuilderProvider supplies a builder for each item of the two arrays. Add then
 * converts each parsed array into the matching collection on the result object.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
internal class ExtractionResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtractionResult>
{
    protected override void SerializeProperties(ExtractionResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
    {
        // changeTracking is non-null only when serializerContext.IsPatch is true. Outside a patch,
        // both Contents and Notes are written. In a patch, each one is written only if
        // HasPropertyChanged reports it; for example, a patch in which only Notes was set writes
        // just "Notes".
        ExtractionResult changeTrackedValue = serializerContext.IsPatch ? value : null;
        ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = changeTrackedValue;
        if (changeTracking == null || changeTracking.HasPropertyChanged("Contents"))
        {
            writer.NamedProperty("Contents");
            // A null collection is still written as the named property with an explicit JSON null,
            // not left out.
            if (value.Contents == null)
            {
                writer.Null();
            }
            else
            {
                writer.BeginArray();
                foreach (var item in value.Contents)
                {
                    // The serializer is looked up by each item's runtime type, so a subtype of
                    // ExtractionRow uses the serializer registered for that subtype. A null item
                    // falls back to the ExtractionRow lookup.
                    serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(ExtractionRow) : item.GetType(), "json", false).Serialize(serializerContext, item, writer, typeof(ExtractionRow), null, false);
                }
                writer.EndArray();
            }
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("Notes"))
        {
            writer.NamedProperty("Notes");
            if (value.Notes == null)
            {
                writer.Null();
            }
            else
            {
                writer.BeginArray();
                foreach (var item in value.Notes)
                {
                    // Notes items are written directly as JSON strings, without a per-item
                    // serializer lookup.
                    writer.String(item);
                }
                writer.EndArray();
            }
        }
    }

    public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
    {
        return new ExtractionResultJsonSerializer.ExtractionResultObjectBuilder(serializerContext, existingObject);
    }

    public class ExtractionResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ExtractionResult>
    {
        public ExtractionResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            : base(serializerContext, typeof(ExtractionResult), existingObject)
        {
        }

        public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            // The result object is created only if the builder has none yet. This lets a builder
            // constructed with an existing object fill that object instead.
            this.Value = this.Value ?? new ExtractionResult();

            switch (name)
            {
                // The current collection and the parsed value both go to ConvertToCollection, and
                // the returned collection replaces the property after a cast to DssCollection.
                // Setting oDataObjectBuilder to this keeps the following properties on this
                // builder.
                case "Contents":
                    ((ExtractionResult)this.Value).Contents = (ValvaTo.Select.Core.RestApi.DssCollection<ExtractionRow>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ExtractionRow>(((ExtractionResult)this.Value).Contents, value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "Notes":
                    ((ExtractionResult)this.Value).Notes = (ValvaTo.Select.Core.RestApi.DssCollection<string>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ExtractionResult)this.Value).Notes, value, null);
                    oDataObjectBuilder = this;

                    return true;
            }

            // Names other than Contents and Notes go to the base, along with throwOnException.
            return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
        {
            switch (key)
            {
                case "Contents":
                    // Each Contents item is built by the builder of the serializer registered for
                    // ExtractionRow, so that builder's per-property Add logic fills every row.
                    return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractionRow), "json", false).GetBuilderProvider(base.SerializerContext, null);
                case "Notes":
                    // Notes items are parsed by a string primitive serializer whose conversion
                    // passes each parsed value through ConvertToString.
                    return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(base.SerializerContext, null);
            }

            return base.GetObjectValueBuilderProvider(key);
        }
    }
}
}
