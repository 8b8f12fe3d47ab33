using ValvaTo.Select.Api.Content;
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
    /// Implements a Json Serializer for the entity EntityAppendDuplicate
    /// </summary>
    internal class EntityAppendDuplicateJsonSerializer : OdataJsonTypeSerializerBase<EntityAppendDuplicate>
    {
    /// <summary>
        /// Specializes the serializer that indicates if the properties should be written.
        /// </summary>
        /// <param name="value">Current object to be serialized.</param>
        /// <param name="writer">Context writer to be used on the serialization process</param>
        /// <param name="serializerContext">Current serialization context</param>
    /// <param name="selection">Select and expand adapter of the current serialization context.</param>
       protected override void SerializeProperties(EntityAppendDuplicate value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // On a patch, only properties marked changed are written; otherwise both are.
            IDssChangeTracking changedObject = serializerContext.IsPatch ? value : null;
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Duplicate)))
            {
                // The property name must be written before the nested value, since Serialize
                // writes only the value.
                writer.NamedProperty(nameof (value.Duplicate));
                // The runtime type picks the serializer so that subclasses of ValidatedEntity keep
                // their own fields; a null Duplicate falls back to the ValidatedEntity serializer,
                // which then receives null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Duplicate?.GetType() ?? typeof (ValidatedEntity), "json", false).Serialize(serializerContext, value.Duplicate, writer, typeof (ValidatedEntity), null, false);}
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.DuplicateOf)))
            {
                writer.NamedProperty(nameof (value.DuplicateOf));
                // Same runtime-type lookup as Duplicate, with the same null fallback.
                serializerContext.TypeSerializerFactory.GetSerializer(value.DuplicateOf?.GetType() ?? typeof (ValidatedEntity), "json", false).Serialize(serializerContext, value.DuplicateOf, writer, typeof (ValidatedEntity), null, false);}
        }

     /// <summary>
        /// Returns a builder provider that deserializes into a new or the existing object.
        /// </summary>
        /// <param name="serializerContext">Serialization context.</param>
    /// <param name="existingObject">Object to be used on the deserialization</param>
    /// <returns></returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
        {
            // Builds into existingObject when supplied, otherwise into a new object created by
            // Add.
            return new EntityAppendDuplicateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
    /// Implements the ConcreteType Specializer of <see cref="ODataObjectBuilder"/> work for an EntityAppendDuplicate Type.
        /// </summary>
        public class EntityAppendDuplicateObjectBuilder : JsonObjectBuilderBase<EntityAppendDuplicate>
        {
           public EntityAppendDuplicateObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject)
                : base(serializerContext, typeof(EntityAppendDuplicate), existingObject)
           {
           }

           public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the target on first use when no existing object was given.
                Value = Value ?? new EntityAppendDuplicate();
                var propertyName = name;
                if (propertyName == "Duplicate")
                {
                    ((EntityAppendDuplicate)Value).Duplicate = (ValidatedEntity)value;
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "DuplicateOf")
                {
                    ((EntityAppendDuplicate)Value).DuplicateOf = (ValidatedEntity)value;
                    oDataObjectBuilder = this;
                    return true;
                }

                // Unrecognised names are left to the base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the object value builder for a certain Key.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns></returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Nested objects are parsed with the ValidatedEntity builder, whose result Add
                // later casts; these keys must match the names checked in Add.
                switch (key)
                {
                    case "Duplicate":
                        // Passing null as the existing object means each nested value is built
                        // fresh rather than merged.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValidatedEntity), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "DuplicateOf":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValidatedEntity), "json", false).GetBuilderProvider(SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }

    }
}
