// Stand-in for LumenWorks.Framework.IO.Csv.CsvReader: fields are split at the delimiter; a field in quotes may hold
// delimiters, line breaks and quotes written twice (or after the escape character); blank lines and lines that start
// with the comment character are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public enum MissingFieldAction
    {
        ParseError,
        ReplaceByEmpty,
        ReplaceByNull
    }

    [Flags]
    public enum ValueTrimmingOptions
    {
        None = 0,
        UnquotedOnly = 1,
        QuotedOnly = 2
    }

    public class CsvReader : IDisposable
    {
        private readonly TextReader reader;
        private readonly bool hasHeaders;
        private readonly char delimiter, quote, escape, comment;
        private readonly ValueTrimmingOptions trimmingOptions;
        private string[] headers;
        private string[] current;
        private List<string> firstRecord;
        private int fieldCount = -1;

        public CsvReader(TextReader reader, bool hasHeaders)
            : this(reader, hasHeaders, ',', '"', '"', '#', ValueTrimmingOptions.UnquotedOnly)
        {
        }

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter, char quote, char escape, char comment, ValueTrimmingOptions trimmingOptions)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
            this.delimiter = delimiter;
            this.quote = quote;
            this.escape = escape;
            this.comment = comment;
            this.trimmingOptions = trimmingOptions;
            CurrentRecordIndex = -1;
        }

        public MissingFieldAction MissingFieldAction { get; set; }

        public long CurrentRecordIndex { get; private set; }

        /// <summary>
        /// The number of headers, or without headers the number of fields of the first record.
        /// </summary>
        public int FieldCount
        {
            get
            {
                EnsureInitialized();
                return fieldCount;
            }
        }

        public string this[int field]
        {
            get { return current[field]; }
        }

        public string this[string field]
        {
            get
            {
                int index = Array.IndexOf(GetFieldHeaders(), field);
                if (index < 0)
                {
                    throw new ArgumentException("'" + field + "' field header not found.", "field");
                }

                return current[index];
            }
        }

        public string[] GetFieldHeaders()
        {
            EnsureInitialized();
            return headers ?? new string[0];
        }

        public bool ReadNextRecord()
        {
            EnsureInitialized();
            var record = firstRecord ?? ReadRecord();
            firstRecord = null;
            if (record == null)
            {
                return false;
            }

            CurrentRecordIndex++;
            // In this stub a record with more fields than FieldCount is kept whole. LumenWorks
            // raises a parse error for it.
            if (record.Count < fieldCount)
            {
                if (MissingFieldAction == MissingFieldAction.ParseError)
                {
                    // The stub throws InvalidDataException here, where LumenWorks throws
                    // MissingFieldCsvException.
                    throw new InvalidDataException(string.Format("Record {0} has {1} fields; {2} are expected.", CurrentRecordIndex, record.Count, fieldCount));
                }

                while (record.Count < fieldCount)
                {
                    record.Add(MissingFieldAction == MissingFieldAction.ReplaceByEmpty ? string.Empty : null);
                }
            }

            current = record.ToArray();
            return true;
        }

        public void CopyCurrentRecordTo(string[] array)
        {
            Array.Copy(current, array, Math.Min(current.Length, array.Length));
        }

        public void Dispose()
        {
            reader.Dispose();
        }

        private void EnsureInitialized()
        {
            if (fieldCount >= 0)
            {
                return;
            }

            var record = ReadRecord() ?? new List<string>();
            if (hasHeaders)
            {
                headers = record.ToArray();
            }
            else
            {
                firstRecord = record.Count == 0 ? null : record;
            }

            fieldCount = record.Count;
        }

        private List<string> ReadRecord()
        {
            int c;
            while ((c = reader.Peek()) == '\r' || c == '\n' || c == comment)
            {
                if (c == comment)
                {
                    reader.ReadLine();
                }
                else
                {
                    reader.Read();
                }
            }

            if (c < 0)
            {
                return null;
            }

            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false, inQuotes = false;
            while (true)
            {
                c = reader.Read();
                if (inQuotes)
                {
                    if (c < 0)
                    {
                        inQuotes = false;
                    }
                    else if ((c == escape || c == quote) && reader.Peek() == quote)
                    {
                        field.Append((char)reader.Read());
                    }
                    else if (c == quote)
                    {
                        inQuotes = false;
                    }
                    else
                    {
                        field.Append((char)c);
                    }

                    continue;
                }

                if (c == quote && field.Length == 0 && !quoted)
                {
                    quoted = inQuotes = true;
                }
                else if (c == delimiter || c == '\r' || c == '\n' || c < 0)
                {
                    fields.Add(Trim(field.ToString(), quoted));
                    field.Clear();
                    quoted = false;
                    if (c != delimiter)
                    {
                        if (c == '\r' && reader.Peek() == '\n')
                        {
                            reader.Read();
                        }

                        return fields;
                    }
                }
                else
                {
                    field.Append((char)c);
                }
            }
        }

        private string Trim(string value, bool quoted)
        {
            var option = quoted ? ValueTrimmingOptions.QuotedOnly : ValueTrimmingOptions.UnquotedOnly;
            return (trimmingOptions & option) != 0 ? value.Trim() : value;
        }
    }
}
