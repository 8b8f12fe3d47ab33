namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Writer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using Newtonsoft.Json;
    using ValvaTo.Select.Core.RestApi.Extensions;

    /// <summary>
    /// Writes OData JSON to a <see cref="TextWriter"/> token by token, with Newtonsoft's
    /// <see cref="JsonTextWriter"/> doing the escaping and punctuation. Values use the OData text
    /// forms: numbers in invariant culture, date-times in ISO 8601 with an offset ("Z" for UTC),
    /// durations in XML Schema form, GUIDs in "D" form and binary as base64.
    /// </summary>
    /// <remarks>
    /// The writer does not own the text writer: it neither closes nor flushes it.
    /// </remarks>
    public class JsonODataWriter : IODataWriter
    {
        private readonly JsonTextWriter _json;
        private readonly bool _safeBase64Encoding;

        /// <param name="writer">Receives the JSON text; it stays open when writing ends.</param>
        /// <param name="indent">True writes indented, multi-line JSON; false writes it compactly on one line.</param>
        /// <param name="maxDepth">Not used: the nesting is not limited.</param>
        /// <param name="safeBase64Encoding">
        /// True writes binary values in the URL-safe base64 form of
        /// <see cref="Base64Helper.ToBase64Safe(byte[], bool)"/> ('-' and '_' for '+' and '/');
        /// false writes standard base64.
        /// </param>
        public JsonODataWriter(TextWriter writer, bool indent, int maxDepth, bool safeBase64Encoding)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            _safeBase64Encoding = safeBase64Encoding;
            _json = new JsonTextWriter(writer)
            {
                Formatting = indent ? Formatting.Indented : Formatting.None,
                Culture = CultureInfo.InvariantCulture,
                CloseOutput = false,
                AutoCompleteOnClose = false,
                StringEscapeHandling = StringEscapeHandling.Default,
            };
        }

        #region values

        public void Null()
        {
            _json.WriteNull();
        }

        public void Boolean(bool value)
        {
            _json.WriteValue(value);
        }

        public void Number(double value)
        {
            Double(value);
        }

        /// <summary>
        /// Writes the string escaped as JSON requires; null is written as JSON null.
        /// </summary>
        public void String(string value)
        {
            if (value == null)
            {
                Null();
                return;
            }

            _json.WriteValue(value);
        }

        public void Int(int value)
        {
            Int32(value);
        }

        public void Byte(byte value)
        {
            _json.WriteValue(value);
        }

        public void SByte(sbyte value)
        {
            _json.WriteValue(value);
        }

        public void Int16(short value)
        {
            _json.WriteValue(value);
        }

        public void Int32(int value)
        {
            _json.WriteValue(value);
        }

        public void Int64(long value)
        {
            _json.WriteValue(value);
        }

        /// <summary>
        /// NaN and the infinities have no JSON number form and are written as the OData strings
        /// "NaN", "INF" and "-INF".
        /// </summary>
        public void Single(float value)
        {
            if (float.IsNaN(value) || float.IsInfinity(value))
            {
                String(NonFiniteText(value));
                return;
            }

            _json.WriteValue(value);
        }

        /// <summary>
        /// NaN and the infinities have no JSON number form and are written as the OData strings
        /// "NaN", "INF" and "-INF".
        /// </summary>
        public void Double(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                String(NonFiniteText(value));
                return;
            }

            _json.WriteValue(value);
        }

        public void Decimal(decimal value)
        {
            _json.WriteValue(value);
        }

        /// <summary>
        /// Written as a date-time with offset: a UTC value gets "Z", a local value the local
        /// offset, and a value of unspecified kind is taken as UTC.
        /// </summary>
        public void DateTime(DateTime value)
        {
            DateTimeOffset(ToDateTimeOffset(value));
        }

        /// <summary>
        /// Written as OData does, e.g. "2024-01-02T03:04:05.123Z" or "2024-01-02T03:04:05+01:00":
        /// seconds always, the fraction only when it is not zero and without trailing zeros.
        /// </summary>
        public void DateTimeOffset(DateTimeOffset value)
        {
            String(FormatDateTimeOffset(value));
        }

        /// <summary>
        /// Writes only the date part, as "yyyy-MM-dd".
        /// </summary>
        public void Date(DateTime value)
        {
            String(value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes only the time part, as "HH:mm:ss.fffffff".
        /// </summary>
        public void TimeOfDay(DateTime value)
        {
            String(value.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the XML Schema duration form, e.g. "PT1H30M", which XmlConvert.ToTimeSpan reads
        /// back.
        /// </summary>
        public void Duration(TimeSpan value)
        {
            String(System.Xml.XmlConvert.ToString(value));
        }

        public void Guid(Guid value)
        {
            String(value.ToString("D", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes base64, URL-safe when the writer was created with safeBase64Encoding; null is
        /// written as JSON null.
        /// </summary>
        public void Binary(byte[] value)
        {
            if (value == null)
            {
                Null();
                return;
            }

            String(_safeBase64Encoding ? value.ToBase64Safe() : Convert.ToBase64String(value));
        }

        #endregion

        #region named values

        public void NamedBoolean(string named, bool value)
        {
            NamedProperty(named);
            Boolean(value);
        }

        public void NamedBoolean(string named, bool? value)
        {
            NamedProperty(named);
            if (value.HasValue) Boolean(value.Value); else Null();
        }

        public void NamedNumber(string named, double value)
        {
            NamedProperty(named);
            Number(value);
        }

        public void NamedNumber(string named, double? value)
        {
            NamedProperty(named);
            if (value.HasValue) Number(value.Value); else Null();
        }

        public void NamedString(string named, string value)
        {
            NamedProperty(named);
            String(value);
        }

        public void NamedByte(string named, byte value)
        {
            NamedProperty(named);
            Byte(value);
        }

        public void NamedByte(string named, byte? value)
        {
            NamedProperty(named);
            if (value.HasValue) Byte(value.Value); else Null();
        }

        public void NamedSByte(string named, sbyte value)
        {
            NamedProperty(named);
            SByte(value);
        }

        public void NamedSByte(string named, sbyte? value)
        {
            NamedProperty(named);
            if (value.HasValue) SByte(value.Value); else Null();
        }

        public void NamedInt16(string named, short value)
        {
            NamedProperty(named);
            Int16(value);
        }

        public void NamedInt16(string named, short? value)
        {
            NamedProperty(named);
            if (value.HasValue) Int16(value.Value); else Null();
        }

        public void NamedInt32(string named, int value)
        {
            NamedProperty(named);
            Int32(value);
        }

        public void NamedInt32(string named, int? value)
        {
            NamedProperty(named);
            if (value.HasValue) Int32(value.Value); else Null();
        }

        public void NamedInt64(string named, long value)
        {
            NamedProperty(named);
            Int64(value);
        }

        public void NamedInt64(string named, long? value)
        {
            NamedProperty(named);
            if (value.HasValue) Int64(value.Value); else Null();
        }

        public void NamedSingle(string named, float value)
        {
            NamedProperty(named);
            Single(value);
        }

        public void NamedSingle(string named, float? value)
        {
            NamedProperty(named);
            if (value.HasValue) Single(value.Value); else Null();
        }

        public void NamedDouble(string named, double value)
        {
            NamedProperty(named);
            Double(value);
        }

        public void NamedDouble(string named, double? value)
        {
            NamedProperty(named);
            if (value.HasValue) Double(value.Value); else Null();
        }

        public void NamedDecimal(string named, decimal value)
        {
            NamedProperty(named);
            Decimal(value);
        }

        public void NamedDecimal(string named, decimal? value)
        {
            NamedProperty(named);
            if (value.HasValue) Decimal(value.Value); else Null();
        }

        public void NamedDateTimeOffset(string named, DateTimeOffset value)
        {
            NamedProperty(named);
            DateTimeOffset(value);
        }

        public void NamedDateTimeOffset(string named, DateTimeOffset? value)
        {
            NamedProperty(named);
            if (value.HasValue) DateTimeOffset(value.Value); else Null();
        }

        public void NamedDate(string named, DateTime value)
        {
            NamedProperty(named);
            Date(value);
        }

        public void NamedDate(string named, DateTime? value)
        {
            NamedProperty(named);
            if (value.HasValue) Date(value.Value); else Null();
        }

        public void NamedTimeOfDay(string named, DateTime value)
        {
            NamedProperty(named);
            TimeOfDay(value);
        }

        public void NamedTimeOfDay(string named, DateTime? value)
        {
            NamedProperty(named);
            if (value.HasValue) TimeOfDay(value.Value); else Null();
        }

        public void NamedDuration(string named, TimeSpan value)
        {
            NamedProperty(named);
            Duration(value);
        }

        public void NamedDuration(string named, TimeSpan? value)
        {
            NamedProperty(named);
            if (value.HasValue) Duration(value.Value); else Null();
        }

        public void NamedGuid(string named, Guid value)
        {
            NamedProperty(named);
            Guid(value);
        }

        public void NamedGuid(string named, Guid? value)
        {
            NamedProperty(named);
            if (value.HasValue) Guid(value.Value); else Null();
        }

        public void NamedBinary(string named, byte[] value)
        {
            NamedProperty(named);
            Binary(value);
        }

        public void NamedPrimitive(string name, string value)
        {
            NamedString(name, value);
        }

        public void NamedNull(string name)
        {
            NamedProperty(name);
            Null();
        }

        /// <summary>
        /// Writes the name and an array in which each action writes one element.
        /// </summary>
        public void NamedCollection(string name, IEnumerable<Action> items)
        {
            NamedProperty(name);
            if (items == null)
            {
                Null();
                return;
            }

            BeginArray();
            foreach (var item in items)
            {
                item();
            }

            EndArray();
        }

        #endregion

        #region structure

        public void BeginObject()
        {
            _json.WriteStartObject();
        }

        public void NamedProperty(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            _json.WritePropertyName(name);
        }

        public void EndObject()
        {
            _json.WriteEndObject();
        }

        public void BeginArray()
        {
            _json.WriteStartArray();
        }

        public void EndArray()
        {
            _json.WriteEndArray();
        }

        #endregion

        #region helpers

        private static string NonFiniteText(double value)
        {
            if (double.IsNaN(value)) return "NaN";
            return double.IsPositiveInfinity(value) ? "INF" : "-INF";
        }

        private static DateTimeOffset ToDateTimeOffset(DateTime value)
        {
            switch (value.Kind)
            {
                case DateTimeKind.Utc:
                    return new DateTimeOffset(value, TimeSpan.Zero);
                case DateTimeKind.Local:
                    return new DateTimeOffset(value);
                default:
                    return new DateTimeOffset(System.DateTime.SpecifyKind(value, DateTimeKind.Unspecified), TimeSpan.Zero);
            }
        }

        private static string FormatDateTimeOffset(DateTimeOffset value)
        {
            // "FFFFFFF" drops trailing zeros, and the '.' too when the fraction is zero.
            var text = value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss.FFFFFFF", CultureInfo.InvariantCulture);
            var offset = value.Offset;
            if (offset == TimeSpan.Zero)
            {
                return text + "Z";
            }

            var sign = offset < TimeSpan.Zero ? "-" : "+";
            offset = offset.Duration();
            return text + sign + offset.Hours.ToString("00", CultureInfo.InvariantCulture) + ":" + offset.Minutes.ToString("00", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
