/*
 * Serializes the abstract ExtendedTriggerInformation base, which declares no properties of its
 * own, so nothing is written at this level and parsing goes entirely through the base builder.
 * Concrete subclasses are marked with their own serializers. A trigger writing its
 * ExtendedInformation picks its serializer by runtime type.
 */
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    internal class ExtendedTriggerInformationJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtendedTriggerInformation>
    {
        /// <summary>
        /// No property is written for the base type.
        /// </summary>
        protected override void SerializeProperties(ExtendedTriggerInformation value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // The builder returned here forwards every name to JsonObjectBuilderBase.
            return new ExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }
        
        public class ExtendedTriggerInformationObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ExtendedTriggerInformation>
        {
            public ExtendedTriggerInformationObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtendedTriggerInformation), existingObject)
            {
            }
            /// <summary>
            /// Unlike the subclass builders, Add creates no Value here, since the abstract type
            /// cannot be instantiated; every name is passed to the base builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only the default case exists, because this type has no key holding an object
                // value.
                switch(key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
