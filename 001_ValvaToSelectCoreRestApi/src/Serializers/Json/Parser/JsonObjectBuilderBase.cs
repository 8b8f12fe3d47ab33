/*
 * Builds a T from a parsed JSON object. Each member name and value goes to Add, which records
 * OData annotations in Metadata, keeps a "value" member as the collection in Values, and ignores
 * or rejects unknown names. A @odata.type member, or a @odata.context naming a derived entity,
 * makes Add hand back through its ref parameter a builder for that type taken from the serializer
 * factory. End returns Values or Value, creating a T when neither is set, wraps collections with
 * their metadata, and resets the builder. Nested objects and arrays get their builders from the
 * Get...Builder methods.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Parser
{
    public class JsonObjectBuilderBase<T> : IODataObjectBuilder, IODataBuilderProvider
    {
        public JsonObjectBuilderBase(ITypeSerializerContext serializerContext, Type referencedType, object existingObject)
        {

            if (serializerContext == null)
            {
                throw new ArgumentNullException("serializerContext");
            }

            SerializerContext = serializerContext;

            if (referencedType == null)
            {
                throw new ArgumentNullException("referencedType");
            }
            ReferencedType = referencedType;
            // An existing T becomes Value to be filled in. Anything else, including null or a
            // collection, is kept as Values.
            if (existingObject is T)
            {
                Value = (T)existingObject;
            }
            else
            {
                Values = existingObject;
            }
        }
        public string Context { get; private set; }

        public ITypeSerializerContext SerializerContext
        {
            get;
            private set;
        }

        /// <summary>
        /// The match is not anchored, so a context such as "...#Orders/Shop.SpecialOrder/$entity"
        /// yields "Shop.SpecialOrder" as the derived type.
        /// </summary>
        private static readonly Regex DerivedEntityRegex = new Regex(@"\#(\w*)/(?<derivedEntity>[\w\.]*)/\$entity");

        public virtual bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            oDataObjectBuilder = this;
            switch (name)
            {
                case "@odata.context":
                    //get entity type if exists (e.g. in patches, values are constructed without @odata.type so we need the entity type for deserialization)
                    {
                        Metadata = Metadata ?? new PayloadMetadata();
                        Metadata.Context = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        var match = DerivedEntityRegex.Match(Metadata.Context);
                        if (match.Success)
                        {
                            var derivedTypeName = match.Groups["derivedEntity"].Value;
                            // The context stays in this builder's Metadata. The builder handed
                            // back is a fresh one and starts without it.
                            oDataObjectBuilder = UpgradeObjectBuilder(derivedTypeName);
                        }
                        return true;
                    }
                case "@odata.type":
                case "$type":
                    {
                        // A leading '#' is dropped, so "#Shop.Order" and "Shop.Order" resolve
                        // alike. A non-string value fails the cast.
                        var derivedTypeName = ((string)value ?? "").TrimStart('#');
                        if (String.IsNullOrEmpty(derivedTypeName))
                        {
                            throw new SerializerException("@odata.type cannot be empty.");
                        }
                        oDataObjectBuilder = UpgradeObjectBuilder(derivedTypeName);
                        return true;
                    }

                case "value":
                    Values = value;
                    return true;

                // Both casings are accepted, including the lowercase form written by the
                // serializer base.
                case "@odata.nextlink":
                case "@odata.nextLink":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.NextLink = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.deltalink":
                case "@odata.deltaLink":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.DeltaLink = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.count":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.TotalCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                    return true;

                case "@odata.id":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.Id = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.editLink":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.EditLink = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.readLink":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.ReadLink = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.etag":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.ETag = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.mediaReadLink":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.MediaReadLink = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;

                case "@odata.contentType":
                    Metadata = Metadata ?? new PayloadMetadata();
                    Metadata.ContentType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    return true;
                default:
                    //Example: "Satellite@odata.type". We don't care about this.
                    if (name != null && name.EndsWith("@odata.type"))
                    {
                        return true;
                    }
                    else if (typeof(T).IsAbstract)
                    {
                        // An abstract T cannot be created, so any unknown member before a type
                        // annotation is reported. A trailing "Base" is cut from the name, so
                        // Shop.ShapeBase is reported as Shop.Shape.
                        var typeName = typeof(T).ToString();
                        if (typeName.Length > 4 && typeName.Substring(typeName.Length - 4, 4).ToLowerInvariant() == "base")
                        {
                            typeName = typeName.Substring(0, typeName.Length - 4);
                        }
                        throw new FormatSerializerException(string.Format("'@odata.type' is either missing or misplaced for type {0}", typeName));
                    }
                    // Otherwise an unknown name is an error only when throwOnException and the
                    // ValidateProperties option are both set. Returning false leaves it to the
                    // caller.
                    if (throwOnException && SerializerContext.Options.ValidateProperties)
                    {
                        throw new FormatSerializerException(
                            string.Format(
                                "For the property name \"{0}\" in the JSON request the value could not be parsed successfully. Please check the casing or spelling of the property.",
                                name));
                    }
                    return false;
            }
        }

        /// <summary>
        /// The serializer is looked up by name relative to ReferencedType, and its builder provider
        /// must also be an object builder or the cast throws.
        /// </summary>
        public IODataObjectBuilder UpgradeObjectBuilder(string typeName)
        {
            var serializer = SerializerContext.TypeSerializerFactory.GetSerializer(typeName, ReferencedType, ODataFormat.Json, false);
            return (IODataObjectBuilder)serializer.GetBuilderProvider(SerializerContext, null);
        }

        public virtual object End()
        {
            // A T is created only when nothing was set. Any constructor failure, as for an
            // abstract type or one without a parameterless constructor, is reported as a missing
            // type annotation.
            if (Value == null && Values == null)
                try
                {
                    Value = Activator.CreateInstance<T>();
                }
                catch (Exception)
                {
                    throw new SerializerException("'@odata.type' is either missing or misplaced");
                }
            object result = Values ?? Value;
            // Only a result that is an IEnumerable<T> is wrapped with Metadata. For a single
            // object, Metadata stays on this builder.
            var enumerable = result as IEnumerable<T>;
            if (enumerable != null)
            {
                result = new DssEnumerable<T>(enumerable, Metadata);
                // Cleared so a reused builder starts empty; only here, because the items of a
                // collection end on this same builder before the collection does, and its
                // annotations read before "value" (such as @odata.count) must outlast them.
                Metadata = null;
            }
            // Unlike Metadata, Value and Values are cleared on every End.
            Value = default(T);
            Values = null;
            return result;
        }

        public PayloadMetadata Metadata { get; private set; }

        /// <summary>
        /// Nested objects are built by this same builder, and existingObject is left unchanged.
        /// </summary>
        public virtual IODataObjectBuilder GetObjectBuilder(ref object existingObject)
        {
            return this;
        }

        /// <summary>
        /// "value" holds the items of a collection payload, which this builder reads itself. Any
        /// other nested value is a member the subclass does not know: a fresh untyped builder reads
        /// it, so this builder's object is not ended early, and Add then ignores or rejects it.
        /// </summary>
        public virtual IODataBuilderProvider GetObjectValueBuilderProvider(string key)
        {
            return key == "value" ? this : new JsonObjectBuilderBase<object>(SerializerContext, typeof(object), null);
        }

        public virtual IODataArrayBuilder GetArrayBuilder()
        {
            return new JsonArrayBuilder<T>();
        }

        /// <summary>
        /// Each element of a "value" array is built by this builder, so elements are read as T.
        /// </summary>
        public virtual IODataBuilderProvider GetArrayElementBuilderProvider()
        {
            return this;
        }

        public T Value { get; protected set; }

        /// <summary>
        /// The collection that a "value" member holds, when the payload is a collection of T.
        /// </summary>
        public object Values { get; protected set; }

        public T GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Creates a T only when Value is null. For a value-type T it is never null, so nothing
        /// happens.
        /// </summary>
        public void EnsureValue()
        {
            if (Value == null)
            {
                Value = Activator.CreateInstance<T>();
            }
        }
        public Type ReferencedType { get; private set; }
    }
}
