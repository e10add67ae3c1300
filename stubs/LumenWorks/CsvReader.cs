// Stand-in for LumenWorks.Framework.IO.Csv (CsvReader, MissingFieldAction) from the LumenWorks CSV reader:
// only the members the program calls. The parsing is handed on to CsvHelper's CsvParser: comma separated,
// '"' quotes, '#' comment lines, blank lines skipped, spaces around fields trimmed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;

namespace LumenWorks.Framework.IO.Csv
{
    public enum MissingFieldAction
    {
        ParseError,
        ReplaceByEmpty
    }

    public class CsvReader : IDisposable
    {
        private readonly CsvParser parser;
        private readonly bool hasHeaders;
        private string[] headers;
        private readonly Dictionary<string, int> headerIndexes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            CsvConfiguration configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                AllowComments = true,
                Comment = '#',
                IgnoreBlankLines = true,
                TrimOptions = TrimOptions.Trim,
                BadDataFound = null
            };
            parser = new CsvParser(reader, configuration);
            this.hasHeaders = hasHeaders;
        }

        public MissingFieldAction MissingFieldAction { get; set; }

        public string[] GetFieldHeaders()
        {
            if (headers == null)
            {
                headers = new string[0];
                if (hasHeaders && parser.Read())
                {
                    headers = parser.Record;
                    for (int i = 0; i < headers.Length; i++)
                    {
                        if (!headerIndexes.ContainsKey(headers[i]))
                        {
                            headerIndexes.Add(headers[i], i);
                        }
                    }
                }
            }
            return (string[])headers.Clone();
        }

        public bool ReadNextRecord()
        {
            GetFieldHeaders();
            return parser.Read();
        }

        public string this[string field]
        {
            get
            {
                int index;
                if (field == null || !headerIndexes.TryGetValue(field, out index))
                {
                    throw new ArgumentException("'" + field + "' field header not found.", "field");
                }
                string[] record = parser.Record;
                if (record == null || index >= record.Length)
                {
                    if (MissingFieldAction == MissingFieldAction.ReplaceByEmpty)
                    {
                        return string.Empty;
                    }
                    throw new InvalidDataException("The record has no field " + index + ".");
                }
                return record[index];
            }
        }

        public void Dispose()
        {
            parser.Dispose();
        }
    }
}
