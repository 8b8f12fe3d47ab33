/*
 * Converts values read from a JSON payload into typed primitives, enums and collections. The
 * numeric, string, char and boolean converters each wrap a Convert.ToX call in
 * PrimitiveValueCastHelper.Convert, together with the property name. Dates, times, durations,
 * GUIDs, binary data and enums first take the value as a string. They then parse it with
 * DateTimeParser, DateTime.ParseExact, XmlConvert, Guid.Parse, Base64Helper or Enum.Parse. The
 * collection converters either refill a passed collection after clearing it or build a new one.
 * NormalizeReflectionPropertyType narrows a uniform List<object> to a list of the items' runtime
 * type.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers.Json {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Xml;
	using ValvaTo.Select.Core.RestApi.Extensions;

	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

	public class JsonPrimitiveValueFormatter : IPrimitiveValueFormatter 
    {
		public string ConvertToString(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
		}

		public char ConvertToChar(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToChar(value), name);
		}

		public byte ConvertToByte(object value, string name = null)
		{
			// Convert.ToByte throws OverflowException outside 0 to 255, so a payload number such
			// as 300 fails here.
			return PrimitiveValueCastHelper.Convert(() => Convert.ToByte(value), name);
		}

		public sbyte ConvertToSByte(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToSByte(value), name);
		}

		public int ConvertToInt(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToInt32(value), name);
		}

		public short ConvertToInt16(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToInt16(value), name);
		}

		/// <summary>
		/// Does the same conversion as ConvertToInt.
		/// </summary>
		public int ConvertToInt32(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToInt32(value), name);
		}

		public long ConvertToInt64(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToInt64(value), name);
		}

		/// <summary>
		/// No format provider is passed, so a string value is parsed with the current culture.
		/// </summary>
		public float ConvertToSingle(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToSingle(value), name);
		}

		public double ConvertToDouble(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToDouble(value), name);
		}

		public decimal ConvertToDecimal(object value, string name = null)
		{
			return PrimitiveValueCastHelper.Convert(() => Convert.ToDecimal(value), name);
		}

		public bool ConvertToBoolean(object value, string name = null)
		{
			// A string must read "True" or "False", in any letter case; for a number, any nonzero
			// value gives true.
			return PrimitiveValueCastHelper.Convert(() => Convert.ToBoolean(value), name);
		}

		public DateTimeOffset ConvertToDateTimeOffset(object value, string name = null)
		{
			var val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);

			try
			{
				// Any failure inside DateTimeParser is rethrown as FormatSerializerException, with
				// the property name and the expected layout in the message.
				return new DateTimeParser(val).Parse();
			}
			catch(Exception)
			{
				throw new FormatSerializerException(string.Format("Invalid DateTimeOffset format '{0}' for property {1}.  Expected '{2}'.", val + "Z", name, "year \"-\" month \"-\" day \"T\" hour \":\" minute [ \":\" second [ \".\" fractionalSeconds ] ] ( \"Z\" / sign hour \":\" minute )", name));
			}
		}

		public DateTime ConvertToDate(object value, string name = null)
		{
			var val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
			// The parser signals an unparseable date by returning null instead of throwing.
			var date = new DateTimeParser(val).TryParseDate();
			if (date == null)
			{
				throw new FormatSerializerException(string.Format("Invalid Date format '{0}' for property {1}.  Expected '{2}'.", val, name, "year \"-\" month \"-\" day"));
			}
			return date.Value;
		}

		public DateTime ConvertToTimeOfDay(object value, string name = null)
		{
			string val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
			// The F specifiers make fraction digits optional, so "13:45:30" and "13:45:30.25" both
			// parse; with no date in the text, the result carries the current date.
			return DateTime.ParseExact(val, "HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
		}

		public TimeSpan ConvertToDuration(object value, string name = null)
		{
			string val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
			// Reads ISO 8601 duration text; for example, "PT1H30M" gives 1 hour 30 minutes.
			return XmlConvert.ToTimeSpan(val);
		}

		public Guid ConvertToGuid(object value, string name = null)
		{
			string val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
			// A malformed GUID raises Guid.Parse's FormatException here without being wrapped.
			return Guid.Parse(val);
		}

		/// <summary>
		/// Here "Binary" means <see cref="System.Byte[]"/>.
		/// </summary>
		public byte[] ConvertToBinary(object value, string name = null)
		{
			string val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
            return Base64Helper.Base64SafeToByteArray(val);
		}

		/// <remarks>
		/// This fails if T is not an <see cref="Enum"/> or a nullable <see cref="Enum"/>.
		/// </remarks>
		public T ConvertToEnum<T>(object value, string name = null)
		{
			string val = PrimitiveValueCastHelper.Convert(() => Convert.ToString(value), name);
			// Null or empty text yields default(T): null for a nullable enum, the zero value for a
			// plain one.
			if (string.IsNullOrEmpty(val)) return default(T);

			var type = typeof(T);
			try
			{
				// Enum.Parse takes no Nullable<T>, so for a nullable enum the text is parsed as the
				// underlying enum type, without the defined-member check below.
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
				{
					var underlyingType = type.GetGenericArguments().First();
					return (T)Enum.Parse(underlyingType, val);
				}

				// Enum.Parse is case-sensitive here. Without [Flags], Enum.IsDefined with a string
				// compares it against member names, so for enum Color { Red }, "Red" passes.
				var enumValue = (T)Enum.Parse(type, val);

				if (!type.GetCustomAttributes<FlagsAttribute>().Any() && !Enum.IsDefined(type, val))
				{
					throw new Exception(string.Format("The enum value {0} is not one of the defined enum numeric values.", val));
				}

				return enumValue;
			}
			catch(Exception e)
			{
				// Every failure in the try block, including the defined-member check, leaves as
				// FormatSerializerException, naming the property when one is given.
				if (string.IsNullOrEmpty(name)) throw new FormatSerializerException(string.Format("Error while parsing an enum value: {0}", e.Message), e);
				throw new FormatSerializerException(string.Format("Error while parsing an enum value for {0}: {1}", name, e.Message), e);
			}
		}

		public ObservableCollection<T> ConvertToArray<T>(object value, string name = null)
		{
			// The value must be a List<object>. Cast<T> casts each item rather than converting it,
			// so a boxed long will not become an int.
			return new ObservableCollection<T>(PrimitiveValueCastHelper.Convert(() => (List<object>)value, name).Cast<T>());
		}

		public virtual ObservableCollection<T> ConvertToCollection<T>(ObservableCollection<T> collection, object value, string name = null)
		{
			// Null input returns null and leaves any passed collection untouched.
			if (value == null) return null;

			collection = collection ?? new DssCollection<T>();

			// Clearing first means a passed collection ends up holding exactly the payload's
			// items, which must arrive as a List<T>.
			collection.Clear();

			foreach (T item in PrimitiveValueCastHelper.Convert(() => (List<T>)value, name))
			{
				collection.Add(item);
			}

			return collection;
		}

		public virtual IList ConvertToCollection(IList collection, object value, Type elementType, string name, Func<object, object> itemConverter, Func<IList> createCollection)
		{
			// Null input returns null and leaves any passed collection untouched, as in the
			// generic overload.
			if (value == null) return null;

			// Creation order: the passed collection, else createCollection, else a DssCollection
			// of elementType built through reflection.
			collection = collection ?? (createCollection != null
				? createCollection()
				: (IList)Activator.CreateInstance(typeof(DssCollection<>).MakeGenericType(elementType)));

			collection.Clear();

			foreach (var item in PrimitiveValueCastHelper.Convert(() => (IEnumerable)value, name))
			{
				collection.Add(itemConverter(item));
			}

			return collection;
		}

		public virtual object NormalizeReflectionPropertyType(string name, object value)
		{
			var items = value as List<object>;
			// The value is returned as is unless it is a non-empty List<object> whose items are
			// all non-null and share one exact runtime type. For example, [1L, 2L] becomes a
			// List<long>, while [1L, "a"] or [1L, null] stay unchanged.
			if (items == null || items.Count == 0 || items[0] == null)
			{
				return value;
			}

			var itemType = items[0].GetType();
			if (items.Any(i => i == null || i.GetType() != itemType))
			{
				return value;
			}

			var typed = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
			foreach (var item in items)
			{
				typed.Add(item);
			}
			return typed;
		}
	}
}
