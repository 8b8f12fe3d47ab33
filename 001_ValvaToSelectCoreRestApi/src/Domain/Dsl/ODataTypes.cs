/*
 * Maps CLR type names, given as strings or Type objects, to OData EDM primitive type names, and
 * decides whether a type name counts as primitive. GetElementType unwraps a generic argument or an
 * array suffix and can strip a nullable '?'. IsPrimitiveType runs that unwrap, accepts a few extra
 * names, and otherwise asks GetEdmType.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValvaTo.Select.Core.Domain.Dsl
{
    public static class ODataTypes
    {
        /// <summary>
        /// Captures the text between the first '&lt;' and the next '&gt;': "List&lt;int?&gt;" gives
        /// "int?", and "Dictionary&lt;string, object&gt;" gives "string, object", which GetEdmType
        /// maps to Edm.String.
        /// </summary>
        private static readonly Regex ElementRegex = new Regex(@"\<(?<elementType>[^\>]*)>");

        public static string GetElementType(string type, bool stripNullable = false)
        {
            string innerType;
            if (type.Contains("<"))
            {
                Match match = ODataTypes.ElementRegex.Match(type);
                Group group = match.Groups["elementType"];
                // With a '<' but no closing '>', the match fails, the group has no captures, and
                // the result is null.
                innerType = ((group != null && group.Captures.Count != 0) ? group.Value : null);
            }
            else if (type.Contains("[]"))
            {
                // TrimEnd drops every trailing bracket, so "int[]" and "int[][]" both become
                // "int"; a string containing '<' never reaches this branch.
                innerType = type.TrimEnd(new char[]
                {
                    '[',
                    ']'
                });
            }
            else
            {
                innerType = type;
            }
            // Only trailing '?' characters are removed: "int?" becomes "int", and a null inner
            // type is passed through unchanged.
            if (stripNullable && innerType != null)
            {
                innerType = innerType.TrimEnd(new char[]
                {
                    '?'
                });
            }
            return innerType;
        }

        /// <summary>
        /// With excludeEnumerables true, the element type is tested instead. So "List&lt;long?&gt;"
        /// gives "long" and returns true, and "byte[]" gives "byte" (Edm.Byte). With false,
        /// "byte[]" is checked whole and hits Edm.Binary.
        /// </summary>
        public static bool IsPrimitiveType(string type, bool excludeEnumerables = true)
        {
            if (excludeEnumerables)
            {
                type = GetElementType(type, true);
            }
            string lowerType;
            // These three names count as primitive even though GetEdmType has no case for them;
            // the comparison ignores case.
            if ((lowerType = type.ToLowerInvariant()) != null && (lowerType == "long" || lowerType == "char" || lowerType == "dayofweek"))
            {
                return true;
            }
            return GetEdmType(type) != null;
        }

        public static string GetEdmType(Type clrType)
        {
            if (clrType == null)
            {
                throw new ArgumentNullException("clrType");
            }
            // Type.Name has no namespace, so typeof(int) gives "Int32" and maps to Edm.Int32. A
            // type with no EDM case, such as Nullable<int> (Name "Nullable`1") or char, falls back
            // to its full name.
            return ODataTypes.GetEdmType(clrType.Name) ?? clrType.FullName;
        }

        public static string GetEdmType(string clrType)
        {
            if (clrType == null)
            {
                throw new ArgumentNullException("clrType");
            }
            // Lower-casing makes the match case-insensitive, so "Int32", "INT32" and "int" all
            // reach Edm.Int32.
            string type = clrType.ToLowerInvariant();
            switch (type)
            {
                case "bool":
                case "boolean":
                    {
                        return "Edm.Boolean";
                    }
                case "sbyte":
                    {
                        return "Edm.SByte";
                    }
                case "byte":
                    {
                        return "Edm.Byte";
                    }
                case "string":
                case "string, object":
                    {
                        return "Edm.String";
                    }
                case "int64":
                    {
                        return "Edm.Int64";
                    }
                case "int16":
                    {
                        return "Edm.Int16";
                    }
                case "int":
                case "int32":
                    {
                        return "Edm.Int32";
                    }
                case "single":
                    {
                        return "Edm.Single";
                    }
                case "double":
                    {
                        return "Edm.Double";
                    }
                case "decimal":
                    {
                        return "Edm.Decimal";
                    }
                case "datetime":
                    {
                        return "Edm.DateTime";
                    }
                case "datetimeoffset":
                    {
                        return "Edm.DateTimeOffset";
                    }
                case "timespan":
                    {
                        return "Edm.Duration";
                    }
                case "guid":
                    {
                        return "Edm.Guid";
                    }
                case "byte[]":
                    {
                        return "Edm.Binary";
                    }
            }
            // Null, not an exception, means there is no EDM mapping; IsPrimitiveType reads it as
            // not primitive, and the Type overload falls back to the full name.
            return null;
        }
    }
}
