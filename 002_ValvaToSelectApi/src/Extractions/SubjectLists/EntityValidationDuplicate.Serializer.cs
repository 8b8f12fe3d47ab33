/*
 * Writes an EntityValidationDuplicate, which holds an EntityIdentifier plus an Index, as OData
 * JSON and rebuilds one from parsed input. Duplicate is a nested object: on output it goes to the
 * serializer the factory finds for it. On input, GetObjectValueBuilderProvider returns the
 * EntityIdentifier builder for the Duplicate key, and Add stores the finished object. Index
 * travels as a plain Int32.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    class EntityValidationDuplicateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, Duplicate and Index are written only if the object reports them as
            // changed; otherwise both are written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChange = serializerContext.IsPatch ? value : null;
            if (dssChange == null || dssChange.HasPropertyChanged("Duplicate"))
            {
                writer.NamedProperty("Duplicate");
                // The serializer comes from Duplicate's runtime type, or from EntityIdentifier
                // when Duplicate is null. In the null case, that serializer is given null to
                // write.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Duplicate != null ? value.Duplicate.GetType() : typeof(ValvaTo.Select.Api.Content.EntityIdentifier)), "json").Serialize(serializerContext, value.Duplicate, writer, typeof(ValvaTo.Select.Api.Content.EntityIdentifier), null, false);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Index"))
            {
                writer.NamedInt32("Index", value.Index);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntityValidationDuplicateObjectBuilder(serializerContext, existingObject);
        }
        
        public class EntityValidationDuplicateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate>
        {
            public EntityValidationDuplicateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool  throwOnException= true)
            {
                // The first Add creates the target object if none exists yet, so Duplicate and
                // Index end up on the same instance.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate();
                switch (name)
                {
                    case "Duplicate":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate)this.Value).Duplicate = (ValvaTo.Select.Api.Content.EntityIdentifier)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Index":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate)this.Value).Index = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Only Duplicate is a nested object, so only that key gets a builder provider
                    // of its own, with no existing EntityIdentifier to fill.
                    case "Duplicate":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.EntityIdentifier), "json").GetBuilderProvider(this.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
