namespace ValvaTo.Select.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json.Nodes;

    /// <summary>
    /// The one piece of extraction logic of the stand-in, shared by the on-demand extractions
    /// (ExtractApi) and ExtractNow of a schedule: one row per known identifier with
    /// IdentifierType, Identifier and one member per requested field name, the values taken from
    /// the instrument's (or legal entity's) "Fields" in data.json tables.instruments.
    /// </summary>
    public static class ExtractionRows
    {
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
            var columns = new List<string> { "IdentifierType", "Identifier" };
            columns.AddRange((fieldNames ?? Enumerable.Empty<string>()).Where(f => !string.IsNullOrEmpty(f)));
            var lines = new List<string> { string.Join(",", columns.Select(Csv)) };
            foreach (var row in rows)
            {
                lines.Add(string.Join(",", columns.Select(c => Csv(OData.AsString(row[c])))));
            }
            return string.Join("\n", lines) + "\n";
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

        internal static string Csv(string value)
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }
    }
}
