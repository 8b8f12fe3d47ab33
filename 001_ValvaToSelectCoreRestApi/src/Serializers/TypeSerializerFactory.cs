/*
 * Maps CLR types, payload type names and EDM primitive names to ITypeSerializer instances, and
 * caches each answer. The static constructor builds the Default instance and fills its registry
 * with JSON serializers for primitives and object. GetSerializer(Type) resolves in a fixed order:
 * it unwraps collection, nullable and select-expand types, then checks for a
 * TypeSerializerAttribute, then the registry, then builds an enum serializer. The string overload
 * first turns a name into a Type through a name cache and the searched assemblies.
 * GetPrimitiveSerializer turns an EDM name into a System type. Both then defer to
 * GetSerializer(Type).
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    /// Resolves and caches the serializer to use for a type
    /// </summary>
    public class TypeSerializerFactory : ITypeSerializerFactory
    {
        /// <summary>
        /// The default factory, with all supported primitives registered
        /// </summary>
        public static TypeSerializerFactory Default;

        /// <summary>
        /// Assemblies searched by the name-based lookup. While this is null, every assembly loaded
        /// at lookup time is searched.
        /// </summary>
        private IEnumerable<Assembly> _typeAssemblies;

        /// <summary>
        /// These three fields form a per-thread memo of the last name lookup. Because they are
        /// static, every factory instance used on the same thread shares them.
        /// </summary>
        [ThreadStatic]
        private static string _lastTypeName;

        [ThreadStatic]
        private static Type _lastReferenceType;

        [ThreadStatic]
        private static ITypeSerializer _lastSerializer;

        /// <summary>
        /// Final answers per requested type, filled lazily by GetSerializer. Entries are never
        /// refreshed, so a serializer registered after a type was resolved is not seen for that
        /// type.
        /// </summary>
        private readonly ConcurrentDictionary<Type, ITypeSerializer> _cachedSerializers = new ConcurrentDictionary<Type, ITypeSerializer>();
        /// <summary>
        /// Explicit registrations keyed by exact Type. A lookup matches only the same Type, so the
        /// object entry is not a fallback for other types.
        /// </summary>
        private readonly ConcurrentDictionary<Type, ITypeSerializer> _registeredSerializers = new ConcurrentDictionary<Type, ITypeSerializer>();
        /// <summary>
        /// Resolved types keyed by the bare name, or by 'Namespace|name' when a reference type is
        /// given. The same name therefore resolves separately for each namespace.
        /// </summary>
        private readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();

        static TypeSerializerFactory()
        {
            // Default is assigned before any registration so that the calls below fill its
            // registry.
            Default = new TypeSerializerFactory();

            var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToArray();
            // Narrowing happens only when one loaded assembly's full name contains the first
            // marker and another contains the client marker. Otherwise _typeAssemblies stays null
            // and all loaded assemblies are searched.
            if (assemblies.Any(a => a.FullName.Contains("ServiceLayer,")))
            {
                if (assemblies.Any(a => a.FullName.Contains("ServiceLayer.Client,")))
                {
                    // The list is taken again from the domain, dropping every assembly whose name
                    // contains the client marker. This array is not refreshed, so assemblies
                    // loaded later are not searched unless RegisterTypeAssemblies is called again.
                    assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.FullName.Contains("ServiceLayer.Client")).ToArray();
                    Default.RegisterTypeAssemblies(assemblies);
                }
            }

            // Each primitive serializer gets one lambda that reads a value through the formatter
            // and one that writes it with the JSON writer.
            Default.RegisterSerializer(typeof(string), new JsonPrimitiveSerializer<string>(
                (formatter, value) => formatter.ConvertToString(value, null),
                (writer, value) => writer.String(value)));
            // char is read as a string and converted, and written as a one-character string.
            // Convert.ToChar throws if the read string is not exactly one character long.
            Default.RegisterSerializer(typeof(char), new JsonPrimitiveSerializer<char>(
                (formatter, value) => Convert.ToChar(formatter.ConvertToString(value, null)),
                (writer, value) => writer.String(Convert.ToString(value))));
            Default.RegisterSerializer(typeof(byte), new JsonPrimitiveSerializer<byte>(
                (formatter, value) => formatter.ConvertToByte(value, null),
                (writer, value) => writer.Byte(value)));
            Default.RegisterSerializer(typeof(sbyte), new JsonPrimitiveSerializer<sbyte>(
                (formatter, value) => formatter.ConvertToSByte(value, null),
                (writer, value) => writer.SByte(value)));
            Default.RegisterSerializer(typeof(int), new JsonPrimitiveSerializer<int>(
                (formatter, value) => formatter.ConvertToInt(value, null),
                (writer, value) => writer.Int(value)));
            Default.RegisterSerializer(typeof(short), new JsonPrimitiveSerializer<short>(
                (formatter, value) => formatter.ConvertToInt16(value, null),
                (writer, value) => writer.Int16(value)));
            Default.RegisterSerializer(typeof(int), new JsonPrimitiveSerializer<int>(
                (formatter, value) => formatter.ConvertToInt32(value, null),
                (writer, value) => writer.Int32(value)));
            Default.RegisterSerializer(typeof(long), new JsonPrimitiveSerializer<long>(
                (formatter, value) => formatter.ConvertToInt64(value, null),
                (writer, value) => writer.Int64(value)));
            Default.RegisterSerializer(typeof(float), new JsonPrimitiveSerializer<float>(
                (formatter, value) => formatter.ConvertToSingle(value, null),
                (writer, value) => writer.Single(value)));
            Default.RegisterSerializer(typeof(double), new JsonPrimitiveSerializer<double>(
                (formatter, value) => formatter.ConvertToDouble(value, null),
                (writer, value) => writer.Double(value)));
            Default.RegisterSerializer(typeof(decimal), new JsonPrimitiveSerializer<decimal>(
                (formatter, value) => formatter.ConvertToDecimal(value, null),
                (writer, value) => writer.Decimal(value)));
            Default.RegisterSerializer(typeof(bool), new JsonPrimitiveSerializer<bool>(
                (formatter, value) => formatter.ConvertToBoolean(value, null),
                (writer, value) => writer.Boolean(value)));
            Default.RegisterSerializer(typeof(bool), new JsonPrimitiveSerializer<bool>(
                (formatter, value) => formatter.ConvertToBoolean(value, null),
                (writer, value) => writer.Boolean(value)));
            Default.RegisterSerializer(typeof(DateTimeOffset), new JsonPrimitiveSerializer<DateTimeOffset>(
                (formatter, value) => formatter.ConvertToDateTimeOffset(value, null),
                (writer, value) => writer.DateTimeOffset(value)));
            Default.RegisterSerializer(typeof(DateTime), new JsonPrimitiveSerializer<DateTime>(
                (formatter, value) => formatter.ConvertToDate(value, null),
                (writer, value) => writer.DateTime(value)));
            Default.RegisterSerializer(typeof(TimeSpan), new JsonPrimitiveSerializer<TimeSpan>(
                (formatter, value) => formatter.ConvertToDuration(value, null),
                (writer, value) => writer.Duration(value)));
            Default.RegisterSerializer(typeof(Guid), new JsonPrimitiveSerializer<Guid>(
                (formatter, value) => formatter.ConvertToGuid(value, null),
                (writer, value) => writer.Guid(value)));
            Default.RegisterSerializer(typeof(byte[]), new JsonPrimitiveSerializer<byte[]>(
                (formatter, value) => formatter.ConvertToBinary(value, null),
                (writer, value) => writer.Binary(value)));
            // Only requests that resolve to exactly object reach this entry.
            Default.RegisterSerializer(typeof(object), new JsonObjectSerializer());
        }

        /// <summary>
        /// Registers (or replaces) the serializer for a type
        /// </summary>
        public void RegisterSerializer(Type type, ITypeSerializer serializer)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }
            // AddOrUpdate makes a later registration for the same type replace the earlier one.
            // Results already in _cachedSerializers are left unchanged.
            _registeredSerializers.AddOrUpdate(type, serializer, (t, s) => serializer);
        }

        /// <summary>
        /// Sets the assemblies searched when resolving type names
        /// </summary>
        public void RegisterTypeAssemblies(IEnumerable<Assembly> assemblies)
        {
            // Replaces rather than appends, and passing null restores searching all loaded
            // assemblies. Names already resolved in _types keep their cached Type.
            _typeAssemblies = assemblies;
        }

        private IEnumerable<Assembly> GetTypeAssemblies()
        {
            // The fallback is evaluated on each call, so assemblies loaded after startup are
            // included.
            return _typeAssemblies ?? AppDomain.CurrentDomain.GetAssemblies();
        }

        /// <summary>
        /// Gets the serializer for a type
        /// </summary>
        public ITypeSerializer GetSerializer(Type type, string format, bool ignoreResourceNotFoundException = false)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // The factory runs only when the type is not cached yet; under contention
            // ConcurrentDictionary may run it more than once and keep one result. The key is only
            // the type, so a cached serializer is returned whatever flag later calls pass.
            var cached = _cachedSerializers.GetOrAdd(type, t =>
            {
                var requestedType = t;
                // When TypeHelper reports an element type, resolution continues with it.
                // requestedType keeps the original, so an exact registration for the collection
                // type can still win at the registry step.
                var elementType = TypeHelper.GetElementType(t);
                if (elementType != null)
                {
                    t = elementType;
                }
                // Nullable wrappers are stripped after element unwrapping; for example, an element
                // type of int? becomes int.
                t = Nullable.GetUnderlyingType(t) ?? t;
                // Select-expand wrapper types are replaced by the type they wrap, as reported by
                // the strategy factory.
                if (SelectExpandStrategyFactory.Default.IsSelectExpand(t))
                {
                    t = SelectExpandStrategyFactory.Default.GetElementType(t);
                }

                // An attribute on the unwrapped type takes priority over every registration,
                // including one for the exact requested type.
                var attribute = t.GetCustomAttributes<TypeSerializerAttribute>().FirstOrDefault();
                if (attribute != null)
                {
                    return attribute.GetInstance();
                }

                ITypeSerializer serializer;
                // The exact requested type is checked before the unwrapped one. For example, with
                // only int registered, a request for int? misses here and matches on the next
                // check.
                if (_registeredSerializers.TryGetValue(requestedType, out serializer))
                {
                    return serializer;
                }
                if (_registeredSerializers.TryGetValue(t, out serializer))
                {
                    return serializer;
                }

                // Enums get a JsonEnumSerializer closed over the enum type. It is built by
                // reflection and cached like any other result.
                if (t.IsEnum)
                {
                    var enumSerializerType = typeof(JsonEnumSerializer<>).MakeGenericType(new[] { t });
                    return (ITypeSerializer)Activator.CreateInstance(enumSerializerType);
                }

                // With the flag set, the factory returns null, and GetOrAdd stores it until the
                // removal below.
                if (ignoreResourceNotFoundException)
                {
                    return null;
                }

                // A throw inside the factory leaves nothing cached, so a later call for the same
                // type retries the whole resolution.
                throw new SerializerException(string.Format("No serializer for type.  '{0}' could not be serialized.  Entities and complex types must have a TypeSerializerAttribute which determines the serializer to use for each format.  Primitives and enums are handled internally.  Supported primitives (including collections of) include: string, char, byte, SByte, Int16, Int32, Int64, Single, Double, Decimal, bool, DateTimeOffset, DateTime, TimeSpan, Guid and Byte[]", type.FullName));
            });
            // Removing the null entry means the next call for this type runs the resolution again
            // instead of returning a cached null.
            if (cached == null)
            {
                ITypeSerializer removed;
                _cachedSerializers.TryRemove(type, out removed);
            }
            return cached;
        }

        /// <summary>
        /// Gets the serializer for a type name, optionally relative to the namespace of a reference type
        /// </summary>
        public ITypeSerializer GetSerializer(string fullTypeName, Type referenceType, string format, bool ignoreResourceNotFoundException = false)
        {
            if (fullTypeName == null)
            {
                throw new ArgumentNullException("fullTypeName");
            }

            // One-entry memo per thread, matched on both name and reference type. Each thread
            // starts with nulls, so no locking is needed. The type lookup below reassigns the captured
            // fullTypeName, so after a namespace-relative match the memo holds the prefixed name.
            if (_lastTypeName == fullTypeName && _lastReferenceType == referenceType)
            {
                return _lastSerializer;
            }

            // Example: name 'Order' with a reference type in namespace 'A.B' gives the key
            // 'A.B|Order'. Without a reference type, the key is just 'Order'.
            var key = referenceType == null ? fullTypeName : referenceType.Namespace + "|" + fullTypeName;
            var type = _types.GetOrAdd(key, typeName =>
            {
                // Each assembly is asked for the name as given, in order, and the first non-null
                // Type wins. An exception from GetType counts as not found.
                var found = GetTypeAssemblies()
                    .Select(x =>
                    {
                        if (string.IsNullOrEmpty(fullTypeName))
                        {
                            return null;
                        }
                        try
                        {
                            return x.GetType(fullTypeName);
                        }
                        catch
                        {
                            return null;
                        }
                    })
                    .FirstOrDefault(x => x != null);

                // The second pass prefixes the reference type's namespace, turning 'Order' into
                // 'A.B.Order'.
                if (found == null && referenceType != null)
                {
                    fullTypeName = referenceType.Namespace + "." + fullTypeName;
                    found = GetTypeAssemblies()
                        .Select(x => x.GetType(fullTypeName))
                        .FirstOrDefault(x => x != null);
                }

                // With the flag set, a miss returns null from the factory, and that entry is
                // removed below so the name is retried next time.
                if (found == null && !ignoreResourceNotFoundException)
                {
                    throw new SerializerException(string.Format("Unexpected @odata.type '{0}' in payload", fullTypeName));
                }
                return found;
            });

            if (type == null)
            {
                Type removedType;
                _types.TryRemove(key, out removedType);
                // A miss returns before the memo is written, so the previous lookup stays
                // memoized.
                return null;
            }

            // The resolved type is passed on with the flag fixed to false. A type found by name
            // but lacking any serializer therefore throws, even when the caller asked to ignore
            // missing resources.
            var serializer = GetSerializer(type, format, false);
            // The memo is written only after a serializer was found.
            _lastTypeName = fullTypeName;
            _lastReferenceType = referenceType;
            return _lastSerializer = serializer;
        }

        /// <summary>
        /// Gets the serializer for an EDM primitive type name
        /// </summary>
        public ITypeSerializer GetPrimitiveSerializer(string edmTypeName, string format, bool ignoreResourceNotFoundException = false)
        {
            if (edmTypeName == null)
            {
                throw new ArgumentNullException("edmTypeName");
            }

            Type clrType;
            // Names are matched case-insensitively and with no namespace prefix. 'Int32' and
            // 'int32' both map to System.Int32, while 'Edm.Int32' falls to the default branch.
            if (GetClrTypeFromEdmType(edmTypeName, out clrType))
            {
                return GetSerializer(clrType, format, ignoreResourceNotFoundException);
            }

            if (ignoreResourceNotFoundException)
            {
                return null;
            }

            throw new SerializerException(string.Format("Serializer for type {0} not found", edmTypeName));
        }

        internal bool GetClrTypeFromEdmType(string type, out Type clrType)
        {
            clrType = null;
            string typeName;
            // Some aliases share a target: 'bool' and 'boolean' map to Boolean, and 'long' and
            // 'int64' map to Int64. 'binary' maps to Byte[] and 'duration' to TimeSpan, and
            // DateTime has no entry.
            switch (type.ToLowerInvariant())
            {
                case "boolean":
                case "bool":
                    typeName = "Boolean";
                    break;
                case "char":
                    typeName = "Char";
                    break;
                case "string":
                    typeName = "String";
                    break;
                case "guid":
                    typeName = "Guid";
                    break;
                case "binary":
                    typeName = "Byte[]";
                    break;
                case "int32":
                    typeName = "Int32";
                    break;
                case "byte":
                    typeName = "Byte";
                    break;
                case "sbyte":
                    typeName = "SByte";
                    break;
                case "int16":
                    typeName = "Int16";
                    break;
                case "long":
                case "int64":
                    typeName = "Int64";
                    break;
                case "single":
                    typeName = "Single";
                    break;
                case "double":
                    typeName = "Double";
                    break;
                case "decimal":
                    typeName = "Decimal";
                    break;
                case "datetimeoffset":
                    typeName = "DateTimeOffset";
                    break;
                case "duration":
                    typeName = "TimeSpan";
                    break;
                // An unknown name leaves clrType null and reports false, so the caller chooses
                // between returning null and throwing.
                default:
                    return false;
            }

            try
            {
                // Called with one argument, Type.GetType returns null rather than throwing when
                // the name is not found. Any exception it does throw is rethrown as a
                // SerializerException carrying the short name.
                clrType = Type.GetType(string.Format("System.{0}", typeName));
                return true;
            }
            catch (Exception)
            {
                throw new SerializerException(string.Format("Unregistered type {0} encountered", typeName));
            }
        }
    }
}
