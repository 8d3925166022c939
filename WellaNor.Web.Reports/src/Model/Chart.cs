using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WellaNor.Web.Reports.Model
{
    /// <summary>
    /// A chart of one query: each column is a series of values over the XVar field. Type is "stacked",
    /// "fullstacked", "pie" or anything else for side-by-side bars.
    /// </summary>
    [Serializable]
    public class Chart : ReportControl
    {
        private List<Column> columns = new List<Column>();

        [XmlAttribute("query")]
        public string Query { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; } = "bar";

        [XmlAttribute("xvar")]
        public string XVar { get; set; }

        [XmlArray("columns"), XmlArrayItem("column")]
        public List<Column> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        [XmlElement("title")]
        public Label Title { get; set; }

        [XmlAttribute("xaxistitle")]
        public string XAxisTitle { get; set; }

        [XmlAttribute("rotated")]
        public bool Rotated { get; set; }

        [XmlAttribute("diagrampaddingleft")]
        public int DiagramPaddingLeft { get; set; }

        /// <summary>
        /// Place in the document map, parts separated by '/'.
        /// </summary>
        [XmlAttribute("bookmark")]
        public string BookMark { get; set; }

        [XmlAttribute("width")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        [XmlAttribute("height")]
        public int Height { get; set; }
    }
}
