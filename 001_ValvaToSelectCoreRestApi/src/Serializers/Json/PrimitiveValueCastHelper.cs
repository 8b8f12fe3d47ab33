/*
 * Runs a conversion delegate and turns its failures into serializer exceptions. An invalid cast
 * names the property, a format error keeps its message, and any other exception becomes a
 * SerializerException carrying only the message.
 */
using System;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    public static class PrimitiveValueCastHelper
    {
        public static T Convert<T>(Func<T> func, string name = null)
        {
            try
            {
                return func();
            }
            catch (InvalidCastException ex)
            {
                throw new InvalidCastSerializerException(string.Format("Invalid cast exception for property {0}: {1}", name, ex.Message));
            }
            catch (FormatException ex)
            {
                throw new FormatSerializerException(ex.Message);
            }
            catch (Exception ex)
            {
                throw new SerializerException(ex.Message);
            }
        }
    }
}
