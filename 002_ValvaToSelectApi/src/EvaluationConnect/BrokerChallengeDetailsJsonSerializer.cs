using System;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;


namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// <para>Extended serializer to assist BrokerChallengeDetails objects.</para>
    /// </summary>
    internal class BrokerChallengeDetailsJsonSerializer : OdataJsonTypeSerializerBase<BrokerChallengeDetails>
    {
        /// <summary>
        /// Serialize properties of <see cref="BrokerChallengeDetails"/> to json
        /// </summary>
        /// <param name="value">The value to be serialized</param>
        /// <param name="writer">The json writer</param>
        /// <param name="serializerContext"><see cref="ITypeSerializerContext"/> serializer context</param>
        /// <param name="selection">Selection node</param>
        protected override void SerializeProperties(BrokerChallengeDetails value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is consulted only for a patch; otherwise the cast result is
            // discarded and every property passes the checks below. A value that does not
            // implement IDssChangeTracking is also written in full.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // Broker, name and value, is written outside a patch, or in a patch when it changed.
            if (changeTracking == null || changeTracking.HasPropertyChanged("Broker"))
            {
                writer.NamedProperty("Broker");
                // The serializer is chosen from the runtime type so a subclass of BrokerInfo keeps its
                // own fields. When Broker is null, the declared type stands in, since GetType cannot
                // be called on null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Broker != null) ? value.Broker.GetType() : typeof(BrokerInfo), ODataFormat.Json, false).
                    Serialize(serializerContext, value.Broker, writer, typeof(BrokerInfo), null, false);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("Price"))
            {
                // Price is written whenever it is selected, with no check on its value.
                writer.NamedDecimal("Price", value.Price);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PriceType"))
            {
                // Zero is the default enum value. It is omitted unless SerializeDefaultEnums is
                // set, so a reader that misses the property gets the same default back.
                if (value.PriceType == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("PriceType", value.PriceType.ToString());
                }
                else
                {
                    // Enums are sent by name, not by number, so the JSON holds text such as the
                    // member name returned by ToString.
                    writer.NamedString("PriceType", value.PriceType.ToString());
                }
            }
        }

        /// <summary>
        /// Get builder provider for <see cref="BrokerChallengeDetails"/> object
        /// </summary>
        /// <param name="serializerContext">Type serializer context</param>
        /// <param name="existingObject">Existing object</param>
        /// <returns>The builder provider</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call gets a new builder. existingObject is passed through so that deserializing
            // can fill an instance the caller already holds.
            return new BrokerChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A builder for a <see cref="BrokerChallengeDetails"/> instance
        /// </summary>
        public class BrokerChallengeDetailsObjectBuilder : JsonObjectBuilderBase<BrokerChallengeDetails>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="serializerContext">Type serializer context</param>
            /// <param name="existingObject">Existing object</param>
            public BrokerChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(BrokerChallengeDetails), existingObject)
            {   
            }

            /// <summary>
            /// Adds the provided value with corresponding name to object
            /// </summary>
            /// <param name="name">The name of the value to be deserialized</param>
            /// <param name="value">The deserialized value</param>
            /// <param name="oDataObjectBuilder">ODataObjectBuilder instance</param>
            /// <param name="throwOnException">Flag indicating whether exception should be thrown or not</param>
            /// <returns>True if value was added successfully, false otherwise</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created lazily on the first property, so an empty JSON object
                // still yields a new instance when one was not supplied.
                if (Value == null)
                {
                    Value = new BrokerChallengeDetails();
                }


                // Names are matched exactly, with case sensitivity. An unmatched name falls
                // through to the base builder.
                switch (name)
                {
                    case "Broker":
                        ((BrokerChallengeDetails)(this.Value)).Broker = (BrokerInfo)value;
                        // Handing back this builder keeps later properties going into the same
                        // object.
                        oDataObjectBuilder = this; return true;
                    case "Price":
                        ((BrokerChallengeDetails)(this.Value)).Price = this.SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this; return true;
                    case "PriceType":
                        ((BrokerChallengeDetails)(this.Value)).PriceType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PriceType>(value);
                        oDataObjectBuilder = this; return true;
                }

                // throwOnException is forwarded, so the base uses the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }


            /// <summary>
            /// Get builder provider for object
            /// </summary>
            /// <param name="key">Builder key</param>
            /// <returns>Builder provider for object</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only Broker is a nested object here. Price and PriceType are primitives, so they
                // never reach this method.
                switch (key)
                {
                        case "Broker":
                          // The builder is keyed on the declared BrokerInfo type with no existing
                          // object, so a nested Broker is always built as a new instance.
                          return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(BrokerInfo), ODataFormat.Json, false).GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
