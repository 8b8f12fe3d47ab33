/*
 * Writes an action call's body parameters as one JSON object and reads such an object back as a
 * list of parameters. Serialize opens the object, writes each parameter as a member and hands each
 * non-null value to the serializer the context's factory picks for that value's runtime type. The
 * nested builder does the reverse, adding one parameter per member in the order the members are
 * read.
 */
namespace ValvaTo.Select.Api.Core.Serializers.Json
{
    using System;
    using System.Collections.Generic;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Writes the body parameters of an action call as one JSON object, each parameter a member
    /// whose value is written by the serializer of its own type.
    /// </summary>
    public class JsonBodyOperationParameterSerializer : TypeSerializerBase
    {
        public override void Serialize(ITypeSerializerContext serializerContext, object @object, IODataWriter writer, Type referenceType = null, ISelectExpandAdapter selection = null, bool isRoot = false)
        {
            // A lone parameter is wrapped in a one-element array so both input shapes go through
            // the same loop.
            var parameters = @object as IEnumerable<BodyOperationParameter> ?? new[] { (BodyOperationParameter)@object };
            writer.BeginObject();
            foreach (var parameter in parameters)
            {
                writer.NamedProperty(parameter.Name);
                // A null value is written as JSON null, since no serializer can be looked up from
                // a null value's type; for example, a null "Comment" becomes "Comment": null.
                if (parameter.Value == null)
                {
                    writer.Null();
                    continue;
                }
                // The lookup uses the runtime type, so a value of a derived type is written as
                // that derived type.
                var serializer = serializerContext.TypeSerializerFactory.GetSerializer(parameter.Value.GetType());
                serializer.Serialize(serializerContext, parameter.Value, writer, null, selection);
            }
            writer.EndObject();
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject = null)
        {
            return new BodyOperationParametersBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Reads such an object back: each member becomes a parameter with its parsed value.
        /// </summary>
        public class BodyOperationParametersBuilder : JsonObjectBuilderBase<List<BodyOperationParameter>>
        {
            public BodyOperationParametersBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(List<BodyOperationParameter>), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Handing back this builder makes every later member land in the same list.
                oDataObjectBuilder = this;
                EnsureValue();
                // Members are appended as read, so a repeated name yields two parameters.
                Value.Add(new BodyOperationParameter(name, value));
                return true;
            }
        }
    }
}
