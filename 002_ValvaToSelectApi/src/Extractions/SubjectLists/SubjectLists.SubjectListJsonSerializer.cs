/*
 * Reads and writes the ListId and Name properties of SubjectList, the abstract base of list types
 * such as CriteriaList. The builder only fills properties on an instance it already holds, and
 * SerializeProperties writes the two keys subject to patch change tracking.
 * CriteriaListJsonSerializer handles both properties itself instead of calling into this class, so
 * any change to how ListId or Name is handled has to be made in both places.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    /// <summary>
    /// JSON Serializer for SubjectList.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    internal class SubjectListJsonSerializer : OdataJsonTypeSerializerBase<SubjectList>
    {
        public class SubjectListObjectBuilder : JsonObjectBuilderBase<SubjectList>
        {
            public SubjectListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(SubjectList), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {                
                // No instance is created here because SubjectList is abstract. The values go into
                // whatever Value the builder already holds.
                switch (name)
                {
                    case "ListId":
                        ((SubjectList)this.Value).ListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((SubjectList)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
    
                // Any other name goes to the base builder with the caller's throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
        }

        protected override void SerializeProperties(SubjectList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the list does not implement IDssChangeTracking, this is
            // null and both properties are written.
            var complexTypeAsDssChangeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("ListId"))
            {
                writer.NamedString("ListId", value.ListId);
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder, so parses do not share state.
            return new SubjectListObjectBuilder(serializerContext, existingObject);
        }
    }
}
