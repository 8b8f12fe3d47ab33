/*
 * Maps IdentifierValidationError, an error that pairs a subject identifier with a message, to and
 * from JSON. IdentifierValidationErrorObjectBuilder does the reading. It converts the scalar
 * Message with the context's formatter, while the nested Identifier object is parsed by a builder
 * that GetObjectValueBuilderProvider fetches from the SubjectIdentifier serializer. Writing hands
 * Identifier to whichever serializer the factory returns for its runtime type and writes Message
 * directly. Both properties are subject to patch change tracking.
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
    /// JSON Serializer for IdentifierValidationError.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    internal class IdentifierValidationErrorJsonSerializer : OdataJsonTypeSerializerBase<IdentifierValidationError>
    {
        public class IdentifierValidationErrorObjectBuilder : JsonObjectBuilderBase<IdentifierValidationError>
        {
            public IdentifierValidationErrorObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(IdentifierValidationError), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first property that arrives. If Value already
                // holds an object, that object is kept.
                this.Value = this.Value ?? new IdentifierValidationError();
                
                switch (name)
                {
                    case "Identifier":
                        ((IdentifierValidationError)this.Value).Identifier = (ValvaTo.Select.Api.Content.SubjectIdentifier)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Message":
                        ((IdentifierValidationError)this.Value).Message = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
    
                // Any name other than Identifier and Message goes to the base builder, together
                // with the caller's throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Identifier":
                        // Each Identifier object gets a fresh builder with no existing object,
                        // taken from the json serializer registered for the declared
                        // SubjectIdentifier type.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.SubjectIdentifier), "json").GetBuilderProvider(this.SerializerContext, null);
                }
    
                // Other keys get the base class's provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(IdentifierValidationError value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var complexTypeAsDssChangeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Identifier"))
            {
                // The property name is written first, so the nested serializer writes only the
                // value that follows it.
                writer.NamedProperty("Identifier");

                // The serializer is chosen by runtime type, so a subclass of SubjectIdentifier is
                // written by its own serializer. When Identifier is null, the declared type is
                // used instead, because a null has no runtime type to inspect.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Identifier != null ? value.Identifier.GetType() : typeof(ValvaTo.Select.Api.Content.SubjectIdentifier), "json").
                    Serialize(serializerContext, value.Identifier, writer, typeof(ValvaTo.Select.Api.Content.SubjectIdentifier), null, false);
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Message"))
            {
                // Message is written after Identifier, in the same patch-aware way.
                writer.NamedString("Message", value.Message);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new IdentifierValidationErrorObjectBuilder(serializerContext, existingObject);
        }
    }
}
