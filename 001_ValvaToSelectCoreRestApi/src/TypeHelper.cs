using System;
using System.Collections.Generic;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    /// Finds the element types of sequence types.
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// The element type of a sequence type; any other type, a string included, is returned
        /// unchanged, and null gives null.
        /// </summary>
        public static Type GetElementType(Type type)
        {
            return GetSequenceType(type) ?? type;
        }

        /// <summary>
        /// The element type of a sequence type, or null when the type is not a sequence.
        /// </summary>
        public static Type GetSequenceType(Type type)
        {
            var enumerableType = FindIEnumerable(type);
            return enumerableType == null ? null : enumerableType.GetGenericArguments()[0];
        }

        /// <summary>
        /// The IEnumerable&lt;T&gt; that the type is or implements, or null for a scalar or a string.
        /// </summary>
        public static Type FindIEnumerable(Type type)
        {
            if (type == null || type == typeof(string))
            {
                return null;
            }
            if (type.IsArray)
            {
                return typeof(IEnumerable<>).MakeGenericType(type.GetElementType());
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                return type;
            }
            foreach (var implemented in type.GetInterfaces())
            {
                if (implemented.IsGenericType && implemented.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    return implemented;
                }
            }
            return null;
        }
    }
}
