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
    /// Implements a Json Serializer for the entity InstrumentSegment
    /// </summary>
    internal class InstrumentSegmentJsonSerializer : OdataJsonTypeSerializerBase<InstrumentSegment>
    {
        /// <summary>
        /// Implements the ConcreteType Specializer of <see cref="ODataObjectBuilder"/> work for an InstrumentSegment Type.
        /// </summary>
        public class InstrumentSegmentObjectBuilder : JsonObjectBuilderBase<InstrumentSegment>
        {
            /// <summary>
            /// A null existingObject is allowed; Add creates the segment on first use.
            /// </summary>
            public InstrumentSegmentObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject)
                : base(serializerContext, typeof(InstrumentSegment), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Lazily creates the segment so that any recognised or unrecognised property
                // yields a non-null object.
                Value = Value ?? new InstrumentSegment();
                var propertyName = name;
                if (propertyName == "Code")
                {
                    ((InstrumentSegment)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "Description")
                {
                    ((InstrumentSegment)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                    oDataObjectBuilder = this;
                    return true;
                }
                else if (propertyName == "Count")
                {
                    ((InstrumentSegment)Value).Count = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                    oDataObjectBuilder = this;
                    return true;
                }

                // Other names are left to the base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the object value builder for a certain Key.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns></returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Every property is a primitive, so no nested builder is needed.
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
       protected override void SerializeProperties(InstrumentSegment value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // On a patch, only changed properties are written; otherwise all three are.
            IDssChangeTracking changedObject = serializerContext.IsPatch ? value : null;
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Code)))
                    writer.NamedString("Code", value.Code);
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Description)))
                    writer.NamedString("Description", value.Description);
            // Count is written as an int even when zero, unlike a default enum elsewhere.
            if ((changedObject == null) || changedObject.HasPropertyChanged(nameof (value.Count)))
                    writer.NamedInt32("Count", value.Count);
        }

       /// <summary>
        /// Returns a builder provider that deserializes into a new or the existing object.
        /// </summary>
        /// <param name="serializerContext">Serialization context.</param>
        /// <param name="existingObject">Object to be used on the deserialization</param>
        /// <returns></returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Builds into existingObject when supplied, otherwise into a new object created by
            // Add.
            return new InstrumentSegmentObjectBuilder(serializerContext, existingObject);
        }

    }
}
