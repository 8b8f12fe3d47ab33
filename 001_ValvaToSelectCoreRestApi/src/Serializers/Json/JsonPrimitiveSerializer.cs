/*
 * Reads and writes scalar values through two delegates given at construction. One converts a
 * parsed JSON value to T with the context's primitive formatter. The other, which is optional,
 * writes a T. Serialize wraps a root value in an object with @odata.context and a "value" member,
 * then writes null, an array or the single primitive. Reading hands the converter to a nested
 * builder that converts the "value" member, or each element of an array through an array builder.
 * Without the writing delegate the serializer can only read.
 */
using System;
using System.Collections;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    /// <summary>
    /// Serializer for primitive Odata Json format requests
    /// </summary>
    /// <typeparam name="T">Type of the object being serialized</typeparam>
    public class JsonPrimitiveSerializer<T> 
        : OdataJsonTypeSerializerBase<T>
    {
        public JsonPrimitiveSerializer(Func<IPrimitiveValueFormatter, object, T> toPrimitive, Action<IODataWriter, T> writePrimitive = null)
        {
            // Reading always goes through toPrimitive, so it is required. writePrimitive may be
            // null, which makes SerializeProperties throw on any write.
            if (toPrimitive == null) throw new ArgumentNullException("toPrimitive");

            ToPrimitive = toPrimitive;
            WritePrimitive = writePrimitive;
        }

        public override void Serialize(ITypeSerializerContext serializerContext, object @object, IODataWriter writer, Type referenceType = null, ISelectExpandAdapter selection = null, bool isRoot = false)
        {
            // A root primitive is wrapped: 42 is written as {"@odata.context": "...", "value":
            // 42}, and the object is closed below.
            if (isRoot)
            {
                writer.BeginObject();
                WriteODataContext(@object, writer, serializerContext, referenceType, true);
                writer.NamedProperty("value");
            }

            // Enumerables pass isRoot as false because the wrapping object is already open. Unlike
            // the base, a single value gets no braces and no @odata.type, only the bare primitive.
            if (!this.TrySerializeNull(@object, writer) && !this.TrySerializeEnumerable(serializerContext, @object, writer, false, referenceType, selection))
                this.SerializeProperties((T)@object, writer, serializerContext, selection);

            if (isRoot)
            {
                writer.EndObject();
            }
        }

        protected readonly Func<IPrimitiveValueFormatter, object, T> ToPrimitive;
        protected readonly Action<IODataWriter, T> WritePrimitive;

        protected override void SerializeProperties(T value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            if (this.WritePrimitive == null)
            {
                throw new NotImplementedException("Primitive serializer not configured to write primitive values (read only).");
            }

            this.WritePrimitive(writer, value);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject = null)
        {
            return new PrimitiveObjectBuilder(serializerContext, parsedValue => ToPrimitive(serializerContext.PrimitiveValueFormatter, parsedValue), existingObject);
        }

        private class PrimitiveObjectBuilder : JsonObjectBuilderBase<T>
        {
            private readonly Func<object, T> _converter;

            public PrimitiveObjectBuilder(ITypeSerializerContext serializerContext, Func<object, T> converter, object existingObject)
                : base(serializerContext, typeof(T), existingObject)
            {
                this._converter = converter;
            }

            /// <summary>
            /// The ref parameter is set to this builder, so primitive payloads never switch
            /// builders here, though the base may still replace it for type annotations.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                oDataObjectBuilder = this;

                switch (name)
                {
                    case "value":
                        // A string is IEnumerable as well, so strings skip the converter and reach
                        // the byte[] check or the base unchanged. Arrays are converted later,
                        // element by element.
                        if (!(value is IEnumerable))     //conversion to array builder needed for array values
                            value = this._converter(value);
                        // For byte[] the value's string form is Base64-decoded straight into
                        // Value, and the base is bypassed.
                        if (typeof(T) == typeof(byte[]))
                        {
                            this.Value = (T)(object)Convert.FromBase64String(value.ToString());
                            return true;
                        }
                        break;
                }

                // Every other case, including "value" for a T other than byte[], goes to the base,
                // which stores "value" in Values and records annotations.
                return base.Add(name, value, ref oDataObjectBuilder,throwOnException);
            }

            public override IODataArrayBuilder GetArrayBuilder()
            {
                // Elements of an array under "value" are converted one by one with the same
                // converter as a single value.
                return new PrimitiveArrayBuilder(this._converter);
            }
        }

        private class PrimitiveArrayBuilder : JsonArrayBuilder<T>
        {
            private readonly Func<object, T> _converter;

            public PrimitiveArrayBuilder(Func<object, T> converter)
            {
                this._converter = converter;
            }

            public override void Add(object item)
            {
                // The base casts each item to T, so the conversion has to happen first or a raw
                // parsed value would fail the cast.
                base.Add(this._converter(item));
            }
        }
    }
}
