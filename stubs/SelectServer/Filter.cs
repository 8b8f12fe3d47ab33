// SelectServer, part of the stand-in for the Select REST API server: the $filter parser.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Nodes;

    /// <summary>
    /// The $filter forms the SDK's LINQ queries produce: comparisons (Prop eq 'x', A/B ne 2, gt,
    /// ge, lt, le), and / or / not, parentheses, and the functions contains, startswith,
    /// endswith, tolower, toupper, trim, length. Anything else is the OData 400.
    /// </summary>
    public static class Filter
    {
        /// <summary>The filter as a predicate on JSON items.</summary>
        public static Func<JsonNode, bool> Parse(string filter)
        {
            var parser = new Parser(filter);
            var result = parser.ParseExpression();
            parser.ExpectEnd();
            // A filter whose result is not a Boolean (a bare property path, a number or a text,
            // for example) is not rejected here: it matches no item at all. An OData service
            // instead answers 400 when a $filter is not a Boolean expression.
            return node => Truthy(result(node));
        }

        /// <summary>True if the item matches the filter.</summary>
        public static bool Matches(JsonNode item, string filter)
        {
            return string.IsNullOrWhiteSpace(filter) || Parse(filter)(item);
        }

        /// <summary>Compares two values (JSON or CLR): null first, numbers as numbers, else text (ordinal).</summary>
        public static int Compare(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            if (a is double && b is double)
            {
                return ((double)a).CompareTo((double)b);
            }
            if (a is bool && b is bool)
            {
                return ((bool)a).CompareTo((bool)b);
            }
            return string.CompareOrdinal(OData.AsString(a), OData.AsString(b));
        }

        private static bool Equal(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            if (a is double && b is double)
            {
                return (double)a == (double)b;
            }
            // When the two operands have different types, such as a number and a quoted text, they
            // are compared here as text. An OData service instead rejects operands of incompatible
            // types with a 400.
            return string.Equals(OData.AsString(a), OData.AsString(b), StringComparison.Ordinal);
        }

        private static object Normalize(object value)
        {
            var node = value as JsonValue;
            if (node != null)
            {
                switch (node.GetValueKind())
                {
                    case System.Text.Json.JsonValueKind.Number:
                        return double.Parse(node.ToJsonString(), NumberStyles.Float, CultureInfo.InvariantCulture);
                    case System.Text.Json.JsonValueKind.True:
                        return true;
                    case System.Text.Json.JsonValueKind.False:
                        return false;
                    case System.Text.Json.JsonValueKind.Null:
                        return null;
                    default:
                        return OData.AsString(node);
                }
            }
            if (value is JsonNode)
            {
                return OData.AsString(value);
            }
            if (value is long || value is int || value is decimal || value is float)
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        private static bool Truthy(object value)
        {
            value = Normalize(value);
            return value is bool && (bool)value;
        }

        private enum Kind
        {
            Word,
            Text,
            Open,
            Close,
            Comma,
            End,
        }

        private sealed class Token
        {
            public Kind Kind;
            public string Value;

            public override string ToString()
            {
                return Kind == Kind.Text ? "'" + Value + "'" : Value;
            }
        }

        private sealed class Parser
        {
            private static readonly HashSet<string> Comparisons = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "eq", "ne", "gt", "ge", "lt", "le" };

            private readonly string _filter;
            private readonly List<Token> _tokens;
            private int _position;

            public Parser(string filter)
            {
                _filter = filter;
                _tokens = Tokenize(filter);
            }

            private Token Peek
            {
                get { return _tokens[_position]; }
            }

            public void ExpectEnd()
            {
                if (Peek.Kind != Kind.End)
                {
                    throw Unsupported("unexpected '" + Peek + "'");
                }
            }

            public Func<JsonNode, object> ParseExpression()
            {
                var left = ParseAnd();
                while (IsWord("or"))
                {
                    _position++;
                    var l = left;
                    var right = ParseAnd();
                    left = n => Truthy(l(n)) || Truthy(right(n));
                }
                return left;
            }

            private Func<JsonNode, object> ParseAnd()
            {
                var left = ParseComparison();
                while (IsWord("and"))
                {
                    _position++;
                    var l = left;
                    var right = ParseComparison();
                    left = n => Truthy(l(n)) && Truthy(right(n));
                }
                return left;
            }

            private Func<JsonNode, object> ParseComparison()
            {
                if (IsWord("not"))
                {
                    _position++;
                    var inner = ParseComparison();
                    return n => !Truthy(inner(n));
                }

                var left = ParseOperand();
                if (Peek.Kind == Kind.Word && Comparisons.Contains(Peek.Value))
                {
                    var op = Peek.Value.ToLowerInvariant();
                    _position++;
                    var right = ParseOperand();
                    switch (op)
                    {
                        case "eq":
                            return n => Equal(left(n), right(n));
                        case "ne":
                            return n => !Equal(left(n), right(n));
                        case "gt":
                            return n => Compare(left(n), right(n)) > 0;
                        case "ge":
                            return n => Compare(left(n), right(n)) >= 0;
                        case "lt":
                            return n => Compare(left(n), right(n)) < 0;
                        default:
                            return n => Compare(left(n), right(n)) <= 0;
                    }
                }
                return left;
            }

            private Func<JsonNode, object> ParseOperand()
            {
                var token = Peek;
                switch (token.Kind)
                {
                    case Kind.Open:
                        {
                            _position++;
                            var inner = ParseExpression();
                            Expect(Kind.Close);
                            return inner;
                        }
                    case Kind.Text:
                        {
                            _position++;
                            var text = token.Value;
                            return n => text;
                        }
                    case Kind.Word:
                        {
                            _position++;
                            if (Peek.Kind == Kind.Open)
                            {
                                return ParseFunction(token.Value);
                            }
                            var literal = Literal(token.Value);
                            if (literal != null)
                            {
                                var value = literal.Item1;
                                return n => value;
                            }
                            var path = token.Value;
                            return n => OData.Resolve(n, path);
                        }
                    default:
                        throw Unsupported("unexpected '" + token + "'");
                }
            }

            private Func<JsonNode, object> ParseFunction(string name)
            {
                Expect(Kind.Open);
                var args = new List<Func<JsonNode, object>>();
                if (Peek.Kind != Kind.Close)
                {
                    args.Add(ParseExpression());
                    while (Peek.Kind == Kind.Comma)
                    {
                        _position++;
                        args.Add(ParseExpression());
                    }
                }
                Expect(Kind.Close);

                Func<JsonNode, int, string> text = (n, i) => OData.AsString(Normalize(args[i](n)));
                switch (name.ToLowerInvariant())
                {
                    case "contains":
                    case "substringof":
                        RequireArgs(name, args, 2);
                        if (name.Equals("substringof", StringComparison.OrdinalIgnoreCase))
                        {
                            return n => (text(n, 1) ?? "").IndexOf(text(n, 0) ?? "", StringComparison.Ordinal) >= 0;
                        }
                        return n => (text(n, 0) ?? "").IndexOf(text(n, 1) ?? "", StringComparison.Ordinal) >= 0;
                    case "startswith":
                        RequireArgs(name, args, 2);
                        return n => (text(n, 0) ?? "").StartsWith(text(n, 1) ?? "", StringComparison.Ordinal);
                    case "endswith":
                        RequireArgs(name, args, 2);
                        return n => (text(n, 0) ?? "").EndsWith(text(n, 1) ?? "", StringComparison.Ordinal);
                    case "tolower":
                        RequireArgs(name, args, 1);
                        return n => text(n, 0) == null ? null : text(n, 0).ToLowerInvariant();
                    case "toupper":
                        RequireArgs(name, args, 1);
                        return n => text(n, 0) == null ? null : text(n, 0).ToUpperInvariant();
                    case "trim":
                        RequireArgs(name, args, 1);
                        return n => text(n, 0) == null ? null : text(n, 0).Trim();
                    case "length":
                        RequireArgs(name, args, 1);
                        return n => text(n, 0) == null ? (object)null : (double)text(n, 0).Length;
                    default:
                        throw Unsupported("the function '" + name + "' is not supported");
                }
            }

            private void RequireArgs(string name, List<Func<JsonNode, object>> args, int count)
            {
                if (args.Count != count)
                {
                    throw Unsupported("the function '" + name + "' takes " + count + " argument(s)");
                }
            }

            /// <summary>A literal word (true, false, null, a number) as a 1-tuple, or null for a property path.</summary>
            private static Tuple<object> Literal(string word)
            {
                if (word == "true")
                {
                    return Tuple.Create<object>(true);
                }
                if (word == "false")
                {
                    return Tuple.Create<object>(false);
                }
                if (word == "null")
                {
                    return Tuple.Create<object>(null);
                }
                if (word.Length > 0 && (char.IsDigit(word[0]) || word[0] == '-'))
                {
                    var value = OData.ParseLiteral(word);
                    return Tuple.Create(value is long ? (object)Convert.ToDouble(value, CultureInfo.InvariantCulture) : value);
                }
                return null;
            }

            private bool IsWord(string word)
            {
                return Peek.Kind == Kind.Word && string.Equals(Peek.Value, word, StringComparison.OrdinalIgnoreCase);
            }

            private void Expect(Kind kind)
            {
                if (Peek.Kind != kind)
                {
                    throw Unsupported("expected " + kind + " but found '" + Peek + "'");
                }
                _position++;
            }

            private ODataException Unsupported(string reason)
            {
                return OData.BadRequest("The query specified in the URI is not valid: the $filter '" + _filter + "' is not supported by the stand-in (" + reason + ").");
            }

            private List<Token> Tokenize(string text)
            {
                var tokens = new List<Token>();
                var i = 0;
                while (i < text.Length)
                {
                    var c = text[i];
                    if (char.IsWhiteSpace(c))
                    {
                        i++;
                        continue;
                    }
                    if (c == '(')
                    {
                        tokens.Add(new Token { Kind = Kind.Open, Value = "(" });
                        i++;
                        continue;
                    }
                    if (c == ')')
                    {
                        tokens.Add(new Token { Kind = Kind.Close, Value = ")" });
                        i++;
                        continue;
                    }
                    if (c == ',')
                    {
                        tokens.Add(new Token { Kind = Kind.Comma, Value = "," });
                        i++;
                        continue;
                    }
                    if (c == '\'')
                    {
                        tokens.Add(new Token { Kind = Kind.Text, Value = ReadQuoted(text, ref i) });
                        continue;
                    }

                    var start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '(' && text[i] != ')' && text[i] != ',' && text[i] != '\'')
                    {
                        i++;
                    }
                    var word = text.Substring(start, i - start);
                    if (i < text.Length && text[i] == '\'')
                    {
                        // A typed literal such as Ns.Enum'Value', guid'…' or datetime'…': its text.
                        tokens.Add(new Token { Kind = Kind.Text, Value = ReadQuoted(text, ref i) });
                        continue;
                    }
                    tokens.Add(new Token { Kind = Kind.Word, Value = word });
                }
                tokens.Add(new Token { Kind = Kind.End, Value = "end" });
                return tokens;
            }

            private string ReadQuoted(string text, ref int i)
            {
                var value = new StringBuilder();
                i++;
                while (i < text.Length)
                {
                    if (text[i] == '\'')
                    {
                        if (i + 1 < text.Length && text[i + 1] == '\'')
                        {
                            value.Append('\'');
                            i += 2;
                            continue;
                        }
                        i++;
                        return value.ToString();
                    }
                    value.Append(text[i]);
                    i++;
                }
                throw Unsupported("a quoted text is not closed");
            }
        }
    }
}
