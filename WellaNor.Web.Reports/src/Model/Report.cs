/*
 * Holds a report definition that is deserialized from an XML template, together with layout
 * constants and lists of styles, queries, filters, grids, charts and subreports. GetReportTemplate
 * reads a template and then fills every grid column, and every group column, from the data
 * dictionary. Width is worked out from the widest grid the first time it is read while unset, and
 * the result is kept.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using System.Web;
using WellaNor.Web.Reports.Data;
using System.Drawing.Printing;
using WellaNor.Web.Reports.ReportEngine;

namespace WellaNor.Web.Reports.Model
{
    [Serializable, XmlRoot("report")]
    public class Report : ReportControl
    {
        public const int REPORT_NORMAL_WIDTH = 850;
        public const int REPORT_LANDSCAPE_WIDTH = 1100;
        public const int REPORT_TABLE_HEADER_HEIGHT = 43;
        public const int REPORT_TABLE_COLUMN_WIDTH = 70;
        public const int REPORT_TABLE_ROW_HEIGHT = 24;
        public const int REPORT_CHART_WIDTH = 340;
        public const int REPORT_CHART_HEIGHT = 250;
        public const int REPORT_CHART_GAP = 10;
        public const int REPORT_TITLE_HEIGHT = 30;
        public const int REPORT_DESCRIPTION_HEIGHT = 10;
        public const int REPORT_MARGIN_HORZ = 75;
        public const int REPORT_MARGIN_VERT = 50;
        public const int REPORT_MULTDATAROW_GAP = 10;

        private List<StyleDef> styles = new List<StyleDef>();
        private List<Query> queries = new List<Query>();
        private List<Filter> filters = new List<Filter>();
        private List<Grid> grids = new List<Grid>();
        private List<Chart> charts = new List<Chart>();
        private List<SubReport> subreports = new List<SubReport>();
        /// <summary>
        /// Default page margins are 75 on the left and right and 50 on the top and bottom, taken
        /// from the margin constants.
        /// </summary>
        private Margins margins = new Margins(REPORT_MARGIN_HORZ, REPORT_MARGIN_HORZ, REPORT_MARGIN_VERT, REPORT_MARGIN_VERT);

        [XmlAttribute("stylesheet")]
        public string StyleSheet { get; set; }

        [XmlElement("title")]
        public Label Title { get; set; }

        [XmlElement("description")]
        public Description Description { get; set; }

        [XmlAttribute("filterstyle")]
        public string FilterStyle { get; set; }

        [XmlArray(ElementName="styles"),XmlArrayItem("style")]
        public List<StyleDef> Styles
        {
            get { return styles; }
            set { styles = value; }
        }

        [XmlArray(ElementName = "queries"), XmlArrayItem("query")]
        public List<Query> Queries
        {
            get { return queries; }
            set { queries = value; }
        }

        /// <summary>
        /// Get a query from a name
        /// </summary>
        /// <param name="queryName">query name</param>
        public Query GetQueryByName(string queryName)
        {
            foreach (Query qry in queries)
            {
                // The match is case-sensitive and the first matching query wins, so a duplicate
                // name shadows later entries. A null queryName throws here rather than returning
                // null.
                if (queryName.Equals(qry.Name))
                {
                    return qry;
                }
            }
            // Null means no query has that name; callers must check for it.
            return null;
        }

        [XmlArray(ElementName = "filters"), XmlArrayItem("filter")]
        public List<Filter> Filters
        {
            get { return filters; }
            set { filters = value; }
        }

        [XmlArray(ElementName = "grids"), XmlArrayItem("grid")]
        public List<Grid> Grids
        {
            get { return grids; }
            set { grids = value; }
        }

        [XmlArray(ElementName = "charts"), XmlArrayItem("chart")]
        public List<Chart> Charts
        {
            get { return charts; }
            set { charts = value; }
        }

        [XmlArray(ElementName = "subreports"), XmlArrayItem("subreport")]
        public List<SubReport> SubReports
        {
            get { return subreports; }
            set { subreports = value; }
        }

        public Margins RptMargins
        {
            get { return margins; }
            set { margins = value; }
        }

        [XmlAttribute("width")]
        public int Width
        {
            get
            {
                // A width of zero or less counts as unset. Each grid's width is the sum of its
                // column widths, and the widest grid picks 700 or 950. For example, grids of
                // 3×70=210 and 400+400=800 give a maximum of 800, so the width is 950. With no
                // grids the maximum stays 0, giving 700.
                if (width <= 0)
                {
                    int maxWidth = 0;
                    foreach (Grid grid in Grids)
                    {
                        int gridWidth = 0;
                        foreach (Column col in grid.Columns)
                        {
                            gridWidth += col.Width;
                        }
                        maxWidth = Math.Max(maxWidth, gridWidth);
                    }
                    if (maxWidth < 700)
                    {
                        // The computed value is stored, so grids or columns changed later do not
                        // affect it unless width is set back to zero or below.
                        width = 700;
                    }
                    else
                    {
                        width = 950;
                    }
                }
                return width;
            }
            set
            {
                this.width = value;
            }
        }

        public void AddQuery(Query qry)
        {
            // No name check is made, so an added query that repeats an existing name is never
            // returned by GetQueryByName.
            queries.Add(qry);
        }

        public void AddStyle(StyleDef style)
        {
            styles.Add(style);
        }

        public static Report GetReportTemplate(string template)
        {
            Report report = ReportTemplateReader.ReadReportTemplate(template);
            // This must run after reading so each column carries its dictionary definition before
            // the report is used.
            report.FixDictionary();
            return report;
        }

        private void FixDictionary()
        {
            foreach (Grid grid in this.Grids)
            {
                foreach (Column col in grid.Columns)
                {
                    // The lookup is keyed by both the column's BoundTo and the owning grid's name,
                    // so the same binding can resolve differently per grid.
                    ColDef colDef = DataDictionary.GetColDef(col.BoundTo, grid.Name);
                    col.CopyColDef(colDef);
                }
                // A grouping is optional; group columns get the same dictionary lookup as ordinary
                // columns.
                if (grid.Group != null)
                {
                    foreach( Column col in grid.Group.Columns)
                    {
                        ColDef colDef = DataDictionary.GetColDef(col.BoundTo,grid.Name);
                        col.CopyColDef(colDef);
                    }
                }
            }
        }
    }
}
