using System;

namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    /// Settings that shape what the serializers write and accept.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// The settings used when none are given.
        /// </summary>
        public static Options Default = new Options();

        /// <summary>
        /// The settings of a client that talks to a server built for the Microsoft OData client
        /// version 6: full type names in @odata.type and enums written at their default value.
        /// </summary>
        public static Options MicrosoftV6Client = new Options
        {
            DontUseRelativeTypeNames = true,
            IncludeODataTypeWhenODataContextHasDerivedType = true,
            SerializeDefaultEnums = true
        };

        /// <summary>
        /// Writes @odata.type on the root object too, not only on nested ones.
        /// </summary>
        public bool IncludeODataTypeWhenODataContextHasDerivedType { get; set; }

        /// <summary>
        /// Writes the full type name in @odata.type instead of the bare class name.
        /// </summary>
        public bool DontUseRelativeTypeNames { get; set; }

        /// <summary>
        /// Rejects JSON members that the type does not declare.
        /// </summary>
        public bool ValidateProperties { get; set; }

        /// <summary>
        /// Leaves the derived type out of context URLs.
        /// </summary>
        public bool DontUseDerivedContextUrlFormat { get; set; }

        /// <summary>
        /// Writes binary values in the URL-safe base64 form.
        /// </summary>
        public bool SafeBase64EncodingForBody { get; set; }

        /// <summary>
        /// Writes an enum property also when it holds its default value.
        /// </summary>
        public bool SerializeDefaultEnums { get; set; }

        /// <summary>
        /// Writes properties that the server computes and the client only reads.
        /// </summary>
        public bool SerializeReadOnlyProperties { get; set; }

        /// <summary>
        /// Calls operations without parentheses ("Op" instead of "Op()").
        /// </summary>
        public bool DontUseParenthesisForOperationCalls { get; set; }

        /// <summary>
        /// The string written for an enum value: the key provider's when one is given, else the
        /// member name.
        /// </summary>
        public string GetEnumString<TEnum>(TEnum value, Func<object, string> keyProvider)
        {
            return keyProvider != null ? keyProvider(value) : value.ToString();
        }
    }
}
