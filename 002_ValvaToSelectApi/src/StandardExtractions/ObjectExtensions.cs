namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// Helpers used by the generated serializers of this namespace.
    /// </summary>
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Casts <paramref name="value"/> to <typeparamref name="T"/>; a value of another type throws
        /// <see cref="System.InvalidCastException"/>, and null gives null.
        /// </summary>
        public static T As<T>(this object value)
        {
            return (T)value;
        }
    }
}
