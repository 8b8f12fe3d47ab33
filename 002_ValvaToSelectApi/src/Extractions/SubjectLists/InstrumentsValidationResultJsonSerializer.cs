/*
 * Converts InstrumentsValidationResult to and from JSON. SerializeProperties writes the count and
 * the four collections, and in a patch context writes only the properties the object reports as
 * changed. Each collection element goes to a serializer looked up from the context's factory. For
 * reading, GetBuilderProvider hands out the nested builder: the parser passes each property to
 * Add, and GetObjectValueBuilderProvider supplies builders for the collection element objects.
 */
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
    /// Implements a Json Serializer for the entity InstrumentsValidationResult
    /// </summary>
    internal class InstrumentsValidationResultJsonSerializer : OdataJsonTypeSerializerBase<InstrumentsValidationResult>
    {
    /// <summary>
        /// Specializes the serializer that indicates if the properties should be written.
        /// </summary>
        /// <param name="value">Current object to be serialized.</param>
        /// <param name="writer">Context writer to be used on the serialization process</param>
        /// <param name="serializerContext">Current serialization context</param>
    /// <param name="selection">Select and expand adapter of the current serialization context.</param>
       protected override void SerializeProperties(InstrumentsValidationResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch context the entity itself is the change tracker. Outside patch,
            // changedObject stays null and the null check lets every property through. Example: a
            // patch object on which only Messages was assigned produces JSON holding just the
            // Messages property.
            IDssChangeTracking changedObject = serializerContext.IsPatch ? value : null;
            // The count is written even when it is zero; unlike enum properties in this namespace,
            // there is no default-value check here.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.ValidInstrumentCount)))
                    writer.NamedInt32(nameof (value.ValidInstrumentCount), value.ValidInstrumentCount);
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.OpenAccessSegments)))
            {
                // The property name is written before the null check, so a null collection appears
                // as an explicit JSON null, not as a missing property or an empty array.
                writer.NamedProperty(nameof (value.OpenAccessSegments));
                if (value.OpenAccessSegments == null)
                {
                    writer.Null();
                }
                else
                {
                    // A non-null but empty collection still produces an empty array.
                    writer.BeginArray();
                    foreach (var item in value.OpenAccessSegments)
                    {
                        // The serializer is chosen by the element's runtime type, so a derived
                        // element uses its own serializer. A null element falls back to the
                        // InstrumentSegment serializer and is passed in as null. The declared type
                        // is always given as InstrumentSegment.
                        serializerContext.TypeSerializerFactory.GetSerializer(item?.GetType() ?? typeof (InstrumentSegment), "json", false).Serialize(serializerContext, item, writer, typeof (InstrumentSegment), null, false);
                    }

                    writer.EndArray();
                }}
            // Same name, then null or array pattern as OpenAccessSegments, applied to the standard
            // segment list.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.StandardSegments)))
            {
                writer.NamedProperty(nameof (value.StandardSegments));
                if (value.StandardSegments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.StandardSegments)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item?.GetType() ?? typeof (InstrumentSegment), "json", false).Serialize(serializerContext, item, writer, typeof (InstrumentSegment), null, false);
                    }

                    writer.EndArray();
                }}
            // Duplicates follow the same pattern; elements are resolved against
            // InstrumentValidationDuplicate as the declared and fallback type.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.ValidationDuplicates)))
            {
                writer.NamedProperty(nameof (value.ValidationDuplicates));
                if (value.ValidationDuplicates == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ValidationDuplicates)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item?.GetType() ?? typeof (InstrumentValidationDuplicate), "json", false).Serialize(serializerContext, item, writer, typeof (InstrumentValidationDuplicate), null, false);
                    }

                    writer.EndArray();
                }}
            // Messages are written last and use InstrumentValidationMessage as the declared and
            // fallback type.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Messages)))
            {
                writer.NamedProperty(nameof (value.Messages));
                if (value.Messages == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.Messages)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item?.GetType() ?? typeof (InstrumentValidationMessage), "json", false).Serialize(serializerContext, item, writer, typeof (InstrumentValidationMessage), null, false);
                    }

                    writer.EndArray();
                }}
        }

     /// <summary>
        /// Returns a builder provider that deserializes into a new or the existing object.
        /// </summary>
        /// <param name="serializerContext">Serialization context.</param>
    /// <param name="existingObject">Object to be used on the deserialization</param>
    /// <returns></returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
        {
            // existingObject may be null. In that case the builder's Value stays empty until Add
            // creates an instance on the first property.
            return new InstrumentsValidationResultObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
    /// Implements the ConcreteType Specializer of <see cref="ODataObjectBuilder"/> work for an InstrumentsValidationResult Type.
        /// </summary>
        public class InstrumentsValidationResultObjectBuilder : JsonObjectBuilderBase<InstrumentsValidationResult>
        {
           public InstrumentsValidationResultObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject)
                : base(serializerContext, typeof(InstrumentsValidationResult), existingObject)
           {
           }

           /// <summary>
           /// Each call handles one JSON property. A recognised name sets the property, points
           /// oDataObjectBuilder back at this builder so later properties land on the same object,
           /// and returns true.
           /// </summary>
           public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // When an existing object was supplied, properties that do not appear in the JSON
                // keep their current values.
                Value = Value ?? new InstrumentsValidationResult();
                var propertyName = name;
                // Names are matched with ordinal, case-sensitive equality. For example,
                // "validInstrumentCount" does not match here and goes to base.Add instead.
                if (propertyName == "ValidInstrumentCount")
                {
                    ((InstrumentsValidationResult)Value).ValidInstrumentCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "OpenAccessSegments")
                {
                    ((InstrumentsValidationResult)Value).OpenAccessSegments = (DssCollection<InstrumentSegment>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<InstrumentSegment>(((InstrumentsValidationResult)Value).OpenAccessSegments, value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "StandardSegments")
                {
                    ((InstrumentsValidationResult)Value).StandardSegments = (DssCollection<InstrumentSegment>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<InstrumentSegment>(((InstrumentsValidationResult)Value).StandardSegments, value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "ValidationDuplicates")
                {
                    ((InstrumentsValidationResult)Value).ValidationDuplicates = (DssCollection<InstrumentValidationDuplicate>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<InstrumentValidationDuplicate>(((InstrumentsValidationResult)Value).ValidationDuplicates, value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "Messages")
                {
                    ((InstrumentsValidationResult)Value).Messages = (DssCollection<InstrumentValidationMessage>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<InstrumentValidationMessage>(((InstrumentsValidationResult)Value).Messages, value);
                    oDataObjectBuilder = this;
                    return true;
                }

                // Unrecognised names are left to the base builder, with the caller's
                // throwOnException passed unchanged.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the object value builder for a certain Key.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns></returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only the four collection keys get element builders here. Each builder comes from
                // the element type's registered JSON serializer with no existing object, so every
                // parsed element starts as a new instance. ValidInstrumentCount is a primitive and
                // needs no object builder.
                switch (key)
                {
                    case "OpenAccessSegments":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentSegment), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "StandardSegments":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentSegment), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "ValidationDuplicates":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentValidationDuplicate), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Messages":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentValidationMessage), "json", false).GetBuilderProvider(SerializerContext, null);
                }

                // All other keys, including unknown ones, are left to the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

    }
}
