/*
 * Base for the JSON serializers. It writes one value as an OData JSON object and leaves the
 * members between the braces to the subclass through SerializeProperties. Serialize checks for
 * null first. It then checks for any enumerable other than string or byte[], which becomes an
 * array whose elements are each written by a serializer looked up by runtime type. Only at the
 * root is that array wrapped with @odata.context, "value" and paging links. A single object may
 * first be unwrapped from a select/expand wrapper, then written with its context and, when
 * required, @odata.type. Dynamic properties map common scalar types to typed writer calls and hand
 * anything else to another serializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    public abstract class OdataJsonTypeSerializerBase<T> : TypeSerializerBase
    {
        public override void Serialize(ITypeSerializerContext serializerContext, object @object, IODataWriter writer, Type referenceType = null, ISelectExpandAdapter selection = null, bool isRoot = false)
        {
            if (this.TrySerializeNull(@object, writer))
                return;
            if (this.TrySerializeEnumerable(serializerContext, @object, writer, isRoot, referenceType, selection))
                return;

            var objectValue = default(T);
            // For a select/expand result, the instance from GetInstance is cast to T instead,
            // while the context below is still computed from the original wrapper.
            if (SelectExpandStrategyFactory.Default.IsSelectExpand(@object))
            {
                objectValue = (T)SelectExpandStrategyFactory.Default.GetInstance(@object);
            }
            else
            {
                objectValue = (T)@object;
            }

            //This goes before the comma separated property list in the object.
            writer.BeginObject();

            //Write the odata.context
            WriteODataContext(@object, writer, serializerContext, referenceType, isRoot);
            // At the root, @odata.type is considered only when the option asks for it. Nested
            // objects always go through WriteODataType, which may still leave it out.
            if (!isRoot || serializerContext.Options.IncludeODataTypeWhenODataContextHasDerivedType)
                WriteODataType(writer, serializerContext, objectValue, referenceType);
            this.SerializeProperties(objectValue, writer, serializerContext, selection);

            writer.EndObject();
        }

        #region helpers

        protected ITypeSerializer GetTypeSerializer(ITypeSerializerContext serializerContext, Type type)
        {
            return serializerContext.TypeSerializerFactory.GetSerializer(type, ODataFormat.Json);
        }

        protected virtual bool TrySerializeNull(object @object, IODataWriter writer)
        {
            if (@object != null)
                return false;
            writer.Null();
            return true;
        }

        protected virtual bool TrySerializeEnumerable(ITypeSerializerContext serializerContext, object @object, IODataWriter writer, bool isRoot, Type referenceType = null, ISelectExpandAdapter selection = null)
        {
            //special case for string which is also an IEnumerable(Of Char) that we don't want to loop over
            //Also special case for byte array.
            if (@object is string || @object is byte[])
                return false;

            // Any other IEnumerable is written as a JSON array, even when T is not a collection
            // type.
            var data = @object as IEnumerable;
            if (data == null)
                return false;

            // A root collection becomes {"@odata.context": ..., "value": [...], "@odata.nextlink":
            // ...}, with the links written after the array.
            if (isRoot)
            {
                writer.BeginObject();
                //write context outside of value.
                WriteODataContext(@object, writer, serializerContext, referenceType, isRoot: true);
                writer.NamedProperty("value");
            }

            writer.BeginArray();
            ITypeSerializer serializer = null;
            Type previousType = null;
            Type objType;
            foreach (var entry in data)
            {
                // A null entry has no runtime type, so T is used to find a serializer for it.
                if(entry == null)
                    objType = typeof(T);
                else
                    objType = entry.GetType();

                // The factory is asked again only when the element type differs from the previous
                // one. For elements of types [A, A, B, A] it is asked three times.
                if (serializer == null || previousType != objType)
                {
                    previousType = objType;
                    serializer = serializerContext.TypeSerializerFactory.GetSerializer(entry == null ? typeof(T) : previousType, ODataFormat.Json, false);
                }

                // Elements get T as reference type and no isRoot, so each is written as a nested
                // value without @odata.context.
                serializer.Serialize(serializerContext, entry, writer, typeof(T), selection);
            }
            writer.EndArray();

            // Paging annotations follow the array inside the same wrapper, and the object is
            // closed only after them.
            if (isRoot)
            {
                //So we need to write the rest of the odata. annotations
                WriteODataAnnotations(@object, writer, serializerContext, isRoot);
                writer.EndObject();
            }

            return true;
        }

        public static void WriteODataContext(object @object, IODataWriter writer, ITypeSerializerContext serializerContext, Type referenceType, bool isRoot)
        {
            if (!isRoot)
                return;

            var contextUrlString = ODataAnnotations.ContextUrl.ForObject(@object, referenceType, serializerContext);
            writer.NamedString("@odata.context", contextUrlString);
        }

        protected static void WriteODataType(IODataWriter writer, ITypeSerializerContext serializerContext, object value, Type referenceType)
        {
            //Don't need to include @odata.type when...
            if (serializerContext.MetadataDetails == MetadataDetails.None)
            {
                return;
            }
            // In minimal mode the type is omitted when the runtime type equals the reference type.
            // Any mode other than None and Minimal always writes it.
            if (serializerContext.MetadataDetails == MetadataDetails.Minimal)
            {
                //...when it can be inferred from the reference type (type probably came from controller operation signature)
                if (referenceType != null && referenceType == value.GetType())
                {
                    return;
                }
                //Don't need it when the reference type is null and value type has no base: (asp.net will send a null if the type can't be inferred).  There's no chance of the ambiguity here.
                if (referenceType == null)
                {
                    // With no reference type, the type is omitted only when the runtime type
                    // derives directly from object or ChangeTrackedResource. Order :
                    // ChangeTrackedResource omits it, and SpecialOrder : Order writes it.
                    var objectsType = value.GetType();
                    var objectsBaseType = objectsType.BaseType;
                    if (objectsBaseType == typeof(object) || objectsBaseType == typeof(ChangeTrackedResource))
                    {
                        return;
                    }
                }
            }
            //We either need to disambiguate or the serializer context is asking for the type name.
            writer.NamedProperty("@odata.type");
            // For a type Shop.Order this writes "#Order", or "#Shop.Order" when relative names are
            // turned off.
            var typeName = serializerContext.Options.DontUseRelativeTypeNames ? value.GetType().FullName : value.GetType().Name;
            writer.String("#" + typeName);
        }

        private static void WriteODataAnnotations(object @object, IODataWriter writer, ITypeSerializerContext serializerContext, bool isRoot)
        {
            if (!isRoot)
                return;
            //grab query metadata if any:
            var queryMetadataProvider = IocProvider.RestApiIocResolver.Resolve<IQueryMetadataProvider>();
            // Paging tokens come from metadata the resolved provider holds for this collection
            // object. Without any, no links are written.
            var queryMetadata = queryMetadataProvider.GetQueryMetadata(@object);
            if (queryMetadata == null)
                return;

            // Names are written in lowercase ("nextlink", "deltalink"), which the object builder
            // also accepts when reading.
            if (queryMetadata.SkipToken != null)
            {
                writer.NamedString(
                    "@odata.nextlink",
                    ODataAnnotations.NextLink.FromSkipToken(queryMetadata.SkipToken, serializerContext)
                );
            }
            if (queryMetadata.DeltaToken != null)
            {
                writer.NamedString(
                    "@odata.deltalink",
                    ODataAnnotations.NextLink.FromDeltaToken(queryMetadata.DeltaToken, serializerContext)
                );
            }
        }

        protected static void WriteDynamicProperties(ITypeSerializerContext serializerContext, IDictionary<string, object> dynamicProperties, IODataWriter writer)
        {
            if (dynamicProperties == null)
                return;
            foreach (var entry in dynamicProperties)
            {
                writer.NamedProperty(entry.Key);
                if (entry.Value == null)
                {
                    writer.Null();
                    continue;
                }

                var valueType = entry.Value.GetType();
                // Enums are found by base type name and written as their names, not their numbers,
                // so DayOfWeek.Monday becomes "Monday".
                if (valueType.BaseType != null && valueType.BaseType.Name == "Enum")
                {
                    writer.String(entry.Value.ToString());
                    continue;
                }

                // Only real arrays match here, and each item is written by its own runtime type.
                // Lists and other collections go to WritePropertyValue whole.
                if (valueType.BaseType != null && valueType.BaseType.Name == "Array")
                {
                    writer.BeginArray();
                    var enumerable = entry.Value as IEnumerable;
                    if (enumerable != null)
                    {
                        foreach (var item in enumerable)
                        {
                            if (item == null)
                            {
                                writer.Null();
                                continue;
                            }
                            WritePropertyValue(writer, serializerContext, item.GetType(), item);
                        }
                    }
                    writer.EndArray();
                    continue;
                }

                WritePropertyValue(writer, serializerContext, valueType, entry.Value);
            }
        }

        private static void WritePropertyValue(IODataWriter writer, ITypeSerializerContext serializerContext, Type valueType, object entryValue)
        {
            // Matching uses the lowercased simple type name: System.Int32 gives "int32" and byte[]
            // gives "byte[]". A type with the same simple name in another namespace takes the same
            // branch.
            switch (valueType.Name.ToLowerInvariant())
            {
                case "boolean":
                case "bool":
                    writer.Boolean(Convert.ToBoolean(entryValue));
                    return;

                case "char":
                case "string":
                    writer.String(entryValue.ToString());
                    return;

                case "guid":
                    // Most branches round-trip through ToString and Parse with no culture given,
                    // so both steps use the current culture.
                    writer.Guid(new Guid(entryValue.ToString()));
                    return;

                case "byte[]":
                    writer.Binary(Convert.FromBase64String(entryValue.ToString()));
                    return;

                case "int":
                case "int32":
                    writer.Int32(int.Parse(entryValue.ToString()));
                    return;

                case "byte":
                    writer.Byte(byte.Parse(entryValue.ToString()));
                    return;

                case "sbyte":
                    writer.SByte(sbyte.Parse(entryValue.ToString()));
                    return;

                case "int16":
                    writer.Int16(short.Parse(entryValue.ToString()));
                    return;

                case "long":
                case "int64":
                    writer.Int64(long.Parse(entryValue.ToString()));
                    return;

                case "single":
                    writer.Single(float.Parse(entryValue.ToString()));
                    return;

                case "double":
                    writer.Double(double.Parse(entryValue.ToString()));
                    return;

                case "decimal":
                    writer.Decimal(decimal.Parse(entryValue.ToString()));
                    return;

                case "datetime":
                    writer.DateTime(DateTime.Parse(entryValue.ToString()));
                    return;

                case "datetimeoffset":
                    writer.DateTimeOffset(DateTimeOffset.Parse(entryValue.ToString()));
                    return;

                case "timespan":
                    writer.Duration(TimeSpan.Parse(entryValue.ToString()));
                    return;

                case "dayofweek":
                    writer.String(entryValue.ToString());
                    return;
            }
            // Every other type goes to the factory's serializer for its runtime type with object
            // as reference type. This includes nested objects and enums inside arrays other than
            // DayOfWeek.
            serializerContext.TypeSerializerFactory.GetSerializer(valueType, serializerContext.Format, false).Serialize(serializerContext, entryValue, writer, typeof(object));
        }

        #endregion

        /// <summary>
        /// Called only for a non-null, non-collection value, after the opening brace and
        /// annotations and before the closing brace.
        /// </summary>
        protected abstract void SerializeProperties(T value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection);
    }
}
