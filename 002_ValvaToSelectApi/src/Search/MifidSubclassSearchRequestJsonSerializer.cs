namespace ValvaTo.Select.Api.Search
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Serializes and deserializes <see cref="MifidSubclassSearchRequest"/> objects as JSON.
    /// </summary>
    internal class MifidSubclassSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<MifidSubclassSearchRequest>
    {
        /// <summary>
        /// The json serializer method to write the properties
        /// </summary>
        protected override void SerializeProperties(MifidSubclassSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Only a patch uses change tracking; otherwise every property is written.
            var changeTrackedObject = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            // In a patch, unchanged properties are left out of the body entirely.
            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("KeywordQuery"))
            {
                writer.NamedString("KeywordQuery", value.KeywordQuery);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("IdentifierType"))
            {
                // A default identifier type is omitted unless SerializeDefaultEnums is set.
                if (value.IdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Same default-value rule as IdentifierType.
                if (value.PreferredIdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the provider for building the actual object
        /// </summary>
        /// <returns>A valid builder provider for building the actual object</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MifidSubclassSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A builder for building objects of type MifidSubclassSearchRequest from OData events
        /// </summary>
        public class MifidSubclassSearchRequestObjectBuilder : JsonObjectBuilderBase<MifidSubclassSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="MifidSubclassSearchRequestObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The ODataTypeSerializer context being used for serialization/deserialization</param>
            /// <param name="existingObject">An optional existing object that the values will be set on; null if a new object needs to be created.</param>
            public MifidSubclassSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(MifidSubclassSearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Adds an OData property value to an object under construction.
            /// </summary>
            /// <param name="name">The property name for this property value</param>
            /// <param name="value">The parsed value for this property value, if applicable</param>
            /// <param name="oDataObjectBuilder">The ref OData object instance under construction</param>
            /// <param name="throwOnException">If true, throws and exception when the property can't be added</param>
            /// <returns>True if the property value was added</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first property when no existing object was
                // supplied, so later properties fill the same instance.
                this.Value = this.Value ?? new MifidSubclassSearchRequest();

                switch (name)
                {
                    case "KeywordQuery":
                        ((MifidSubclassSearchRequest)this.Value).KeywordQuery = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    // The enum name written during serialization is parsed back here with
                    // ConvertToEnum.
                    case "IdentifierType":
                        ((MifidSubclassSearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        ((MifidSubclassSearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PreferredIdentifierType":
                        ((MifidSubclassSearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Property names not handled here are passed to the base builder, with the
                // throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Gets the builder provider for a nested object value
            /// </summary>
            /// <returns>The provider</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // This type has no nested object properties, so every key goes to the base
                // implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
