/*
 * Gives ODataInnerError string Message, TypeName and StackTrace properties, each stored under a
 * fixed key of its Properties dictionary through the two private helpers.
 */
using Microsoft.OData;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// OData v8 keeps an inner error's message, type name and stack trace in its Properties.
    /// </summary>
    public static class ODataInnerErrorExtensions
    {
        extension(ODataInnerError innerError)
        {
            public string Message
            {
                get { return innerError.GetProperty("message"); }
                set { innerError.SetProperty("message", value); }
            }

            public string TypeName
            {
                get { return innerError.GetProperty("type"); }
                set { innerError.SetProperty("type", value); }
            }

            public string StackTrace
            {
                get { return innerError.GetProperty("stacktrace"); }
                set { innerError.SetProperty("stacktrace", value); }
            }

            private string GetProperty(string name)
            {
                ODataValue value;
                // A missing key, a non-primitive value or a primitive that is not a string all
                // read as null, so an ODataNullValue stored by the setter also reads back as null.
                return innerError.Properties.TryGetValue(name, out value) && value is ODataPrimitiveValue ? ((ODataPrimitiveValue)value).Value as string : null;
            }

            private void SetProperty(string name, string value)
            {
                // Null stores an ODataNullValue instead of removing the key; the indexer adds or
                // overwrites the entry.
                innerError.Properties[name] = value == null ? (ODataValue)new ODataNullValue() : new ODataPrimitiveValue(value);
            }
        }
    }
}
