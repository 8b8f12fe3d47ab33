namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// JSON serializer for EntityListImportResult. The type declares no properties, so nothing beyond the
    /// object itself is written, and every name read goes to the base builder.
    /// </summary>
    internal class EntityListImportResultJsonSerializer : OdataJsonTypeSerializerBase<EntityListImportResult>
    {
        protected override void SerializeProperties(EntityListImportResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // EntityListImportResult has no properties of its own to write.
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntityListImportResultObjectBuilder(serializerContext, existingObject);
        }
        
        public class EntityListImportResultObjectBuilder: JsonObjectBuilderBase<EntityListImportResult>
        {
            public EntityListImportResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(EntityListImportResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The object is created only when the first property arrives; an existing object
                // given to the builder is updated instead.
                this.Value = this.Value ?? new EntityListImportResult();

                // No name is known here, so all of them fall through to the base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property of this type is a nested object, so every key is left to the base
                // class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
