namespace ValvaTo.Select.Core.RestApi.Serializers
{
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Converts raw parsed JSON values into CLR types while reading a payload.
    /// </summary>
    public interface IPrimitiveValueFormatter
    {
        /// <summary>
        /// The optional name identifies the property being converted, so a conversion failure can
        /// point to the offending field.
        /// </summary>
        string ConvertToString(object value, string name = null);
        char ConvertToChar(object value, string name = null);
        byte ConvertToByte(object value, string name = null);
        sbyte ConvertToSByte(object value, string name = null);
        int ConvertToInt(object value, string name = null);
        short ConvertToInt16(object value, string name = null);
        int ConvertToInt32(object value, string name = null);
        long ConvertToInt64(object value, string name = null);
        float ConvertToSingle(object value, string name = null);
        double ConvertToDouble(object value, string name = null);
        decimal ConvertToDecimal(object value, string name = null);
        bool ConvertToBoolean(object value, string name = null);
        DateTimeOffset ConvertToDateTimeOffset(object value, string name = null);
        /// <summary>
        /// Both Date and TimeOfDay return DateTime, each holding only its own part of the value,
        /// matching the date and time-of-day types in the OData format.
        /// </summary>
        DateTime ConvertToDate(object value, string name = null);
        DateTime ConvertToTimeOfDay(object value, string name = null);
        TimeSpan ConvertToDuration(object value, string name = null);
        Guid ConvertToGuid(object value, string name = null);
        byte[] ConvertToBinary(object value, string name = null);
        /// <summary>
        /// Converts a value to the enum type T.
        /// </summary>
        T ConvertToEnum<T>(object value, string name = null);
        /// <summary>
        /// Builds a new collection from a raw JSON array value.
        /// </summary>
        ObservableCollection<T> ConvertToArray<T>(object value, string name = null);
        /// <summary>
        /// Fills an existing collection rather than creating a new one, so references to it held
        /// elsewhere stay valid.
        /// </summary>
        ObservableCollection<T> ConvertToCollection<T>(ObservableCollection<T> collection, object value, string name = null);
        /// <summary>
        /// Fills a collection of <paramref name="elementType"/> items from a raw JSON array value,
        /// converting each item with <paramref name="itemConverter"/>. A null collection is replaced
        /// by the one <paramref name="createCollection"/> gives, or by a new DssCollection.
        /// </summary>
        IList ConvertToCollection(IList collection, object value, Type elementType, string name, Func<object, object> itemConverter, Func<IList> createCollection);
        /// <summary>
        /// Brings a raw value read for the property <paramref name="name"/> to the type that the
        /// conversions expect: a JSON array read as a list of objects that all have one type becomes
        /// a list of that type. Other values are returned as they are.
        /// </summary>
        object NormalizeReflectionPropertyType(string name, object value);
    }
}
