/*
 * Writes an EntitiesValidationResult as OData JSON and rebuilds one from parsed input: a
 * valid-entity count plus two collections, ValidationDuplicates and Messages. On output, each
 * collection element goes to the serializer the factory returns for it. On input,
 * GetObjectValueBuilderProvider supplies element builders for the two collection keys, and Add
 * stores the converted collections on the result. The serializer and the builder must agree on the
 * three property names, and the element types used in the factory lookups must match on both
 * sides.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    class EntitiesValidationResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, only the properties the result reports as changed are written. Otherwise
            // dssChange is null and all three are written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChange = serializerContext.IsPatch ? value : null;
            if (dssChange == null || dssChange.HasPropertyChanged("ValidEntityCount"))
            {
                writer.NamedInt32("ValidEntityCount", value.ValidEntityCount);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("ValidationDuplicates"))
            {
                // The property name is written first so that either a JSON null or an array can
                // follow it. A null collection becomes null, and an empty one becomes an empty
                // array.
                writer.NamedProperty("ValidationDuplicates");
                if (value.ValidationDuplicates == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate item in value.ValidationDuplicates)
                    {
                        // The serializer is chosen by each item's runtime type, so an item of a
                        // subclass is written by that subclass's serializer. A null item falls
                        // back to the EntityValidationDuplicate serializer, which is given null as
                        // the item.
                        serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate)), "json").Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Messages"))
            {
                writer.NamedProperty("Messages");
                if (value.Messages == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage item in value.Messages)
                    {
                        // Uses the same per-item lookup as for duplicates, keyed on
                        // EntityValidationMessage when an item is null.
                        serializerContext.TypeSerializerFactory.GetSerializer((item != null ? item.GetType() : typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage)), "json").Serialize(serializerContext, item, writer, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage), null, false);
                    }
                    writer.EndArray();
                }
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntitiesValidationResultObjectBuilder(serializerContext, existingObject);
        }
        
        public class EntitiesValidationResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult>
        {
            public EntitiesValidationResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool  throwOnException= true)
            {
                // Creates the result on the first Add if the builder holds none. The model starts
                // both collections as empty DssCollections, so ConvertToCollection below receives
                // an existing collection rather than null, unless a collection was set to null.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult();
                switch (name)
                {
                    case "ValidEntityCount":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult)this.Value).ValidEntityCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidationDuplicates":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult)this.Value).ValidationDuplicates = this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate>(((ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult)this.Value).ValidationDuplicates, value, null) as ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate>;
                        oDataObjectBuilder = this;
                        return true;
                    case "Messages":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult)this.Value).Messages = this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage>(((ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResult)this.Value).Messages, value, null) as ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage>;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Keys that name a collection return the element type's builder provider with a
                // null existing object, so the element builder is not seeded with an instance
                // here. Any other key goes to the base class.
                switch (key)
                {
                    case "ValidationDuplicates":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Messages":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage), "json").GetBuilderProvider(this.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
