/*
 * Supplies the JSON serializer and builder for NumericComparison, which declares no properties of
 * its own. SerializeProperties writes nothing for it, and the builder passes every name and key
 * straight to its base.
 */
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateJsonTypeSerializer

    internal class NumericComparisonJsonSerializer : OdataJsonTypeSerializerBase<NumericComparison>
    {
        /// <summary>
        /// NumericComparison has no own properties, so no named value is written here; the patch
        /// check runs but guards nothing.
        /// </summary>
        protected override void SerializeProperties(NumericComparison value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var ignoreNonChangedProperties = serializerContext.IsPatch;
            IDssChangeTracking changedObject;
            if (ignoreNonChangedProperties)
            {
                changedObject = (value as IDssChangeTracking);
            }
            else
            {
                changedObject = null;
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new NumericComparisonObjectBuilder(serializerContext, existingObject);
        }

        public class NumericComparisonObjectBuilder : JsonObjectBuilderBase<NumericComparison>
        {
            public NumericComparisonObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(NumericComparison), existingObject)
            {
            }

            /// <summary>
            /// Unlike the other builders, Add does not create Value here; NumericComparison is
            /// abstract and cannot be instantiated with new.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                switch (name)
                {
                    default:
                        // The base builder is called with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// With no properties of its own, every key is resolved by the base provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion
}
