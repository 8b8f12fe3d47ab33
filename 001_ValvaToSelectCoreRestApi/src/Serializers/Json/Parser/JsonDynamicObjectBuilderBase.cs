using System;
using System.Collections.Generic;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Parser
{
    /// <summary>
    /// Builds an object of type <typeparamref name="T"/> that also carries undeclared members: a
    /// member that neither a subclass nor the OData annotations handle goes into
    /// <see cref="IDynamicObject.DynamicProperties"/>.
    /// </summary>
    public class JsonDynamicObjectBuilderBase<T> : JsonObjectBuilderBase<T>
        where T : IDynamicObject
    {
        public JsonDynamicObjectBuilderBase(ITypeSerializerContext serializerContext, Type referencedType, object existingObject)
            : base(serializerContext, referencedType, existingObject)
        {
        }

        public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            if (base.Add(name, value, ref oDataObjectBuilder, false))
            {
                return true;
            }
            EnsureValue();
            if (Value.DynamicProperties == null)
            {
                Value.DynamicProperties = new Dictionary<string, object>();
            }
            Value.DynamicProperties[name] = value;
            oDataObjectBuilder = this;
            return true;
        }
    }
}
