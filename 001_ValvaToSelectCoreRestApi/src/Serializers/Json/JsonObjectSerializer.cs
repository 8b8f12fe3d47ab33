/*
 * Serializes and reads values typed only as object. When writing, an IDynamicObject has its
 * dynamic properties written by the shared helper. Any other object adds no members, so the base
 * serializer writes it as braces holding at most @odata annotations. Reading uses a plain object
 * builder over typeof(object).
 */
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    public partial class JsonObjectSerializer : OdataJsonTypeSerializerBase<object>
    {
        /// <summary>
        /// An untyped object carries only its dynamic properties.
        /// </summary>
        protected override void SerializeProperties(object value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // An object that does not implement IDynamicObject falls through here and contributes
            // no members.
            var dynamicObject = value as IDynamicObject;
            if (dynamicObject != null)
            {
                WriteDynamicProperties(serializerContext, dynamicObject.DynamicProperties, writer);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject = null)
        {
            // With T as object, any non-null existingObject becomes the builder's Value. A null
            // leaves Value and Values empty, so End creates a new plain object.
            return new JsonObjectBuilderBase<object>(serializerContext, typeof(object), existingObject);
        }
    }
}
