using ValvaTo.Select.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    ///<summary>
    /// This is a Serializer internal class
    /// Implements a Json Serializer for the entity EntityValidationMessage
    /// </summary>
    internal class EntityValidationMessageJsonSerializer : OdataJsonTypeSerializerBase<EntityValidationMessage>
    {
        ///<summary>
        /// Implements the ConcreteType Specializer of <see cref="ODataObjectBuilder"/> work for an EntityValidationMessage Type.
        /// </summary>
        public class EntityValidationMessageObjectBuilder : JsonObjectBuilderBase<EntityValidationMessage>
        {
            /// <summary>
            /// The existing object may be null; Add then creates a fresh EntityValidationMessage on
            /// the first property it receives.
            /// </summary>
            public EntityValidationMessageObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject)
                : base(serializerContext, typeof(EntityValidationMessage), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Lazily creates the target so that an object with no recognised properties still
                // ends up non-null once any Add call arrives.
                Value = Value ?? new EntityValidationMessage();
                var propertyName = name;
                if (propertyName == "Severity")
                {
                    ((EntityValidationMessage)Value).Severity = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<EntityValidationMessageSeverity>(value);
                    // Pointing the ref builder back at this instance tells the caller that later
                    // properties go to the same object.
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "Message")
                {
                    ((EntityValidationMessage)Value).Message = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                }

                // Names other than Severity and Message fall through to the base builder, which
                // decides whether unknown properties are accepted; throwOnException is passed
                // on, so the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the object value builder for a certain Key.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns></returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property of this type is a nested object, so every key goes to the base
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        /// <summary>
        /// Specializes the serializer that indicates if the properties should be written.
        /// </summary>
        /// <param name="value">Current object to be serialized.</param>
        /// <param name="writer">Context writer to be used on the serialization process</param>
        /// <param name="serializerContext">Current serialization context</param>
        /// <param name="selection">Select and expand adapter of the current serialization context.</param>
       protected override void SerializeProperties(EntityValidationMessage value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a patch consults change tracking; a full write treats every property as
            // changed.
            IDssChangeTracking changedObject = serializerContext.IsPatch ? value : null;
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Severity)))
                {
                    // An enum left at its default value is written only when SerializeDefaultEnums
                    // is set, so a full write can omit Severity entirely.
                    if (value.Severity == default(EntityValidationMessageSeverity))
                    {
                        if (serializerContext.Options.SerializeDefaultEnums)
                        {
                            writer.NamedString("Severity", value.Severity.ToString());
                        }
                    }
                    else
                    {
                        // Non-default enums are written by name, not by number.
                        writer.NamedString("Severity", value.Severity.ToString());
                    }}
            // Message is written even when null, unlike a default Severity.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Message)))
                    writer.NamedString("Message", value.Message);}

       /// <summary>
        /// Returns a builder provider that deserializes into a new or the existing object.
        /// </summary>
        /// <param name="serializerContext">Serialization context.</param>
        /// <param name="existingObject">Object to be used on the deserialization</param>
        /// <returns></returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Builds into existingObject when one is supplied, otherwise into a new object created
            // by Add.
            return new EntityValidationMessageObjectBuilder(serializerContext, existingObject);
        }

    }
}
