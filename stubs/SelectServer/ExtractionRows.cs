// SelectServer, part of the stand-in for the Select REST API server: the extraction rows shared by on-demand extractions and schedules.
namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Nodes;
    using System.Xml.Linq;

    /// <summary>
    /// The one piece of extraction logic of the stand-in, shared by the on-demand extractions
    /// (ExtractApi) and ExtractNow of a schedule: one row per known identifier with
    /// IdentifierType, Identifier and one member per requested field name, the values taken from
    /// the instrument's (or legal entity's) "Fields" in data.json tables.instruments.
    /// </summary>
    public static class ExtractionRows
    {
        /// <summary>The characters of a report template's Delimiter (ReportDelimiter names).</summary>
        private static readonly Dictionary<string, char> Delimiters = new Dictionary<string, char>
        {
            { "Pipe", '|' },
            { "Semicolon", ';' },
            { "Space", ' ' },
            { "Tab", '\t' },
        };

        /// <summary>
        /// The rows of an extraction. <paramref name="instrumentIdentifiers"/> holds
        /// [{Identifier, IdentifierType}]; a note is added to <paramref name="notes"/> per unknown
        /// identifier and per field that no instrument of the request has.
        /// </summary>
        public static List<JsonObject> Compute(Store store, JsonArray instrumentIdentifiers, IEnumerable<string> fieldNames, List<string> notes)
        {
            var rows = new List<JsonObject>();
            var fields = (fieldNames ?? Enumerable.Empty<string>()).Where(f => !string.IsNullOrEmpty(f)).ToList();
            var instruments = store.Table("instruments").OfType<JsonObject>().ToList();
            var fieldsSeen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var item in (instrumentIdentifiers ?? new JsonArray()).OfType<JsonObject>())
            {
                var identifier = OData.AsString(item["Identifier"]);
                var identifierType = OData.AsString(item["IdentifierType"]) ?? "Ric";
                var instrument = Find(instruments, identifier, identifierType);
                if (instrument == null)
                {
                    notes.Add(string.Format("Not found: {0} '{1}' is not a known identifier; no row was extracted for it.", identifierType, identifier));
                    continue;
                }

                var instrumentFields = instrument["Fields"] as JsonObject ?? new JsonObject();
                var row = new JsonObject
                {
                    ["IdentifierType"] = identifierType,
                    ["Identifier"] = identifier,
                };
                foreach (var field in fields)
                {
                    var value = instrumentFields.FirstOrDefault(f => string.Equals(f.Key, field, StringComparison.OrdinalIgnoreCase)).Value;
                    if (value != null)
                    {
                        fieldsSeen.Add(field);
                    }
                    row[field] = value == null ? null : value.DeepClone();
                }
                rows.Add(row);
            }

            foreach (var field in fields.Where(f => rows.Count > 0 && !fieldsSeen.Contains(f)))
            {
                notes.Add(string.Format("Field '{0}' has no value for the instruments of this request.", field));
            }
            return rows;
        }

        /// <summary>Text of the rows as CSV (a header line of the member names, then one line per row).</summary>
        public static string ToCsv(IEnumerable<JsonObject> rows, IEnumerable<string> fieldNames)
        {
            return ToText(rows, fieldNames, true, ',');
        }

        /// <summary>
        /// Text of the rows as a report template asks: OutputFormat Xml gives an XML document of the
        /// rows; the other formats give delimited lines, split by the template's Delimiter (Pipe,
        /// Semicolon, Space, Tab; a comma when None or unset), under a header line only when
        /// ShowColumnHeaders is true.
        /// </summary>
        public static string ToFile(IEnumerable<JsonObject> rows, IEnumerable<string> fieldNames, JsonObject template)
        {
            if (OData.Text(template, "OutputFormat") == "Xml")
            {
                var document = new XElement("Rows", rows.Select(row => new XElement("Row",
                    Columns(fieldNames).Select(c => new XElement("Field", new XAttribute("Name", c), OData.AsString(row[c]) ?? "")))));
                return document.ToString() + "\n";
            }
            char delimiter;
            if (!Delimiters.TryGetValue(OData.Text(template, "Delimiter") ?? "", out delimiter))
            {
                delimiter = ',';
            }
            return ToText(rows, fieldNames, OData.Flag(template, "ShowColumnHeaders"), delimiter);
        }

        private static List<string> Columns(IEnumerable<string> fieldNames)
        {
            var columns = new List<string> { "IdentifierType", "Identifier" };
            columns.AddRange((fieldNames ?? Enumerable.Empty<string>()).Where(f => !string.IsNullOrEmpty(f)));
            return columns;
        }

        private static string ToText(IEnumerable<JsonObject> rows, IEnumerable<string> fieldNames, bool header, char delimiter)
        {
            var columns = Columns(fieldNames);
            var separator = delimiter.ToString();
            var lines = new List<string>();
            if (header)
            {
                lines.Add(string.Join(separator, columns.Select(c => Csv(c, delimiter))));
            }
            foreach (var row in rows)
            {
                lines.Add(string.Join(separator, columns.Select(c => Csv(OData.AsString(row[c]), delimiter))));
            }
            return lines.Count == 0 ? "" : string.Join("\n", lines) + "\n";
        }

        private static JsonObject Find(List<JsonObject> instruments, string identifier, string identifierType)
        {
            if (string.IsNullOrEmpty(identifier))
            {
                return null;
            }
            return instruments.FirstOrDefault(i =>
            {
                var identifiers = i["Identifiers"] as JsonObject;
                return identifiers != null && identifiers.Any(p =>
                    string.Equals(p.Key, identifierType, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(OData.AsString(p.Value), identifier, StringComparison.OrdinalIgnoreCase));
            });
        }

        internal static string Csv(string value, char delimiter = ',')
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { delimiter, '"', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }
    }
}
