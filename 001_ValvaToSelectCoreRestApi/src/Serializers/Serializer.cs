/*
 * Defines the serializer exception family, a stream that checks a JSON serializer exists for a
 * value, and an attribute that names a class's serializer and builds it lazily. It also defines
 * the context that carries the factory, formatter, URIs, options and metadata level through a
 * serialization. FormatSerializerException and InvalidCastSerializerException both derive from
 * SerializerException, so catching the base class covers both. TypeSerializerContext forwards
 * serializer lookups to its factory, and SetPatch copies a context only when the patch flag
 * changes.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers {
	using System;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Text;

	public class SerializerException : Exception {
		public SerializerException()
		{
		}

		public SerializerException(string message) : base(message)
		{
		}

		public SerializerException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// The serialization constructor, which rebuilds the exception from SerializationInfo.
		/// </summary>
		public SerializerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// Thrown by the JSON formatter for text that does not fit an expected layout, such as a bad
	/// date or an undefined enum name.
	/// </summary>
	public class FormatSerializerException : SerializerException {
		public FormatSerializerException()
		{
		}

		public FormatSerializerException(string message) : base(message)
		{
		}

		public FormatSerializerException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public FormatSerializerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	public class InvalidCastSerializerException : SerializerException {
		public InvalidCastSerializerException()
		{
		}

		public InvalidCastSerializerException(string message) : base(message)
		{
		}

		public InvalidCastSerializerException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public InvalidCastSerializerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// Read, Write, Flush, SetLength, Seek and Length all throw NotSupportedException, and Position
	/// only stores whatever value is assigned.
	/// </summary>
	public class SerializingStream : Stream {
		readonly Type _type;
		readonly object _value;
		readonly Encoding _encoding;
		readonly TypeSerializerFactory _serializerFactory;
		readonly MemoryStream _buffer = new MemoryStream();

		public SerializingStream(Type type, object value, Encoding encoding, TypeSerializerFactory serializerFactory)
		{
			if (type == null) throw new ArgumentNullException("type");
			if (value == null) throw new ArgumentNullException("value");
			if (encoding == null) throw new ArgumentNullException("encoding");
			if (serializerFactory == null) throw new ArgumentNullException("serializerFactory");

			_type = type;
			_value = value;
			_encoding = encoding;
			_serializerFactory = serializerFactory;

			// Passes true for the third argument and turns a null result into SerializerException,
			// so construction fails when the factory returns no JSON serializer for the value's
			// runtime type.
			var serializer = serializerFactory.GetSerializer(value == null ? type : value.GetType(), ODataFormat.Json, true);
			if (serializer == null) throw new SerializerException("Could not find serializer for type.");
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override void Flush()
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public override long Length
		{
			get { throw new NotSupportedException(); }
		}

		public override long Position { get; set; }
	}

	/// <summary>
	/// Inherited = true lets an inherited-attribute lookup find a base class's serializer on
	/// derived classes; each class may declare at most one.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
	public sealed class TypeSerializerAttribute : Attribute {
		readonly string _format;
		/// <summary>
		/// The cached instance is shared by every caller of GetInstance on this attribute.
		/// </summary>
		volatile ITypeSerializer _serializer;

		public TypeSerializerAttribute(Type typeSerializer, string format)
		{
			_format = format;

			// Checking ITypeSerializer here means GetInstance's cast cannot fail on the type,
			// though Activator still needs a public parameterless constructor.
			if (typeSerializer == null) throw new ArgumentNullException("typeSerializer");

			if (!typeof(ITypeSerializer).IsAssignableFrom(typeSerializer))
				throw new ArgumentOutOfRangeException("typeSerializer",
													  "TypeSerializer must implement ITypeSerializer interface");
			TypeSerializer = typeSerializer;
		}

		public Type TypeSerializer { get; set; }

		public ITypeSerializer GetInstance()
		{
			// The field is read once into a local. Two threads that both see null may each create
			// an instance; the later write replaces the cached one, and each caller returns the
			// instance it built.
			ITypeSerializer serializer = _serializer;
			if (serializer == null)
			{
				serializer = _serializer = (ITypeSerializer)Activator.CreateInstance(TypeSerializer);
			}
			return serializer;
		}
	}

	public class TypeSerializerContext : ITypeSerializerContext {
	    /// <summary>
	    /// A null options argument falls back to Options.Default, and a null entitySetTypes becomes
	    /// an empty read-only dictionary.
	    /// </summary>
	    public TypeSerializerContext(ITypeSerializerFactory typeSerializerFactory, Options options, IPrimitiveValueFormatter formatter, System.Collections.Generic.IReadOnlyDictionary<string, Type> entitySetTypes = null)
		{
			if (typeSerializerFactory == null) throw new ArgumentNullException("typeSerializerFactory");
			if (formatter == null) throw new ArgumentNullException("formatter");
			this.TypeSerializerFactory = typeSerializerFactory;
		    PrimitiveValueFormatter = formatter;
		    this.Options = options ?? Core.RestApi.Serializers.Options.Default;
		    this.EntitySetTypes = entitySetTypes ?? new System.Collections.ObjectModel.ReadOnlyDictionary<string, Type>(new System.Collections.Generic.Dictionary<string, Type>());
		}

		/// <summary>
		/// Only typeSerializerFactory is checked here. This constructor also takes the URIs,
		/// metadata level, format and patch flag, and starts EntitySetTypes empty.
		/// </summary>
		public TypeSerializerContext(ITypeSerializerFactory typeSerializerFactory, IPrimitiveValueFormatter primitiveValueFormatter, string requestUri, string contextUri, bool resultIsNotMemberOfContext, object queryOptions, MetadataDetails metadataDetails, string format, Options options, bool isPatch)
		{
			if (typeSerializerFactory == null) throw new ArgumentNullException("typeSerializerFactory");
			ContextUri = contextUri;
			ResultIsNotMemberOfContext = resultIsNotMemberOfContext;
			this.TypeSerializerFactory = typeSerializerFactory;
			RequestUri = requestUri;
			QueryOptions = queryOptions;
			this.MetadataDetails = metadataDetails;
		    PrimitiveValueFormatter = primitiveValueFormatter;
		    Format = format;
		    this.Options = options ?? Core.RestApi.Serializers.Options.Default;
		    this.EntitySetTypes = new System.Collections.ObjectModel.ReadOnlyDictionary<string, Type>(new System.Collections.Generic.Dictionary<string, Type>());
			IsPatch = isPatch;
		}

		public ITypeSerializer GetSerializer(Type type, string format, bool ignoreResourceNotFoundException = false)
		{
			return TypeSerializerFactory.GetSerializer(type, format, ignoreResourceNotFoundException);
		}

		public ITypeSerializer GetSerializer(string fullTypeName, Type referencedType, string format, bool ignoreResourceNotFoundException = false)
		{
			return TypeSerializerFactory.GetSerializer(fullTypeName, referencedType, format, ignoreResourceNotFoundException);
		}

		public ITypeSerializerFactory TypeSerializerFactory { get; private set; }

		public IPrimitiveValueFormatter PrimitiveValueFormatter { get; private set; }

		public Options Options { get; private set; }

		/// <summary>
		/// ODataAnnotations trims trailing slashes and appends "/$metadata" plus a suffix; for
		/// example, "/svc/" with "#Orders" gives "/svc/$metadata#Orders".
		/// </summary>
		public string ContextUri { get; set; }

		/// <summary>
		/// The next and delta link builders strip any existing token from this URI before appending
		/// the new one.
		/// </summary>
		public string RequestUri { get; private set; }

		public bool IsPatch { get; private set; }

		/// <summary>
		/// When true, the entity and entity-set context URLs come back null, so ForObject falls
		/// back to the complex-type, primitive or collection form.
		/// </summary>
		public bool ResultIsNotMemberOfContext { get; set; }

		public object QueryOptions { get; set; }

		/// <summary>
		/// MetadataDetails.None makes ContextUrl.ForObject return null.
		/// </summary>
		public MetadataDetails MetadataDetails { get; set; }

		public string Format { get; set; }

		/// <summary>
		/// Neither constructor sets this, and SetPatch does not carry it over to the copy.
		/// </summary>
		public Func<object, string> KeyProvider { get; set; }

	    public System.Collections.Generic.IReadOnlyDictionary<string, Type> EntitySetTypes { get; internal set; }
    }

    public static class TypeSerializerContextBuilder {
        public static ITypeSerializerContext SetPatch(this ITypeSerializerContext @this, bool isPatch)
        {
            // An unchanged flag returns the same instance; otherwise a new context is built with
            // every other setting copied.
            if (@this.IsPatch == isPatch) return @this;
            // The copy comes from the URI constructor and takes the source's EntitySetTypes.
            return new TypeSerializerContext(@this.TypeSerializerFactory, @this.PrimitiveValueFormatter, @this.RequestUri, @this.ContextUri, @this.ResultIsNotMemberOfContext, @this.QueryOptions, @this.MetadataDetails, @this.Format, @this.Options, isPatch) { EntitySetTypes = @this.EntitySetTypes };
        }
    }
}
