// Stand-in for the package database of DTF (Microsoft.Deployment.WindowsInstaller: Database, View, Record): tables kept
// in memory, as the package authors them (AddTable), whose views run "SELECT * FROM T [WHERE Col = ?]" and take
// temporary rows (records are 1-based, as in MSI).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum ViewModifyMode { InsertTemporary }

    public class Database
    {
        internal sealed class Table
        {
            public string[] Columns;
            public readonly List<Record> Rows = new List<Record>();
        }

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();

        /// <summary>Adds an empty table with its columns in order, as the package authors it.</summary>
        public void AddTable(string name, params string[] columns) => tables[name] = new Table { Columns = columns };

        public View OpenView(string sql)
        {
            // Only SELECT * with at most one WHERE Col = ? parses in this stub. DTF runs any MSI
            // SQL and throws BadQuerySyntaxException for bad syntax.
            Match m = Regex.Match(sql, @"^\s*select\s+\*\s+from\s+`?(\w+)`?(?:\s+where\s+`?(\w+)`?\s*=\s*\?)?\s*$", RegexOptions.IgnoreCase);
            Table table;
            if (!m.Success || !tables.TryGetValue(m.Groups[1].Value, out table))
            {
                throw new InvalidOperationException("Bad query syntax or unknown table: " + sql);
            }

            int column = m.Groups[2].Success ? Array.IndexOf(table.Columns, m.Groups[2].Value) + 1 : 0;
            if (m.Groups[2].Success && column == 0)
            {
                throw new InvalidOperationException("Unknown column: " + sql);
            }

            return new View(table, column);
        }
    }

    public class View : IDisposable
    {
        readonly Database.Table table;
        readonly int column;
        IEnumerator<Record> rows;

        internal View(Database.Table table, int column)
        {
            this.table = table;
            this.column = column;
        }

        public void Execute(Record executeParams)
        {
            rows = table.Rows.Where(r => column == 0 || Equals(Convert.ToString(r[column]), Convert.ToString(executeParams[1]))).ToList().GetEnumerator();
        }

        public Record Fetch() => rows != null && rows.MoveNext() ? rows.Current : null;

        public void Modify(ViewModifyMode mode, Record record) => table.Rows.Add(record);

        public void Close() => rows = null;

        public void Dispose() => Close();
    }

    public class Record : IDisposable
    {
        readonly object[] fields;

        public Record(int fieldCount) { fields = new object[fieldCount + 1]; }

        public Record(params object[] fields) : this(fields.Length) { fields.CopyTo(this.fields, 1); }

        public object this[int field]
        {
            get { return fields[field]; }
            set { fields[field] = value; }
        }

        public void SetInteger(int field, int value) => fields[field] = value;

        public override string ToString() => string.Join(" ", fields.Skip(1));

        public void Dispose() { }
    }
}
