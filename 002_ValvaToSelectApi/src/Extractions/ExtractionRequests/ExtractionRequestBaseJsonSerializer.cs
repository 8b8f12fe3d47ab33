/*
 * Handles JSON for ExtractionRequestBase. On write, it adds no properties of its own. On read,
 * GetBuilderProvider returns a builder that passes every property straight to the shared
 * object-builder base class.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
internal class ExtractionRequestBaseJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtractionRequestBase>
{
    /// <summary>
    /// The body is empty, so this type contributes no named properties to the JSON output.
    /// </summary>
    protected override void SerializeProperties(ExtractionRequestBase value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
    {
    }

    public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
    {
        // Each call creates a new builder. The context and existingObject are handed unchanged to
        // the builder's base constructor.
        return new ExtractionRequestBaseJsonSerializer.ExtractionRequestBaseObjectBuilder(serializerContext, existingObject);
    }

    public class ExtractionRequestBaseObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ExtractionRequestBase>
    {
        public ExtractionRequestBaseObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            : base(serializerContext, typeof(ExtractionRequestBase), existingObject)
        {
        }

        /// <summary>
        /// No property names are matched here. Every name, value, the ref builder and the
        /// throwOnException flag go to the base, so the base decides how any property is handled.
        /// </summary>
        public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
        {
            // Nested values also get no special handling: every key is resolved by the base.
            return base.GetObjectValueBuilderProvider(key);
        }
    }
}
}
