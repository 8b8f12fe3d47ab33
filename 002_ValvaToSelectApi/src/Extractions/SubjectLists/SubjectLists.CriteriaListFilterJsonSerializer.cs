/*
 * Handles JSON reading and writing for the Name property that every criteria list filter shares.
 * CriteriaListFilter is abstract, and its factory methods produce MultiValueFilter,
 * SingleValueFilter, RangeFilter, DateRangeFilter and BooleanFilter. This serializer therefore
 * deals only with Name, through a builder that fills an existing instance and a writer that
 * respects patch change tracking.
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
    /// JSON Serializer for CriteriaListFilter.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    internal class CriteriaListFilterJsonSerializer : OdataJsonTypeSerializerBase<CriteriaListFilter>
    {
        public class CriteriaListFilterObjectBuilder : JsonObjectBuilderBase<CriteriaListFilter>
        {
            public CriteriaListFilterObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(CriteriaListFilter), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {                
                // Unlike the builders for concrete types, this one creates no instance, because an
                // abstract class cannot be constructed. Name is written into whatever Value the
                // builder already holds.
                switch (name)
                {
                    case "Name":
                        ((CriteriaListFilter)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
    
                // Any other name goes to the base builder with the caller's throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
        }

        protected override void SerializeProperties(CriteriaListFilter value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, this is
            // null and Name is always written.
            var complexTypeAsDssChangeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder, so the builders share no parse state.
            return new CriteriaListFilterObjectBuilder(serializerContext, existingObject);
        }
    }
}
