/*
 * Describes a report grid as objects read from XML: its query, title, columns, optional group and
 * styles. The renderer calls GetGroupKeyColumn and GetGroupColumns to get group columns without
 * null checks. It calls Column.CopyColDef to merge each column with its data dictionary entry,
 * with template values winning and a standard width as the last fallback.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WellaNor.Web.Reports.Data;

namespace WellaNor.Web.Reports.Model
{
    /// <summary>
    /// A table of one query's rows. Its optional group breaks the rows on the group's first column (the key).
    /// </summary>
    [Serializable]
    public class Grid : ReportControl
    {
        /// <summary>
        /// Starts as an empty list, so a grid built in code without columns has an empty list
        /// rather than null.
        /// </summary>
        private List<Column> columns = new List<Column>();

        [XmlAttribute("query")]
        public string Query { get; set; }

        [XmlElement("title")]
        public Label Title { get; set; }

        [XmlArray("columns"), XmlArrayItem("column")]
        public List<Column> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        [XmlElement("group")]
        public Group Group { get; set; }

        /// <summary>
        /// Initializers like this one supply the default when the attribute is absent, because a
        /// missing attribute leaves the property untouched.
        /// </summary>
        [XmlAttribute("header")]
        public bool Header { get; set; } = true;

        [XmlAttribute("singlecolumn")]
        public bool SingleColumn { get; set; }

        /// <summary>
        /// Records shown side by side in one table row.
        /// </summary>
        [XmlAttribute("datarowsintablerow")]
        public int DataRowsInTableRow { get; set; } = 1;

        [XmlAttribute("headerstyle")]
        public string HeaderStyle { get; set; }

        [XmlAttribute("mainstyle")]
        public string MainStyle { get; set; }

        [XmlAttribute("tablestyle")]
        public string TableStyle { get; set; }

        [XmlAttribute("evenrowstyle")]
        public string EvenRowStyle { get; set; }

        [XmlAttribute("oddrowstyle")]
        public string OddRowStyle { get; set; }

        public Column GetGroupKeyColumn()
        {
            // Null when there is no group or the group has no columns. Example: a group with
            // columns [Region, Sales] gives Region as the key.
            return Group == null || Group.Columns.Count == 0 ? null : Group.Columns[0];
        }

        public List<Column> GetGroupColumns()
        {
            // Returns the group's own list, not a copy, so a caller's changes alter the group.
            // With no group it returns a fresh empty list each call.
            return Group == null ? new List<Column>() : Group.Columns;
        }
    }

    [Serializable]
    public class Group
    {
        private List<Column> columns = new List<Column>();

        [XmlArray("columns"), XmlArrayItem("column")]
        public List<Column> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        [XmlAttribute("style")]
        public string Style { get; set; }

        [XmlAttribute("headerstyle")]
        public string HeaderStyle { get; set; }

        [XmlAttribute("footerstyle")]
        public string FooterStyle { get; set; }
    }

    [Serializable]
    public class Column
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("boundto")]
        public string BoundTo { get; set; }

        [XmlAttribute("label")]
        public string Label { get; set; }

        [XmlAttribute("labelgroup")]
        public string LabelGroup { get; set; }

        /// <summary>
        /// 0 when the attribute is absent; CopyColDef treats 0 or less as unset.
        /// </summary>
        [XmlAttribute("width")]
        public int Width { get; set; }

        /// <summary>
        /// Header row of the column, from 0.
        /// </summary>
        [XmlAttribute("row")]
        public int Row { get; set; }

        /// <summary>
        /// A composite format such as "{0:N2}".
        /// </summary>
        [XmlAttribute("format")]
        public string Format { get; set; }

        /// <summary>
        /// A plain flag; this type does no summing itself.
        /// </summary>
        [XmlAttribute("total")]
        public bool Total { get; set; }

        [XmlAttribute("utc")]
        public bool Utc { get; set; }

        /// <summary>
        /// Fills what the template leaves unset from the data dictionary; a width still unset becomes the
        /// standard column width.
        /// </summary>
        public void CopyColDef(ColDef colDef)
        {
            // A null colDef skips the merge, but the width fallback below still runs.
            if (colDef != null)
            {
                // Template values win: a template Label "Qty" with a dictionary Label "Quantity"
                // stays "Qty".
                if (string.IsNullOrEmpty(Label)) Label = colDef.Label;
                if (Width <= 0) Width = colDef.Width;
                if (string.IsNullOrEmpty(Format)) Format = colDef.Format;
                // OR-ed, so true in either the template or the dictionary gives true. A template
                // cannot turn off a dictionary's true.
                Utc |= colDef.Utc;
            }
            // Example: template width 0 and dictionary width 0 leave Width at 0 here, so it
            // becomes Report.REPORT_TABLE_COLUMN_WIDTH.
            if (Width <= 0) Width = Report.REPORT_TABLE_COLUMN_WIDTH;
        }
    }
}
