/*
 * Parses enum names from strings and reads the display metadata attached to enum members:
 * DisplayAttribute, DescriptionAttribute and EnumMemberAttribute. AllMemberInfo combines these
 * lookups into one EnumMemberInfo record per value returned by Enum.GetValues. The struct
 * constraint admits any value type, so the parse and listing methods check for an enum at run
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace ValvaTo.Select.Core.RestApi.Helpers
{
    public static class EnumHelper
    {
        public static T ParseEnum<T>(string value, bool ignoreCase = true) where T : struct
        {
            if (!typeof (T).IsEnum)
            {
                throw new InvalidOperationException("T must be an enum type");
            }

            // Enum.Parse throws for an unknown name, and it accepts a numeric string even when no
            // member has that value.
            return (T) Enum.Parse(typeof (T), value, ignoreCase);
        }

        public static T? TryParseEnum<T>(string value, bool ignoreCase = true) where T : struct
        {
            if (!typeof (T).IsEnum)
            {
                throw new InvalidOperationException("T must be an enum type");
            }

            T result;
            // A failed parse gives null instead of throwing. As with Parse, a numeric string such
            // as "42" succeeds even if no member equals 42.
            bool isParsed = Enum.TryParse(value, ignoreCase, out result);
            if (!isParsed)
            {
                return null;
            }

            return result;
        }

        public static IEnumerable<EnumMemberInfo<T>> AllMemberInfo<T>()
            where T : struct
        {
            if (!typeof (T).IsEnum)
            {
                throw new InvalidOperationException("T must be an enum type");
            }

            Type type = typeof (T);
            // The Select is deferred, so the attribute lookups run again each time the result is
            // enumerated.
            return Enum.GetValues(type)
                .Cast<T>()
                .Select(e => new EnumMemberInfo<T>
                             {
                                 Member = e,
                                 Code = e.ToString(),
                                 DisplayName = e.GetDisplayName(),
                                 Description = e.GetDescription(),
                                 EnumMemberValue = e.GetEnumMemberValue()
                             });
        }

        public static string GetDisplayName<T>(this T enumMember)
            where T : struct
        {
            string enumValue = enumMember.ToString();
            // GetMember looks up the member by its ToString name. A value with no single named
            // member, such as an undefined number or a combined flags value, yields an empty
            // array, and member[0] then throws.
            MemberInfo[] member = enumMember.GetType().GetMember(enumValue);

            // Display.Name takes priority over Description, which takes priority over the plain
            // member name.
            var displayAttributes =
                member[0].GetCustomAttributes(typeof (DisplayAttribute), false).FirstOrDefault() as DisplayAttribute;
            if (displayAttributes != null)
            {
                return displayAttributes.Name;
            }

            var descriptionAttributes =
                member[0].GetCustomAttributes(typeof (DescriptionAttribute), false).FirstOrDefault() as
                    DescriptionAttribute;
            if (descriptionAttributes != null)
            {
                return descriptionAttributes.Description;
            }

            return enumValue;
        }

        public static string GetDescription<T>(this T enumMember)
            where T : struct
        {
            string enumValue = enumMember.ToString();
            MemberInfo[] member = enumMember.GetType().GetMember(enumValue);

            var attributes =
                member[0].GetCustomAttributes(typeof (DescriptionAttribute), false).FirstOrDefault() as
                    DescriptionAttribute;
            if (attributes != null)
            {
                return attributes.Description;
            }

            // Unlike GetDisplayName, there is no fallback: a member without DescriptionAttribute
            // gives null.
            return null;
        }

        /// <summary>
        ///     Gets the <see cref="EnumMemberAttribute" /> attribute value for an enum value. If the attribute is not present then
        ///     it returns the string representation of the enum value.
        /// </summary>
        /// <param name="enumVal">The <see cref="Enum" /> value which EnumMember attribute needs to be evaluated.</param>
        /// <returns>EnumMemberAttribute value of an enum.</returns>
        public static string GetEnumMemberValue<T>(this T enumVal)
        {
            // Uses the static type T rather than the runtime type, and FirstOrDefault instead of
            // indexing, so a name with no matching member returns null rather than throwing.
            Type type = typeof (T);

            MemberInfo[] member = type.GetMember(enumVal.ToString());
            MemberInfo memberInfo = member.FirstOrDefault();
            if (memberInfo == null)
            {
                return null;
            }

            EnumMemberAttribute enumMemberAttribute =
                memberInfo.GetCustomAttributes(false)
                    .OfType<EnumMemberAttribute>()
                    .FirstOrDefault();

            return enumMemberAttribute != null ? enumMemberAttribute.Value : enumVal.ToString();
        }
    }
}
