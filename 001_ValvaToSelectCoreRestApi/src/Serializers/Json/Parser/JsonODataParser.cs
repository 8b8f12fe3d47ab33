namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Parser
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Numerics;
    using Newtonsoft.Json;

    /// <summary>
    /// Reads one JSON document and hands its contents to the builders of an
    /// <see cref="IODataBuilderProvider"/>, with Newtonsoft's <see cref="JsonTextReader"/> doing the
    /// tokenizing.
    /// </summary>
    /// <remarks>
    /// For an object, the provider's object builder receives each member through Add, in document
    /// order, and End gives the result. Annotation members such as "@odata.type" are passed by name
    /// like any other member, and when Add swaps the builder (for a derived type) the new builder
    /// receives the remaining members and supplies the providers for their nested values. For an
    /// array, the array builder receives each element and End gives the collection (a List of T).
    /// Primitives are handed over as they are read: string, long (integers), decimal (numbers with a
    /// fraction or an exponent), bool and null. Date-times stay strings, for the primitive value
    /// formatter to convert. Malformed JSON is reported as <see cref="FormatSerializerException"/>;
    /// comments are skipped. Numbers with a fraction or an exponent must fit in decimal.
    /// A member whose value is null is not handed to the object builder: the object keeps the
    /// member's default.
    /// </remarks>
    public class JsonODataParser
    {
        private readonly TextReader _reader;

        public JsonODataParser(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            _reader = reader;
        }

        /// <summary>
        /// Parses the whole document. existingObject is handed to the root object builder so it can
        /// be filled rather than replaced. The text reader is left open.
        /// </summary>
        /// <returns>The result of the root builder's End, or the value itself for a primitive document.</returns>
        public object Parse(IODataBuilderProvider provider, object existingObject)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            using (var json = CreateReader())
            {
                try
                {
                    if (!ReadToken(json))
                    {
                        throw new FormatSerializerException("The JSON document is empty.");
                    }

                    var result = ParseValue(json, provider, existingObject);

                    // Only whitespace and comments may follow the root value.
                    if (ReadToken(json))
                    {
                        throw Malformed(json, string.Format("Unexpected {0} after the end of the JSON document", json.TokenType));
                    }

                    return result;
                }
                catch (JsonReaderException ex)
                {
                    throw new FormatSerializerException("Invalid JSON: " + ex.Message, ex);
                }
            }
        }

        private JsonTextReader CreateReader()
        {
            return new JsonTextReader(_reader)
            {
                CloseInput = false,
                // Date-times reach the formatter as the text sent, e.g. "2024-01-02T03:04:05Z".
                DateParseHandling = DateParseHandling.None,
                // Numbers with a fraction become decimal, which the formatter's Convert.ToDecimal
                // and Convert.ToDouble both accept without losing the digits sent.
                FloatParseHandling = FloatParseHandling.Decimal,
                Culture = CultureInfo.InvariantCulture,
            };
        }

        /// <summary>
        /// Parses the value whose first token is current.
        /// </summary>
        private object ParseValue(JsonTextReader json, IODataBuilderProvider provider, object existingObject)
        {
            switch (json.TokenType)
            {
                case JsonToken.StartObject:
                    return ParseObject(json, provider, existingObject);
                case JsonToken.StartArray:
                    return ParseArray(json, provider);
                case JsonToken.String:
                    RequireDoubleQuotes(json, "string");
                    return json.Value;
                case JsonToken.Boolean:
                    return json.Value;
                case JsonToken.Integer:
                    return IntegerValue(json.Value);
                case JsonToken.Float:
                    return json.Value;
                case JsonToken.Null:
                    return null;
                default:
                    throw Malformed(json, string.Format("Unexpected {0} where a value was expected", json.TokenType));
            }
        }

        private object ParseObject(JsonTextReader json, IODataBuilderProvider provider, object existingObject)
        {
            IODataObjectBuilder builder = provider.GetObjectBuilder(ref existingObject);
            if (builder == null)
            {
                throw new SerializerException(string.Format("No object builder is available for the JSON object at '{0}'.", json.Path));
            }

            while (true)
            {
                ReadRequired(json, "a member name or '}'");
                if (json.TokenType == JsonToken.EndObject)
                {
                    break;
                }

                if (json.TokenType != JsonToken.PropertyName)
                {
                    throw Malformed(json, string.Format("Unexpected {0} where a member name was expected", json.TokenType));
                }

                RequireDoubleQuotes(json, "member name");
                var name = (string)json.Value;
                ReadRequired(json, string.Format("the value of member '{0}'", name));
                if (json.TokenType == JsonToken.Null)
                {
                    // A member with no value is not handed over: the object keeps its default.
                    continue;
                }

                object value;
                if (json.TokenType == JsonToken.StartObject || json.TokenType == JsonToken.StartArray)
                {
                    // The current builder supplies nested providers, so after a swap to a derived
                    // type's builder its own members are read by its own providers.
                    var currentProvider = builder as IODataBuilderProvider ?? provider;
                    var valueProvider = currentProvider.GetObjectValueBuilderProvider(name);
                    if (valueProvider == null)
                    {
                        // No builder wants this value: skip it whole.
                        json.Skip();
                        continue;
                    }

                    value = ParseValue(json, valueProvider, null);
                }
                else
                {
                    value = ParseValue(json, provider, null);
                }

                // Unknown names throw or are ignored as the builder and the options decide.
                builder.Add(name, value, ref builder, true);
                if (builder == null)
                {
                    throw new SerializerException(string.Format("The object builder for member '{0}' gave no builder for the rest of the object.", name));
                }
            }

            return builder.End();
        }

        private object ParseArray(JsonTextReader json, IODataBuilderProvider provider)
        {
            var arrayBuilder = provider.GetArrayBuilder();
            if (arrayBuilder == null)
            {
                throw new SerializerException(string.Format("No array builder is available for the JSON array at '{0}'.", json.Path));
            }

            IODataBuilderProvider elementProvider = null;
            while (true)
            {
                ReadRequired(json, "an array element or ']'");
                if (json.TokenType == JsonToken.EndArray)
                {
                    break;
                }

                if (elementProvider == null)
                {
                    elementProvider = provider.GetArrayElementBuilderProvider() ?? provider;
                }

                arrayBuilder.Add(ParseValue(json, elementProvider, null));
            }

            return arrayBuilder.End();
        }

        /// <summary>
        /// Integers too large for long come as BigInteger, which IConvertible conversions cannot
        /// take; they are passed on as decimal, or as double beyond decimal's range.
        /// </summary>
        private static object IntegerValue(object value)
        {
            if (value is BigInteger)
            {
                var big = (BigInteger)value;
                if (big >= new BigInteger(decimal.MinValue) && big <= new BigInteger(decimal.MaxValue))
                {
                    return (decimal)big;
                }

                return (double)big;
            }

            return value;
        }

        /// <summary>
        /// Newtonsoft also reads single-quoted and unquoted names and single-quoted strings; JSON
        /// allows only double quotes.
        /// </summary>
        private static void RequireDoubleQuotes(JsonTextReader json, string what)
        {
            if (json.QuoteChar != '"')
            {
                throw Malformed(json, string.Format("A {0} must be enclosed in double quotes", what));
            }
        }

        /// <summary>
        /// Reads the next token that is not a comment; false at the end of the input.
        /// </summary>
        private static bool ReadToken(JsonTextReader json)
        {
            while (json.Read())
            {
                if (json.TokenType != JsonToken.Comment)
                {
                    return true;
                }
            }

            return false;
        }

        private static void ReadRequired(JsonTextReader json, string expected)
        {
            if (!ReadToken(json))
            {
                throw Malformed(json, "Unexpected end of the JSON document; expected " + expected);
            }
        }

        private static FormatSerializerException Malformed(JsonTextReader json, string message)
        {
            return new FormatSerializerException(string.Format(
                CultureInfo.InvariantCulture,
                "Invalid JSON: {0}. Path '{1}', line {2}, position {3}.",
                message,
                json.Path,
                json.LineNumber,
                json.LinePosition));
        }
    }
}
