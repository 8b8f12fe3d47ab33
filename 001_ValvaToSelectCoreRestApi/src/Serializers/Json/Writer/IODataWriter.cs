/*
 * Writes output one token at a time. The unnamed methods write a bare value. The Named methods
 * write a member name together with its value. BeginObject, NamedProperty, EndObject, BeginArray
 * and EndArray frame the nested objects and arrays that these values go in, so each Begin call is
 * closed by its matching End call.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Writer
{
    using System;
    using System.Collections.Generic;

    public interface IODataWriter
    {
        void Null();
        void Boolean(bool value);
        /// <summary>
        /// Number takes a double; integers can use Int or the sized methods Byte through Int64 to
        /// keep their own type.
        /// </summary>
        void Number(double value);
        void String(string value);
        void Int(int value);
        void Byte(byte value);
        void SByte(sbyte value);
        void Int16(Int16 value);
        void Int32(Int32 value);
        void Int64(Int64 value);
        void Single(Single value);
        void Double(Double value);
        void Decimal(Decimal value);
        void DateTime(DateTime value);
        void DateTimeOffset(DateTimeOffset value);
        /// <summary>
        /// Date and TimeOfDay both take a DateTime, while Duration takes a TimeSpan.
        /// </summary>
        void Date(DateTime value);
        void TimeOfDay(DateTime value);
        void Duration(TimeSpan value);
        void Guid(Guid value);
        void Binary(byte[] value);

        void NamedBoolean(string named, bool value);
        /// <summary>
        /// Each nullable overload pairs with a non-nullable one of the same name. The caller can
        /// pass a missing value without checking it first, and the implementation decides how null
        /// is written.
        /// </summary>
        void NamedBoolean(string named, bool? value);
        void NamedNumber(string named, double value);
        void NamedNumber(string named, double? value);
        /// <summary>
        /// NamedString has no nullable twin, since a string reference can already be null.
        /// </summary>
        void NamedString(string named, string value);
        void NamedByte(string named, Byte value);
        void NamedByte(string named, Byte? value);
        void NamedSByte(string named, SByte value);
        void NamedSByte(string named, SByte? value);
        void NamedInt16(string named, Int16 value);
        void NamedInt16(string named, Int16? value);
        void NamedInt32(string named, Int32 value);
        void NamedInt32(string named, Int32? value);
        void NamedInt64(string named, Int64 value);
        void NamedInt64(string named, Int64? value);
        void NamedSingle(string named, Single value);
        void NamedSingle(string named, Single? value);
        void NamedDouble(string named, Double value);
        void NamedDouble(string named, Double? value);
        void NamedDecimal(string named, Decimal value);
        void NamedDecimal(string named, Decimal? value);
        void NamedDateTimeOffset(string named, DateTimeOffset value);
        void NamedDateTimeOffset(string named, DateTimeOffset? value);
        void NamedDate(string named, DateTime value);
        void NamedDate(string named, DateTime? value);
        void NamedTimeOfDay(string named, DateTime value);
        void NamedTimeOfDay(string named, DateTime? value);
        void NamedDuration(string named, TimeSpan value);
        void NamedDuration(string named, TimeSpan? value);
        void NamedGuid(string named, Guid value);
        void NamedGuid(string named, Guid? value);
        /// <summary>
        /// Like NamedString, NamedBinary has only one overload, because a byte array can already be
        /// null.
        /// </summary>
        void NamedBinary(string named, byte[] value);
        /// <summary>
        /// Writes a member with a string value, the same as NamedString; a null value is written as
        /// JSON null.
        /// </summary>
        void NamedPrimitive(string name, string value);
        /// <summary>
        /// Writes a member whose value is JSON null.
        /// </summary>
        void NamedNull(string name);
        /// <summary>
        /// Writes a member holding an array. Each action writes exactly one element, in order; a
        /// null sequence is written as JSON null.
        /// </summary>
        void NamedCollection(string name, IEnumerable<Action> items);

        void BeginObject();
        /// <summary>
        /// Writes only a member name. A following value call or Begin call gives that member its
        /// value; this is how a nested object or array gets its name.
        /// </summary>
        void NamedProperty(string name);
        void EndObject();
        void BeginArray();
        void EndArray();
    }
}
