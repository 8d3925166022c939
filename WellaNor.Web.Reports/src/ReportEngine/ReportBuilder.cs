/*
 * Builds a DevExpress XtraReport from a Report definition and from query results held in
 * SqlDataFetcher objects keyed by query name. The constructor stores both inputs and then runs
 * InitializeComponent, which lays out the whole report in a fixed order: styles, the title and
 * description in the report header, a filter table for the first query's parameters, the grids,
 * the charts and the page footer. The order matters for two reasons. Charts start below the report
 * header content as it stands when they are placed, and AlignTo lookups only find grids or charts
 * that were built earlier. Grids outside the Detail section become static tables whose text is
 * copied from the data now. Detail grids become data-bound DetailReportBands with optional group
 * headers and footers. String parsers turn style definitions into colors, fonts, borders and
 * alignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Drawing;
using DevExpress.XtraReports.UI;
using WellaNor.Web.Reports.Model;
using System.Data;
using WellaNor.Web.Reports.Data;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Configuration;
using System.ComponentModel;
using DevExpress.XtraCharts;
using Image = System.Drawing.Image;
using System.Data.Common;


namespace WellaNor.Web.Reports.ReportEngine
{

    /// <summary>
    /// Builds a report from a report template definition.
    /// </summary>
    public class ReportBuilder : XtraReport
    {
        
        /// <summary>
        /// These bands are created in InitializeComponent and added to Bands at its end, and
        /// AddControl routes section-placed grids, charts and subreports into them by SectionType.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRLabel headerLabel;
        private XRPictureBox xrPictureBoxLogo;
        /// <summary>
        /// Each intermediate segment of a bookmark path gets one hidden label here. The key is the
        /// parent label's Bookmark followed by the segment, so charts that share a path prefix hang
        /// under the same parent node instead of creating duplicates.
        /// </summary>
        readonly Dictionary<string, XRControl> bookMarkControls=new Dictionary<string,XRControl>();
        /// <summary>
        /// Holds one XRControlStyle per StyleDef name and is filled before any grid or chart is
        /// built. Chart titles read their font from here, and the Dictionary indexer throws
        /// KeyNotFoundException for a title style that was never defined.
        /// </summary>
        readonly Dictionary<string, XRControlStyle> styles = new Dictionary<string, XRControlStyle>();
        /// <summary>
        /// Each grid and chart fetches its data by its Query name through this map. The indexer
        /// throws KeyNotFoundException when a referenced query produced no fetcher.
        /// </summary>
        readonly Dictionary<string, SqlDataFetcher> fetchers;
        /// <summary>
        /// Takes the first query's name when it is still empty during layout. That query's fetcher
        /// supplies the parameters shown in the filter criteria table.
        /// </summary>
        private string masterDataSetName;
        /// <summary>
        /// Grids built by AddGridToSection and all charts are registered here by name so that later
        /// items can position themselves with AlignTo. Section grids are built before charts, and
        /// within each list earlier items come first, so an AlignTo target must appear earlier in
        /// that order.
        /// </summary>
        readonly Dictionary<string, XRControl> allControls = new Dictionary<string, XRControl>();
        /// <summary>
        /// Tracks every DataColumn whose DateTime values have already been shifted to local time.
        /// Without it, a column used by several grids, or by a group header and the main table,
        /// would be shifted once per use.
        /// </summary>
        private readonly HashSet<DataColumn> localTimeColumns = new HashSet<DataColumn>();
        /// <summary>
        /// Set by AddBookMark as soon as any non-empty bookmark is applied, even one with no '/'
        /// parent segments.
        /// </summary>
        private bool hasBookmarks;
        readonly Report reportdef;
        private bool setDetailDataSet = false;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        protected System.ComponentModel.IContainer components;

        /// <summary>
        /// This becomes meaningful only after construction, because charts receive their bookmarks
        /// during InitializeComponent.
        /// </summary>
        public bool HasBookmarks
        {
            get
            {
                return hasBookmarks;
            }
        }

        public Report ReportDef
        {
            get
            {
                return reportdef;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportBuilder"/> class.
        /// </summary>
        /// <param name="reportdef">Report</param>
        /// <param name="fetchers">The fetchers.</param>
        public ReportBuilder(Report reportdef, Dictionary<string, SqlDataFetcher> fetchers)
        {
            // Both fields must be assigned before InitializeComponent runs, because every layout
            // step reads reportdef and looks up fetchers.
            this.reportdef = reportdef;
            this.fetchers = fetchers;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the type named by className from the assembly named "App_code" and unwraps the
        /// returned ObjectHandle. The cast throws InvalidCastException if the created object is not
        /// a VmpsReport.
        /// </summary>
        public static XtraReport CreateReportByClassName(string className)
        {
            object o = Activator.CreateInstance("App_code", className).Unwrap();
            return (VmpsReport)o;
        }
        /// <summary>
        /// Creates the report by template name.
        /// </summary>
        /// <returns></returns>
        public static ReportBuilder CreateReportByTemplateName(string templateName, Dictionary<string, ParamValue> parameters)
        {

            // The returned builder is fully laid out when the constructor returns, because
            // SqlDataFetcher.GetData runs the template's queries with the given parameters before
            // the builder exists.
            Report report = Report.GetReportTemplate(templateName);
            // Picks the connection string by position in the configured collection rather than by
            // name, so the order of entries in configuration decides which database every query
            // runs against.
            string connectionString = ConfigurationManager.ConnectionStrings[1].ToString();
            Dictionary<string, SqlDataFetcher> map = SqlDataFetcher.GetData(connectionString, report.Queries, parameters);
            return new ReportBuilder(report, map);
        }

        /// <summary>
        /// Fills the caller's DataSet over a connection that the using block disposes.
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again, so no explicit
        /// Open is needed. The returned object is the same instance that was passed in.
        /// </summary>
        private static DataSet SelectRows(DataSet dataset, string connectionString,
                                 string queryString)
        {
            using (SqlConnection connection =
                       new SqlConnection(connectionString)) {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(
                    queryString, connection);
                adapter.Fill(dataset);
                return dataset;
            }
        }
        /// <summary>
        /// Initializes the report
        /// </summary>
        private void InitializeComponent()
        {
            if (reportdef.Width > 850)
                Landscape = true;
            Margins = reportdef.RptMargins;
            // Detail
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            // PageHeader
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            // PageFooter
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            // ReportHeader
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            if (string.IsNullOrEmpty(this.masterDataSetName) && reportdef.Queries.Count > 0)
            {
                masterDataSetName = reportdef.Queries[0].Name;
            }
            var xrStyles = new List<XRControlStyle>();
            foreach (var style in reportdef.Styles)
            {
                XRControlStyle xrStyle = getReportStyle(style);
                xrStyles.Add(xrStyle);
                styles[style.Name] = xrStyle;
            }
            headerLabel = new XRLabel();
            if(reportdef.Title != null)
            {
                if (string.IsNullOrEmpty(reportdef.Title.Style))
                {
                    headerLabel.Font = new Font("Times New Roman", 22.0F, FontStyle.Bold);
                }
                else
                {
                    headerLabel.StyleName = reportdef.Title.Style;
                }
            }
            if (reportdef.Title != null)
            {
                headerLabel.Padding = Padding2px();
                headerLabel.Size = new Size(reportdef.Width, 30);
                headerLabel.Location = new System.Drawing.Point(0, 0);
                headerLabel.Name = "headerLabel";
                headerLabel.Text = reportdef.Title.Text;
                this.ReportHeader.Controls.AddRange(new XRControl[] { headerLabel});
                this.ReportHeader.Name = "ReportHeader";
                Name = "Contents";
            }
            if (reportdef.Description!=null)
            {
                XRLabel description = new XRLabel();
                description.Padding = Padding2px();
                description.Size = new Size(reportdef.Width, 10);
                description.Location = new Point(0, headerLabel.Height + headerLabel.Location.Y);
                description.Text = reportdef.Description.Text;

                if (string.IsNullOrEmpty(reportdef.Description.Style))
                {
                    description.Font = new Font("Times New Roman", 6.0F, FontStyle.Regular);
                }
                else
                {
                    description.StyleName = reportdef.Description.Style;
                }
                this.ReportHeader.Controls.Add(description);
            }
            if (reportdef.Grids.Count >= 0 && this.masterDataSetName != null)
            {
                SqlDataFetcher fetcher = this.fetchers[this.masterDataSetName];
                this.AddQueryParamTable(fetcher.Query);
            }

            this.addGrids(reportdef);
            this.addCharts(reportdef);

            XRPageInfo pageInfo = new XRPageInfo();
            pageInfo.Format = "Page {0} of {1}";
            pageInfo.Location = new System.Drawing.Point(500, 8);
            pageInfo.TextAlignment = TextAlignment.MiddleRight;
            pageInfo.Name = "pageInfo";
            pageInfo.Padding = Padding2px();

            XRPageInfo dateInfo = new XRPageInfo();
            dateInfo.Format = "As of {0:g}";
            dateInfo.Location = new System.Drawing.Point(200, 8);
            dateInfo.Name = "dateInfo";
            dateInfo.Padding = Padding2px();
            dateInfo.Size = new System.Drawing.Size(400, 30);
            dateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;

            
            InitPictureLogo();

            // PageFooter
            this.PageFooter.Controls.AddRange(new XRControl[] { dateInfo, pageInfo });
            // ReportHeader
            int maxheight = 50;

            foreach (XRControl cntrl in this.ReportHeader.Controls)
            {
                maxheight = Math.Max(maxheight, cntrl.Top + cntrl.Height);
            }
            this.ReportHeader.Height = maxheight + 10; ;

            // Detail
            this.Detail.Name = "Detail";
            this.Detail.Height = 25;
            this.Detail.Padding = NoPadding();
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // PageHeader
            this.PageHeader.Height = 10;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = NoPadding();
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // PageFooter
            this.PageFooter.Height = 40;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = NoPadding();
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // Bands
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
                                            this.PageHeader});

            if (xrStyles.Count > 0) {
                this.StyleSheet.AddRange(xrStyles.ToArray());
                
            }
        }

        void InitPictureLogo()
        {
        
        }

        /// <summary>
        /// Builds the table shown at the top of each group and returns null when the grid has no
        /// group key column. On null, addGrids puts only the column header into the band and
        /// repeats it on every page. With one group column the table is a single data row bound to
        /// the key. With several, it has an optional label-group row, a caption row and a data row.
        /// The band's GroupFields is also set here, so this call both draws the header and defines
        /// how detail rows are grouped.
        /// </summary>
        private XRTable AddGroupHeader(Grid grid, Report report, GroupHeaderBand groupHeader)
        {
            Column groupKeyColumn = grid.GetGroupKeyColumn();
            if (groupKeyColumn == null)
            {
                return null;
            }
            
            XRTable groupTable = new XRTable();
            groupTable.BeginInit();
            groupTable.Location = new System.Drawing.Point(0, 0);
            groupTable.Name = grid.Name + "GroupTable";
            groupTable.StyleName = grid.Group.HeaderStyle;
            XRTableRow groupRow = new DevExpress.XtraReports.UI.XRTableRow();
            groupRow.Name = grid.Name + "GroupRow";
            groupRow.ParentStyleUsing.UseFont = false;

            List<Column> groupColumns = grid.GetGroupColumns();
            // Like every fetcher lookup, this throws KeyNotFoundException if grid.Query has no
            // fetcher.
            SqlDataFetcher fetcher = fetchers[grid.Query];
            DataSet dataSet = fetcher.DataSet;
            int startLocation = 0;
            List<XRControl> cellList = new List<XRControl>();
            List<XRLabel> labelList = new List<XRLabel>();

                // Counts the table rows so the height can be derived as rows × 24: 1 for a single
                // key, 2 for captions plus values, and 3 when a label-group row is added. For
                // example, three rows give a height of 72.
                int rows = 1;

                if (groupColumns.Count == 1)
                {
                    XRTableCell cell;

                    // The single-column case shows only the bound key value and has no caption row
                    // above it.
                    cell = GetTableDataCell(startLocation, dataSet, groupKeyColumn);
                    labelList.Add(cell);

                    groupRow.StyleName = grid.Group.Style;
                    groupRow.Cells.AddRange(labelList.ToArray());
                    groupTable.Rows.AddRange(new XRTableRow[] { groupRow });
                    
                    
                }
                else
                {
                    // A spanning label-group row is added only if at least one group column names
                    // a LabelGroup.
                    bool hasLabelGroup = false;
                    rows = 2;
                    foreach (Column column in groupColumns)
                    {
                        if (!string.IsNullOrEmpty(column.LabelGroup))
                        {
                            hasLabelGroup = true;
                            break;
                        }
                    }
                    if (hasLabelGroup)
                    {
                        rows = 3;
                        groupRow = new XRTableRow();
                        startLocation = 0;

                        Dictionary<string, XRTableCell> labelGroupNames = new Dictionary<string, XRTableCell>();
                        foreach (Column column in groupColumns)
                        {
                            // The first column of a LabelGroup creates its cell, and later columns
                            // of the same group widen that cell. For example, A(group "X", 50),
                            // B(group "X", 30) and C(no group, 40) yield a cell "X" of width 80 at
                            // 0 and a blank cell of width 40 at 80.
                            if (!string.IsNullOrEmpty(column.LabelGroup) && labelGroupNames.ContainsKey(column.LabelGroup))
                            {
                                XRTableCell cell = labelGroupNames[column.LabelGroup];
                                cell.Width += column.Width;
                            }
                            else
                            {
                                XRTableCell myHeaderRow = new XRTableCell();
                                myHeaderRow.Location = new System.Drawing.Point(startLocation, 0);
                                myHeaderRow.Padding = Padding2px();
                                myHeaderRow.TextAlignment = TextAlignment.MiddleCenter;
                                myHeaderRow.SizeF = new System.Drawing.SizeF(column.Width, 10F);
                                if (string.IsNullOrEmpty(column.LabelGroup))
                                {
                                    myHeaderRow.Text = "";
                                }
                                else
                                {
                                    myHeaderRow.Text = column.LabelGroup;
                                    labelGroupNames[column.LabelGroup] = myHeaderRow;
                                }
                                groupRow.Cells.Add(myHeaderRow);
                            }
                            // The position advances for merged columns too, so the next new cell
                            // starts after the full span of the group.
                            startLocation += column.Width;
                        }
                        groupTable.Rows.Add(groupRow);
                    }



                    // The caption row uses the same column order and widths as the data row below
                    // it, so each label sits above its value.
                    groupRow = new XRTableRow();
                    startLocation = 0;
                    foreach (Column item in groupColumns)
                    {
                        var headerCell = GetTableHeaderCell(startLocation, item);
                        startLocation += item.Width;
                        groupRow.Cells.Add(headerCell);
                    }
                    groupTable.Rows.Add(groupRow);

                    groupRow = new XRTableRow();
                    startLocation = 0;
                    foreach (Column column in groupColumns)
                    {
                        XRTableCell cell = GetTableDataCell(startLocation, dataSet, column);
                        startLocation += column.Width;
                        groupRow.Cells.Add(cell);
                    }

                    groupRow.StyleName = grid.Group.Style;
                    groupTable.Rows.Add(groupRow);
                }
            // The width is the full report width and is not reduced by the 20-unit group indent
            // that the other tables use.
            groupTable.Size = new System.Drawing.Size(reportdef.Width, rows * 24);
            // Groups the detail rows by the key column's BoundTo field, so a new group header
            // prints whenever that field's value changes.
            groupHeader.GroupFields.AddRange(new GroupField[] { 
                 new GroupField(groupKeyColumn.BoundTo)
            });
            // Keeps the group header content from splitting across a page break.
            groupHeader.KeepTogether = true;
            groupTable.EndInit();
            return groupTable;
        }

       
        /// <summary>
        /// Builds one footer row that spans all grid columns, not only the group columns. Columns
        /// marked Total get a bound cell with a per-group summary. Every other column gets a blank
        /// cell of the same width, so totals line up under their detail columns. Returns null when
        /// there is no group key or no Total column, and addGrids then leaves the footer band at
        /// height 0.
        /// </summary>
        private XRTable AddGroupFooter(Grid grid, Report report, int reportWidth)
        {
            Column groupKeyColumn = grid.GetGroupKeyColumn();
            if (groupKeyColumn == null)
            {
                return null;
            }
            
            XRTable groupTable = new XRTable();
            groupTable.BeginInit();
            SetNoParentStyleUsing(groupTable);
            groupTable.Location = new System.Drawing.Point(0, 0);
            groupTable.Name = grid.Name + "GroupFooterTable";
            groupTable.SizeF = new System.Drawing.SizeF(reportWidth, 24);
            groupTable.StyleName = grid.Group.FooterStyle;
            XRTableRow groupRow = new DevExpress.XtraReports.UI.XRTableRow();
            groupRow.Name = grid.Name + "GroupFooterRow";
            groupRow.ParentStyleUsing.UseFont = false;

            List<Column> groupColumns = grid.GetGroupColumns();
            SqlDataFetcher fetcher = fetchers[grid.Query];
            DataSet dataSet = fetcher.DataSet;
            int startLocation = 0;
            List<XRLabel> labelList = new List<XRLabel>();
            bool addGroupFooter=false;
            foreach (Column column in grid.Columns)
            {
                XRTableCell cell;
                if (column.Total)
                {
                        cell = GetTableDataCell(startLocation, dataSet, column);
                        XRSummary summary = new XRSummary();
                        // Without a column format, the summary keeps the library's default
                        // formatting.
                        if (!string.IsNullOrEmpty(column.Format))
                            summary.FormatString = column.Format;
                        // Group scope resets the summary at each group, so each footer shows only
                        // its own group's total.
                        summary.Running = SummaryRunning.Group;
                        cell.Summary = summary;
                        addGroupFooter = true;
                }
                else
                {
                    cell = new XRTableCell();
                    cell.Location = new System.Drawing.Point(startLocation, 0);
                    cell.Padding = Padding2px();
                    cell.SizeF = new System.Drawing.SizeF(column.Width, 10F);
                }
                // Footer cells advance by the same widths, in the same order, as the main table's
                // cells, which keeps each total under its column.
                startLocation += column.Width;
                labelList.Add(cell);
            }
            if (!addGroupFooter)
                return null;

            groupRow.Cells.AddRange(labelList.ToArray());
            groupTable.Rows.AddRange(new XRTableRow[] { groupRow });

            groupTable.EndInit();
            return groupTable;
        }


        /// <summary>
        /// Adds a fixed 10-unit spacer between repeated column blocks when a grid packs several
        /// data records into one table row. Callers must add 10 to their running position after
        /// calling it to stay aligned.
        /// </summary>
        private static void AddMultiDataRowGapCell(int startLocation, XRTableRow xrTableRow)
        {
            XRTableCell gapCell = new XRTableCell();
            gapCell.Location = new System.Drawing.Point(startLocation, 0);
            gapCell.SizeF = new System.Drawing.SizeF(10F, 10F);
            xrTableRow.Cells.Add(gapCell);
        }

        /// <summary>
        /// Adds the grids.
        /// </summary>
        /// <param name="report">The report to use for the columns.</param>
        private void addGrids(Report report)
        {
            // Each grid outside the Detail section becomes a static table through
            // AddGridToSection. A Detail grid becomes a DetailReportBand bound to its fetcher's
            // DataSet, which repeats its detail row once per data row. Its group header holds the
            // optional group table and the column header, and its group footer holds the totals.
            foreach (Grid grid in reportdef.Grids) {
                if (grid.Section != SectionType.Detail)
                {
                    AddGridToSection(grid);
                }
                else {
                DetailReportBand detailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();

                detailReportBand.Name = grid.Name + "ReportBand";
                detailReportBand.Padding = NoPadding();
                SqlDataFetcher fetcher = fetchers[grid.Query];
                detailReportBand.DataAdapter = fetcher.DataAdapter;
                // DataMember names the table inside the DataSet, so the fetcher's DataSet needs a
                // table named after the grid's query for the band to find its rows.
                detailReportBand.DataMember = grid.Query;
                detailReportBand.DataSource = fetcher.DataSet;

                DataSet dataSet = fetcher.DataSet;

                    DetailBand detailBand = new DevExpress.XtraReports.UI.DetailBand();
                detailBand.Height = 25;
                detailBand.Name = grid.Name + "Detail";
                detailBand.Padding = NoPadding();
                    
                GroupHeaderBand groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
                GroupFooterBand groupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
                // Header and footer bands start at zero height so that they take no space unless
                // content is added below.
                groupHeaderBand.Height = 0;
                groupHeaderBand.Name = grid.Name + "GroupHeader";
                groupHeaderBand.Padding = NoPadding();
                groupFooterBand.Height = 0;
                groupFooterBand.Name = grid.Name + "GroupFooter";
                groupFooterBand.Padding = NoPadding();    


                XRTable groupTable = this.AddGroupHeader(grid, report, groupHeaderBand);
                int startLocation = 0;
                int groupWidth = 0;
                // When grouping is active, the header, main and footer tables move right by 20 and
                // shrink by 20, while the group table stays at 0. For example, a report width of
                // 800 gives tables of width 780 at x = 20.
                if (groupTable!=null)
                    groupWidth = 20;

                int TOTAL_WIDTH = reportdef.Width-groupWidth;
                List<XRControl> cells = new List<XRControl>();
                XRTable headerTable = new XRTable();
                headerTable.BeginInit();
                if (string.IsNullOrEmpty(grid.HeaderStyle))
                {
                    SetDefaultTableHeader(headerTable);
                }
                else
                {
                    headerTable.StyleName = grid.HeaderStyle; 
                }
                SetNoParentStyleUsing(headerTable);
                headerTable.Location = new System.Drawing.Point(groupWidth, 0);
                headerTable.Name = grid.Name + "HeaderTable";
                headerTable.SizeF = new System.Drawing.SizeF(TOTAL_WIDTH, 24F);
                XRTableRow xrHeaderRow = new XRTableRow();
                xrHeaderRow.Name = grid.Name + "HeaderRow";
                xrHeaderRow.ParentStyleUsing.UseFont = false;
                // Appends the title row, an optional label-group row and one caption row per
                // Column.Row index to the header table.
                CreateGridHeader(headerTable, grid);
                
                headerTable.EndInit();
                if (groupTable != null)
                {
                    groupHeaderBand.Height = groupTable.Size.Height;
                    // The band takes the group table's height. The column header is placed one
                    // unit below the group table so the two do not overlap.
                    headerTable.Location = new System.Drawing.Point(groupWidth, groupTable.Size.Height + 1);
                    groupHeaderBand.Controls.AddRange(new XRControl[] { 
                        groupTable, 
                        headerTable 
                });
                }
                else
                {
                    groupHeaderBand.Controls.AddRange(new XRControl[] { 
                    headerTable 
                    });
                    // Without a group, the column header repeats on every page. With a group, it
                    // prints once per group under the group table instead.
                    groupHeaderBand.RepeatEveryPage = true;
                }

                startLocation = 0;
                XRTable xrTable = new DevExpress.XtraReports.UI.XRTable();
                xrTable.BeginInit();
                // Without MainStyle, data rows get black left, right and bottom borders only.
                if (grid.MainStyle != null && grid.MainStyle.Length != 0)
                {
                    xrTable.StyleName = grid.MainStyle; 
                }
                else
                {
                    xrTable.BorderColor = System.Drawing.Color.Black;
                    xrTable.BorderWidth = 1; ;
                    xrTable.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                }
                SetNoParentStyleUsing(xrTable);
                xrTable.Location = new System.Drawing.Point(groupWidth, 0);
                xrTable.Name = grid.Name + "MainTable";
                xrTable.SizeF = new System.Drawing.SizeF(TOTAL_WIDTH, 24F);
                XRTableRow xrRow = new DevExpress.XtraReports.UI.XRTableRow();
                xrRow.Name = grid.Name + "MainTableRow";
                // The even and odd style names on this single template row are applied in turn to
                // the rendered data rows.
                if (grid.EvenRowStyle != null && grid.EvenRowStyle.Length > 0)
                {
                    xrRow.EvenStyleName = grid.EvenRowStyle;
                }
                if (grid.OddRowStyle != null && grid.OddRowStyle.Length > 0)
                {
                    xrRow.OddStyleName = grid.OddRowStyle;
                }
                
                // Each column yields one bound cell, left to right. GetTableDataCell may also
                // convert Utc columns in the shared DataSet at this point.
                foreach (Column item in grid.Columns)
                {
                    XRTableCell xrCell = this.GetTableDataCell(startLocation, dataSet, item);
                    startLocation += item.Width;
                    cells.Add(xrCell);
                }
                xrRow.Cells.AddRange(cells.ToArray());
                xrTable.Rows.Add(xrRow);
                detailBand.Controls.Add(xrTable);

                // Keeps each rendered data row from splitting across pages.
                xrTable.KeepTogether = true;
                xrTable.EndInit();

                // The footer uses the main table's reduced width so that summary cells align with
                // the data cells.
                XRTable footerTable = this.AddGroupFooter(grid, report, TOTAL_WIDTH);
                    


                if (footerTable!=null)
                {
                    footerTable.Location = new System.Drawing.Point(groupWidth, 0);
                    groupFooterBand.Controls.AddRange(new XRControl[]{ 
                    footerTable
                    });
                    // The footer band gets a fixed height of 45, but only when a totals table
                    // exists.
                    groupFooterBand.Height = 45;
                }
                detailReportBand.Bands.AddRange(new Band[] {
                    detailBand, 
                    groupFooterBand, 
                    groupHeaderBand});
                this.Bands.Add(detailReportBand);
                }
            }

        }

        /// <summary>
        /// Appends header rows to the given table in this order: an optional title row at the full
        /// report width, an optional label-group row across all columns, and one caption row per
        /// distinct Column.Row index. Columns are bucketed by Row, and the list grows until that
        /// index exists, so gaps leave empty rows. For example, Row values 0, 0 and 2 give three
        /// buckets, with the middle one empty and rendered as a caption row without cells.
        /// </summary>
        private void CreateGridHeader(XRTable xrTable, Grid grid)
        {
            if (grid.Title != null) {
                XRTableRow title=new DevExpress.XtraReports.UI.XRTableRow();
                XRTableCell th = new XRTableCell();
                th.Location = new System.Drawing.Point(0, 0);
                th.Padding = Padding2px();
                th.TextAlignment = TextAlignment.MiddleCenter;
                // The title cell always spans the full report width, even inside a table indented
                // for grouping.
                th.SizeF = new System.Drawing.SizeF(reportdef.Width, 10F);
                th.Text = grid.Title.Text;
                title.StyleName = grid.Title.Style;
                title.Cells.Add(th);
                xrTable.Rows.Add(title);
            }

            List<List<Column>> rows = new List<List<Column>>();
            foreach(Column col in grid.Columns) {
                while (col.Row >= rows.Count) {
                    rows.Add(new List<Column>());
                }
                List<Column> lst = rows[col.Row];
                lst.Add(col);
            }
                int startLocation = 0;
                bool hasLabelGroup = false;
                foreach(Column myCol in grid.Columns) {
                    if (!string.IsNullOrEmpty(myCol.LabelGroup)) {
                        hasLabelGroup=true;
                        break;
                    }
                }
                if (hasLabelGroup)
                { 
                    startLocation = 0;
                    XRTableRow xrHeaderRow = new XRTableRow();

                    Dictionary<string,XRTableCell> labelGroupNames = new Dictionary<string,XRTableCell>();
                    foreach (Column column in grid.Columns)
                    {
                        if (!string.IsNullOrEmpty(column.LabelGroup) && labelGroupNames.ContainsKey(column.LabelGroup))
                        {
                            XRTableCell cell = labelGroupNames[column.LabelGroup];
                            cell.Width += column.Width;
                        }
                        else
                        {
                            XRTableCell myHeaderRow = new XRTableCell();
                            myHeaderRow.Location = new System.Drawing.Point(startLocation, 0);
                            myHeaderRow.Padding = Padding2px();
                            myHeaderRow.TextAlignment = TextAlignment.MiddleCenter;
                            myHeaderRow.SizeF = new System.Drawing.SizeF(column.Width, 10F);
                            if (string.IsNullOrEmpty(column.LabelGroup))
                            {
                                myHeaderRow.Text = "";
                            }
                            else
                            {
                                myHeaderRow.Text = column.LabelGroup;
                                labelGroupNames[column.LabelGroup] = myHeaderRow;
                            }
                            xrHeaderRow.Cells.Add(myHeaderRow);
                        }
                        startLocation += column.Width;
                    }
                    xrHeaderRow.StyleName = grid.HeaderStyle;
                    xrTable.Rows.Add(xrHeaderRow);
                }

            // Each caption row repeats its columns DataRowsInTableRow times with gap cells between
            // the copies. For example, widths 60 and 40 with a count of 2 give cells at 0 and 60,
            // a gap at 100, then copies at 110 and 170. With a count of zero or less the row has
            // no cells.
            foreach(List<Column> row in rows) {
                startLocation = 0;
                XRTableRow xrHeaderRow=new XRTableRow();
                int numRows=grid.DataRowsInTableRow;
                while (numRows>0) {
                    foreach (Column myCol in row)
                    {
                        XRTableCell th = GetTableHeaderCell(startLocation, myCol);
                        startLocation += myCol.Width;
                        xrHeaderRow.Cells.Add(th);
                    }
                    numRows--;
                    if (numRows > 0) {
                        AddMultiDataRowGapCell(startLocation, xrHeaderRow);
                        startLocation += 10;
                    }
                }
                xrHeaderRow.StyleName = grid.HeaderStyle;
                xrTable.Rows.Add(xrHeaderRow);
            }
        }

        /// <summary>
        /// Builds a table whose text is copied from the first table of the fetcher's DataSet while
        /// the report is being built, rather than bound to the data. Its position comes from
        /// grid.Location unless AlignTo names an earlier grid or chart. LeftBottom places it 10
        /// below that control, and TopRight places it 10 to its right. For example, a target at
        /// Left 0, Top 100 with height 48 gives LeftBottom (0, 158). The table is then registered
        /// in allControls and added to its section's band.
        /// </summary>
        private void AddGridToSection(Grid grid)
        {
            int startLocation=0;
            XRTable xrTable = new DevExpress.XtraReports.UI.XRTable();
            xrTable.BeginInit();
            if (grid.MainStyle != null && grid.MainStyle.Length != 0)
            {
                xrTable.StyleName = grid.MainStyle; 
            }
            else
            {
                xrTable.BorderColor = System.Drawing.Color.Black;
                xrTable.BorderWidth = 1;
                xrTable.Borders = BorderSide.All;
            }
            SetNoParentStyleUsing(xrTable);
            if (grid.Section != SectionType.Detail)
            {
                xrTable.Location = grid.Location;
                if (grid.AlignType != AlignType.NoAlign && !string.IsNullOrEmpty(grid.AlignTo))
                {
                    // Throws KeyNotFoundException if the AlignTo target was not built, and so
                    // registered, before this grid.
                    XRControl c = allControls[grid.AlignTo];
                    if (grid.AlignType == AlignType.LeftBottom)
                    {
                        xrTable.Location = new Point(c.Left, c.Bottom + 10);
                    }
                    else if (grid.AlignType == AlignType.TopRight)
                    {
                        xrTable.Location = new Point(c.Right + 10, c.Top);
                    }
                }
            }
            xrTable.Name = grid.Name + "Table";
            // TableStyle is applied after MainStyle, so it wins when both are set.
            if (!string.IsNullOrEmpty(grid.TableStyle))
            {
                xrTable.StyleName = grid.TableStyle;
            }
            // Single-column layouts never get the normal caption header, because they print labels
            // beside the values instead.
            if (grid.Header && !grid.SingleColumn)
            {
                CreateGridHeader(xrTable, grid);
            }
            SqlDataFetcher fetcher = fetchers[grid.Query];
            DataSet dataSet = fetcher.DataSet;
            // With exactly one data record, the single-column layout prints label/value pairs.
            // Each table row holds DataRowsInTableRow pairs separated by gap cells, with widths
            // taken from the first two columns (100 each by default). For example, 5 columns at 2
            // pairs per row give (c0, c1), (c2, c3) and (c4, blank). With any other record count
            // the grid falls through to the normal row-per-record layout, still without a header.
            if (grid.SingleColumn && dataSet.Tables[0].Rows.Count == 1)
            {
               //For SingleColumn Reports		
               string styleName = grid.EvenRowStyle;
               DataRow sourceRow = dataSet.Tables[0].Rows[0];
               int leftColW = 100;
               int rightColW = 100;
               if (grid.Columns.Count > 0)
               {
                   leftColW = grid.Columns[0].Width;
               }
               if (grid.Columns.Count > 1)
               {
                   rightColW = grid.Columns[1].Width;
               }
               for (int col = 0; col < grid.Columns.Count; )
               {
                   XRTableRow tbRow = new DevExpress.XtraReports.UI.XRTableRow();
                   startLocation = 0;
                   int numRows = grid.DataRowsInTableRow;
                   while (numRows > 0)
                   {
                       Column myCol = grid.Columns[0];
                       XRTableCell xrHeaderRow = GetTableHeaderCell(startLocation, myCol);
                       xrHeaderRow.Text = "";
                       xrHeaderRow.Width = leftColW;
                       startLocation += leftColW;
                       tbRow.Cells.Add(xrHeaderRow);
                       xrHeaderRow = GetTableHeaderCell(startLocation, myCol);
                       xrHeaderRow.Text = "";
                       xrHeaderRow.Width = rightColW;
                       tbRow.Cells.Add(xrHeaderRow);

                       numRows--;
                       if (numRows > 0)
                       {
                           AddMultiDataRowGapCell(startLocation, tbRow);
                           startLocation += 10;
                       }

                   }
                   // The j++ inside the body plus the step of 2 advances three cells per pair,
                   // which skips each gap cell. With 2 pairs the label and value indices are 0, 1
                   // then 3, 4, while the gap sits at 2.
                   for (int j = 0; j < tbRow.Cells.Count && col < grid.Columns.Count; j+=2, col++)
                   {
                       Column myC = grid.Columns[col];
                       tbRow.Cells[j].Text = myC.Label;
                       j++;
                       tbRow.Cells[j].Text = sourceRow[myC.BoundTo].ToString();
                   }
                   tbRow.StyleName = styleName;
                   // Styles alternate row by row by comparing with the even style name.
                   if (string.Equals(styleName, grid.EvenRowStyle))
                   {
                       styleName = grid.OddRowStyle;
                   }
                   else
                   {
                       styleName = grid.EvenRowStyle;
                   }
                   xrTable.Rows.Add(tbRow);
               }
            }
            else if (dataSet.Tables[0].Rows != null && 0 < dataSet.Tables[0].Rows.Count)
            {
               int rowCount = 0;
               String styleName = grid.EvenRowStyle;
               foreach (DataRow sourceRow in dataSet.Tables[0].Rows)
               {
                    startLocation=0;
                   XRTableRow tbRow = new DevExpress.XtraReports.UI.XRTableRow();
                   tbRow.StyleName = styleName;
                   foreach (Column col in grid.Columns)
                   {
                       var xrTableCell = new XRTableCell();
                       // The DataRow indexer throws ArgumentException if BoundTo is not a column
                       // of the first table. DBNull.Value is not null, so it goes through the
                       // ToString or string.Format path.
                       xrTableCell.Text = FormatObject(sourceRow[col.BoundTo], col.Format);
                       xrTableCell.SizeF = new System.Drawing.SizeF(col.Width, 10F);
                       xrTableCell.Location = new System.Drawing.Point(startLocation, 0);
                       xrTableCell.TextAlignment = GetTableCellTextAlignment(col);
                       xrTableCell.Padding = Padding2px();
                       xrTableCell.StyleName = styleName;
                       tbRow.Cells.Add(xrTableCell);
                       // The running position uses the cell's integer Width after its size is set,
                       // so the next cell starts exactly at this cell's right edge.
                       startLocation += xrTableCell.Width;
                   }
                   xrTable.Rows.Add(tbRow);
                   rowCount++;
                   if (string.Equals(styleName, grid.EvenRowStyle))
                   {
                       styleName = grid.OddRowStyle;
                   }
                   else
                   {
                       styleName = grid.EvenRowStyle;
                   }
               }
            }
            // Each table row is counted as 24 units high, including the header rows.
            xrTable.Size = new System.Drawing.Size(reportdef.Width, xrTable.Rows.Count*24);
            if (!string.IsNullOrEmpty(grid.Name))
                allControls[grid.Name] = xrTable;
            xrTable.EndInit();
            AddControl(xrTable, grid.Section);
        }

        /// <summary>
        /// Returns an empty string for null and plain ToString when no format is given. Otherwise
        /// the format is used as a composite format string with the value as {0}, so it must look
        /// like "{0:N2}". A bare "N2" would be printed literally as N2.
        /// </summary>
        private string FormatObject(object obj, string formatString)
        {
            if (obj == null)
                return string.Empty;
            if (string.IsNullOrEmpty(formatString))
                return obj.ToString();
            return string.Format(formatString, obj);
        }

        /// <summary>
        /// Places an XRSubreport at each SubReport's Location. When both Report and Template are
        /// set, the template-built source wins because it is assigned second. Template sources run
        /// their queries with an empty parameter dictionary.
        /// </summary>
        private void addSubReports(Report report)
        {
            foreach(SubReport subrpt in reportdef.SubReports) {
                XRSubreport xrsubrpt=new XRSubreport();
                xrsubrpt.Location=subrpt.Location;
                xrsubrpt.Name = subrpt.Name;
                if (!string.IsNullOrEmpty(subrpt.Report)) {
                    xrsubrpt.ReportSource=CreateReportByClassName(subrpt.Report);
                }
                if (!string.IsNullOrEmpty(subrpt.Template))
                {
                    ReportBuilder srpt = CreateReportByTemplateName(subrpt.Template, new Dictionary<string, ParamValue>());
                    xrsubrpt.ReportSource = srpt;
                }
                AddControl(xrsubrpt, subrpt.Section);
            }
        }

        /// <summary>
        /// Section values that are not listed in the switch are dropped, and the control is never
        /// added to the report.
        /// </summary>
        private void AddControl(XRControl control, SectionType parent)
        {
            switch (parent)
            {
                case SectionType.Detail:
                this.Detail.Controls.Add(control);
                break;
                case SectionType.ReportHeader:
                this.ReportHeader.Controls.Add(control);
                break;
                case SectionType.PageHeader:
                this.PageHeader.Controls.Add(control);
                break;
                case SectionType.PageFooter:
                this.PageFooter.Controls.Add(control);
                break;
                case SectionType.ReportFooter:
                this.ReportHeader.Controls.Add(control);
                break;
            }
        }

        /// <summary>
        /// Stops the table from inheriting back color, border color, borders, border width and font
        /// from its band, so only its own StyleName or explicit settings decide these.
        /// </summary>
        private static void SetNoParentStyleUsing(XRTable xrTable)
        {
            xrTable.ParentStyleUsing.UseBackColor = false;
            xrTable.ParentStyleUsing.UseBorderColor = false;
            xrTable.ParentStyleUsing.UseBorders = false;
            xrTable.ParentStyleUsing.UseBorderWidth = false;
            xrTable.ParentStyleUsing.UseFont = false;
        }

        /// <summary>
        /// Builds a caption cell with the column's label and width and a height of 10, aligned the
        /// same way as the data cells.
        /// </summary>
        private XRTableCell GetTableHeaderCell(int startLocation, Column col)
        {
            XRTableCell xrHeaderCell = new XRTableCell();
            xrHeaderCell.TextAlignment = GetTableCellTextAlignment(col);
            xrHeaderCell.SizeF = new System.Drawing.SizeF(col.Width, 10F);
            xrHeaderCell.Text = col.Label;
            return xrHeaderCell;
        }

        /// <summary>
        /// Returns MiddleLeft for every column regardless of its definition, so header and data
        /// cells always share this alignment.
        /// </summary>
        private DevExpress.XtraPrinting.TextAlignment GetTableCellTextAlignment(Column col)
        {
            return DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }

        /// <summary>
        /// Builds a cell bound to col.BoundTo in the given DataSet, using the column's format
        /// string, or no formatting when the format is empty. The label set as Text and Name is
        /// replaced by the bound value when the report renders.
        /// </summary>
        private XRTableCell GetTableDataCell(int startLocation, DataSet data, Column col)
        {
            XRTableCell xrCell = new DevExpress.XtraReports.UI.XRTableCell();

            xrCell.Location = new System.Drawing.Point(startLocation, 0);
            xrCell.Name = col.Label;
            xrCell.Padding = Padding2px();
            xrCell.SizeF = new System.Drawing.SizeF(col.Width, 10F);
            xrCell.Text = col.Label;
            xrCell.TextAlignment = GetTableCellTextAlignment(col);
            string format = "";
            if (!string.IsNullOrEmpty(col.Format))
                format= col.Format;
            // UTC columns are converted to local time in the DataSet itself, across every table.
            // This changes the shared data that other grids and charts bind to, so each data
            // column is converted only once, however often it is built.
            if (col.Utc)
            {
                foreach(DataTable dt in data.Tables) {
                    // HashSet.Add returns false only for a column that is already registered, so a
                    // column is converted the first time it is seen and skipped on every later
                    // call.
                    if (dt.Columns.Contains(col.BoundTo) && !localTimeColumns.Add(dt.Columns[col.BoundTo]))
                        continue;
                    foreach(DataRow dr in dt.Rows) {
                        // Only DateTime values are shifted, while DBNull and other types are left
                        // alone. ToLocalTime uses the server's time zone and treats a DateTime of
                        // Unspecified kind as UTC.
                        if (dr[col.BoundTo] is DateTime)
                            dr[col.BoundTo] = ((DateTime)dr[col.BoundTo]).ToLocalTime();
                    }
                }
            }
            xrCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", data, col.BoundTo, format) });
            return xrCell;
        }

        /// <summary>
        /// Returns the bottom edge of the lowest ReportHeader control, with a minimum of 50. It
        /// reflects only the controls already added when it is called.
        /// </summary>
        private int GetHeaderHeight() {
            int maxHt = 50;
            foreach(XRControl cntrl in ReportHeader.Controls) {
                maxHt=Math.Max(maxHt, cntrl.Top+cntrl.Height); 
            }
            return maxHt;
        }

        /// <summary>
        /// Same measurement as GetHeaderHeight, applied to the Detail band's controls, with the
        /// same minimum of 50.
        /// </summary>
        private int GetDetailHeight() {
            int maxHt = 50;
            foreach(XRControl cntrl in Detail.Controls) {
                maxHt=Math.Max(maxHt, cntrl.Top+cntrl.Height); 
            }
            return maxHt;
        }

        /// <summary>
        /// Sections other than ReportHeader and Detail report a fixed height of 50.
        /// </summary>
        private int GetSectionHeight(SectionType type) {
            switch (type) {
                case SectionType.ReportHeader:
                    return(GetHeaderHeight());
                case SectionType.Detail:
                    return(GetDetailHeight());
                default:
                    return 50;
            }
        }

        /// <summary>
        /// Runs two passes. The first gives charts a default size of 340×250 and flows every chart
        /// whose Left is 0 from left to right, starting 10 below the current header height and
        /// wrapping to a new row when the next chart would pass the report width. For example, with
        /// a width of 800 and three 340-wide charts, they land at x = 0 and x = 350, then the third
        /// wraps to x = 0 one row lower. The second pass builds one XRChart per chart definition.
        /// The first pass writes these sizes and positions back into the Chart definitions.
        /// </summary>
        private void addCharts(Report report) {
            PaletteEntry stdColor1 = new PaletteEntry(Color.SteelBlue, Color.SteelBlue);
            PaletteEntry stdColor2 = new PaletteEntry(Color.FromArgb(170, 70, 67), Color.FromArgb(170, 70, 67));
            PaletteEntry stdColor3 = new PaletteEntry(Color.FromArgb(137, 165, 78), Color.FromArgb(137, 165, 78));
            PaletteEntry stdColor4 = new PaletteEntry(Color.FromArgb(113, 88, 143), Color.FromArgb(113, 88, 143));
            PaletteEntry stdColor5 = new PaletteEntry(Color.FromArgb(65, 152, 175), Color.FromArgb(65, 152, 175));
            PaletteEntry stdColor6 = new PaletteEntry(Color.FromArgb(219, 132, 61), Color.FromArgb(219, 132, 61));

            // All charts share this palette. Repeat mode cycles through the six colors again when
            // there are more series or points than entries.
            DevExpress.XtraCharts.Palette xrPalette = new DevExpress.XtraCharts.Palette("ChartPalette", PaletteScaleMode.Repeat,
                new DevExpress.XtraCharts.PaletteEntry[]
				{
					stdColor1,
					stdColor3,
					stdColor2,
					stdColor4,
					stdColor5,
					stdColor6
				});


            int left=0;
            int top = GetHeaderHeight()+10;
            Chart prevchart=null;
            foreach(Chart chart in report.Charts) {
                if(chart.Width == 0) chart.Width=340;
                if(chart.Height == 0) chart.Height=250;
                // Charts with an explicit Left keep their position and do not move the flow
                // cursor. Top is filled in only when it is still 0.
                if (chart.Left == 0) {
                    chart.Left = left;
                    if (chart.Left + chart.Width > reportdef.Width) {
                        // start new row
                        left = 0;
                        chart.Left = left;
                        if (prevchart != null) {
                            // The new row starts below the previous chart's height plus 10, taking
                            // the height from that single chart rather than the tallest one in the
                            // row.
                            top += prevchart.Height;
                            top += 10;
                        }
                    }
                    if (chart.Top == 0) {
                        chart.Top = top;
                    }
                    left += chart.Width;
                    left += 10;
                    prevchart = chart;
                }
            }

            foreach (Chart chart in reportdef.Charts)
            {
                XRChart xrChart = new XRChart();
                XYDiagram xYDiagram1 = new DevExpress.XtraCharts.XYDiagram();
                StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
                // These BeginInit calls are matched by the EndInit calls near the end of the loop,
                // after all series, titles and bookmarks are configured.
                xrChart.BeginInit();
                xYDiagram1.BeginInit();
                stackedBarSeriesView1.BeginInit();
                xYDiagram1.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
                xYDiagram1.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
                xYDiagram1.AxisY.Range.SideMarginsEnabled = true;
                xYDiagram1.AxisX.Range.SideMarginsEnabled = true;
                if (!string.IsNullOrEmpty(chart.XAxisTitle))
                {
                    xYDiagram1.AxisY.Title.Text = chart.XAxisTitle;
                    xYDiagram1.AxisY.Title.Visible = true;
                }
                if (chart.DiagramPaddingLeft > 0)
                {
                    xYDiagram1.Margins.Left = chart.DiagramPaddingLeft;
                }
                // Rotation swaps the axes, and the AxisY labels are turned to -90 degrees.
                if (chart.Rotated)
                {
                    xYDiagram1.Rotated = true;
                    xYDiagram1.AxisY.Label.Angle = -90;
                }
                
                xrChart.Diagram = xYDiagram1;

                xrChart.BackColor = System.Drawing.Color.Transparent;
                xrChart.BorderColor = System.Drawing.SystemColors.ControlText;
                xrChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrChart.AppearanceName = "Gray";
                // Throws KeyNotFoundException when the chart's query has no fetcher. The fetcher's
                // Name serves as the data member here.
                SqlDataFetcher fetcher = fetchers[chart.Query];
                xrChart.DataAdapter = fetcher.DataAdapter;
                xrChart.DataMember = fetcher.Name;
                xrChart.DataSource = fetcher.DataSet;

                xrChart.Legend.Visible = true;
                if (!chart.Rotated)
                {
                    int numRows = fetcher.DataTable.Rows.Count;
                }
                List<Series> seriesList = new List<Series>();
                
                // Creates one series per chart column, taking arguments from chart.XVar, values
                // from BoundTo and the legend entry from Label. chart.Type selects the view with
                // case-sensitive Equals: "stacked", "fullstacked", "pie", or side-by-side bars for
                // anything else. A null Type throws NullReferenceException.
                foreach (Column column in chart.Columns)
                {
                    Series series = new DevExpress.XtraCharts.Series();
                    ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
                    series.Name = column.Name;
                    series.ArgumentDataMember = chart.XVar;
                    series.ValueDataMembersSerializable = column.BoundTo;
                    series.LegendText = column.Label;
                    
                    SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.Label = sideBySideBarSeriesLabel1;
                    if (chart.Type.Equals("stacked"))
                    {
                        DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView;
                        stackedBarSeriesView = new DevExpress.XtraCharts.StackedBarSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView)).BeginInit();
                        series.View = stackedBarSeriesView;
                        ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView)).EndInit();
                        
                    }
                    else if (chart.Type.Equals("fullstacked"))
                    {

                        DevExpress.XtraCharts.FullStackedBarSeriesView fullStackedBarSeriesView;
                        fullStackedBarSeriesView = new DevExpress.XtraCharts.FullStackedBarSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView)).BeginInit();
                        fullStackedBarSeriesView.BarWidth = 0.25D;
                        series.View = fullStackedBarSeriesView;
                        xrChart.SeriesTemplate.View = new DevExpress.XtraCharts.FullStackedBarSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(fullStackedBarSeriesView)).EndInit();
                        // A full-stacked chart scales each argument's bars to 100 percent, so the
                        // axis and the point labels are shown as whole percentages.
                        xYDiagram1.AxisY.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
                        xYDiagram1.AxisY.NumericOptions.Precision = 0;

                        DevExpress.XtraCharts.FullStackedBarPointOptions fullStackedBarPointOptions1 = new DevExpress.XtraCharts.FullStackedBarPointOptions();
                        fullStackedBarPointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
                        fullStackedBarPointOptions1.ValueNumericOptions.Precision = 0;
                        series.Label.PointOptions = fullStackedBarPointOptions1;
                    }
                    else if (chart.Type.Equals("pie"))
                    {
                        DevExpress.XtraCharts.PieSeriesView pieSeriesView;
                        pieSeriesView = new DevExpress.XtraCharts.PieSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(pieSeriesView)).BeginInit();
                        series.View = pieSeriesView;
                        ((System.ComponentModel.ISupportInitialize)(pieSeriesView)).EndInit();
                        
                        // Pie labels sit in two columns with leader lines and show the argument
                        // and the raw value rather than a percentage, formatted through
                        // ToNumericFormat(column.Format).
                        DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel = new DevExpress.XtraCharts.PieSeriesLabel();
                        pieSeriesLabel.LineVisible = true;
                        series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        pieSeriesLabel.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
                        series.Label = pieSeriesLabel;

                        DevExpress.XtraCharts.PiePointOptions piePointOptions = new DevExpress.XtraCharts.PiePointOptions();
                        piePointOptions.PercentOptions.ValueAsPercent = false;
                        piePointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
                        piePointOptions.ValueNumericOptions.Format = ToNumericFormat(column.Format);
                        series.Label.PointOptions = piePointOptions;
                    }
                    else
                    {
                        DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
                        // ColorEach gives every bar point its own palette color rather than one
                        // color for the whole series.
                        sideBySideBarSeriesView1.ColorEach = true;
                        series.View = sideBySideBarSeriesView1;
                        ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
                    }
                    ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
                    seriesList.Add(series);
                }
                xrChart.SeriesSerializable = seriesList.ToArray();
                
                // Contains matches both "stacked" and "fullstacked".
                if (chart.Type.Contains("stacked"))
                    xrChart.SeriesTemplate.View = stackedBarSeriesView1;
                // The legend appears only when there are at least two series, and it is then
                // centered above the chart in a single horizontal line.
                xrChart.Legend.Visible = false;
                if (seriesList.Count > 1)
                {
                    xrChart.Legend.Visible = true;
                    xrChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                    xrChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
                    xrChart.Legend.MarkerVisible = true;
                    xrChart.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                    xrChart.Legend.EquallySpacedItems = false;
                }
                xrChart.Location = new System.Drawing.Point(chart.Left, chart.Top);
                // Same AlignTo rules as for grids, so a chart can sit below or beside an earlier
                // grid or chart. A missing target throws KeyNotFoundException.
                if (chart.AlignType != AlignType.NoAlign && !string.IsNullOrEmpty(chart.AlignTo))
                {
                    XRControl c = allControls[chart.AlignTo];
                    if (chart.AlignType == AlignType.LeftBottom)
                    {
                        xrChart.Location = new Point(c.Left, c.Bottom + 10);
                    }
                    else if (chart.AlignType == AlignType.TopRight)
                    {
                        xrChart.Location = new Point(c.Right + 10, c.Top);
                    }
                }

                xrChart.Name = chart.Name;
                xrChart.SizeF = new System.Drawing.SizeF(chart.Width, chart.Height);
                xrChart.TextAlignment = TextAlignment.TopLeft;
                if (chart.Title!=null && !string.IsNullOrEmpty(chart.Title.Text)) {
                    var xrTitle = new ChartTitle();
                    xrTitle.Text = chart.Title.Text;
                    if (!string.IsNullOrEmpty(chart.Title.Style))
                    {
                        // The title style must exist among the report's style definitions,
                        // otherwise the lookup throws.
                        XRControlStyle style = styles[chart.Title.Style];
                        xrTitle.Font = style.Font;
                    }
                    xrChart.Titles.AddRange(new ChartTitle[]{
                    xrTitle
                });
                }
                xrChart.CanGrow = true;
                AddBookMark(xrChart,chart.BookMark);
                ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(xYDiagram1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(xrChart)).EndInit();
                // Registering here lets later charts in the list align to this one.
                if (!string.IsNullOrEmpty(chart.Name))
                    allControls[chart.Name] = xrChart;


                // Each chart gets the shared palette in its own repository under the name it then
                // selects.
                xrChart.PaletteRepository.Add("ChartPalette", xrPalette);

                xrChart.PaletteName = "ChartPalette";

                AddControl(xrChart, chart.Section);
            }
        }

        /// <summary>
        /// Converts a format name to NumericFormat and falls back to Number. Enum.TryParse is
        /// case-sensitive and also accepts numeric strings, and IsDefined rejects numbers outside
        /// the enum. For example, "Percent" gives Percent, "percent" gives Number, and null or
        /// empty gives Number.
        /// </summary>
        private DevExpress.XtraCharts.NumericFormat ToNumericFormat(string value)
        {
            DevExpress.XtraCharts.NumericFormat newvalue;
            if (!string.IsNullOrEmpty(value) && Enum.TryParse(value, out newvalue) && 
                              Enum.IsDefined(typeof(DevExpress.XtraCharts.NumericFormat), newvalue))
            {
                return newvalue;
            }
            return DevExpress.XtraCharts.NumericFormat.Number;
        }

        /// <summary>
        /// Adds the query filter description table.
        /// </summary>
        /// <param name="query">The query for the Parameters.</param>
        private void AddQueryParamTable(Query query)
        {
            // Copies the parameters into a list. With no parameters, no filter table is added at
            // all.
            List<QueryParam> queryParams = new List<QueryParam>();
            foreach (QueryParam param in query.Parameters)
            {
                queryParams.Add(param);
            }
            if (queryParams.Count == 0)
            {
                return;
            }
            XRTable xrTable = new DevExpress.XtraReports.UI.XRTable();
            xrTable.BeginInit();
            // The table sits at a fixed y of 45 in the report header. A 30-high title at 0 and a
            // 10-high description at 30 end at 40, which leaves a gap of 5.
            xrTable.Location = new System.Drawing.Point(0, 45);
            xrTable.StyleName = "QueryParamTableStyle";

            XRTableRow xrRow = new DevExpress.XtraReports.UI.XRTableRow();
            XRTableCell xrTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrTitle.Location = new System.Drawing.Point(0, 0);
            xrTitle.Padding = Padding2px();
            xrTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrTitle.SizeF = new System.Drawing.SizeF(reportdef.Width, 10F);
            xrTitle.Text = "Filter Criteria";
            xrRow.StyleName = "QueryParamTableTitleStyle";
            xrRow.Cells.Add( xrTitle);

            xrTable.Rows.Add(xrRow);

            bool firstRow=true;

            // Lays out two parameters per row in 8 cells, each parameter using combine, label,
            // comparison and value. Even indexes start a new row and odd indexes use offset 4. For
            // example, 3 parameters fill row 1 with p0 and p1, and row 2 with p2 plus four blank
            // cells.
            for (int i = 0; i < queryParams.Count;i++ )
            {
                int cellOffset = 0;
                if (i%2 == 0)
                {
                    xrRow = new DevExpress.XtraReports.UI.XRTableRow();
                    XRTableCell xrCell;

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(0, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(5, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(5, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(15, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(20, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(5, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(25, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(25, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(50, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(5, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(55, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(15, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(70, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(5, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrCell = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCell.Location = new System.Drawing.Point(75, 0);
                    xrCell.Padding = Padding2px();
                    xrCell.SizeF = new System.Drawing.SizeF(20, 10F);
                    xrCell.TextAlignment = TextAlignment.MiddleLeft;
                    xrRow.Cells.Add(xrCell);

                    xrTable.Rows.Add(xrRow);

                    

                    // Rows.Count includes the title row, so the first parameter row (count 2) gets
                    // the even style and the next one the odd style.
                    if (xrTable.Rows.Count%2 == 0)
                    {
                        xrRow.StyleName = "QueryParamTableEvenRowStyle";
                    }
                    else
                    {
                        xrRow.StyleName = "QueryParamTableOddRowStyle";
                    }
                }
                else
                {
                    cellOffset = 4;
                }
                QueryParam param = queryParams[i];
                
                // The first parameter has nothing before it to combine with, so its combine cell
                // stays empty.
                if (!firstRow)
                {
                    xrRow.Cells[cellOffset].Text = param.CombineTypeStr;
                }
                else
                {
                    firstRow = false;
                }
                xrRow.Cells[cellOffset + 1].Text = param.Label;
                xrRow.Cells[cellOffset + 2].Text = param.ComparisonTypeStr;
                xrRow.Cells[cellOffset + 3].Text = param.ParamValue.DisplayValue;

            }
            xrTable.Size = new System.Drawing.Size(reportdef.Width, xrTable.Rows.Count * 24);

            xrTable.EndInit();
            AddControl(xrTable, SectionType.ReportHeader);
        }


        

        /// <summary>
        /// Adds the bookmark.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="bookmark">The bookmark.</param>
        private void AddBookMark(XRControl control, string bookmark)
        {
            // Splits the bookmark path on '/'. Every segment except the last becomes a zero-size
            // label in ReportHeader that serves as a parent node, and the chart takes the last
            // segment with the deepest label as its parent. For example, "Sales/Region/North"
            // creates or reuses labels keyed "Sales" and "SalesRegion", and the chart gets the
            // bookmark "North". A path without '/' sets only the chart's bookmark.
            if(string.IsNullOrEmpty(bookmark)) return;
            string[] bms = bookmark.Split('/');
            XRControl parentControl = null;
            for (int i = 0; i < bms.Length - 1; i++)
            {
                string parentKey = "";
                if (parentControl != null)
                {
                    parentKey +=  parentControl.Bookmark;
                }
                parentKey += bms[i];
                XRControl c;
                if (!bookMarkControls.ContainsKey(parentKey))
                {
                   c = new XRLabel();
                    c.Size = new System.Drawing.Size(0, 0);
                    c.Location = new Point(0,0);
                    c.Name = parentKey;
                    c.Text = bms[i];
                   this.ReportHeader.Controls.Add(c);
                    c.Bookmark = bms[i];
                    if(parentControl!=null) {
                        c.BookmarkParent = parentControl;
                    }
                    bookMarkControls[parentKey] = c;
                }
                else
                {
                    c = (XRControl)bookMarkControls[parentKey];
                }
                parentControl = c;

            }
            control.Bookmark = bms[bms.Length - 1];
            if (parentControl != null)
            {
               
                control.BookmarkParent = parentControl;
            }
            // Any non-empty bookmark marks the report, whether or not parent nodes were created.
            hasBookmarks = true;

        }

        /// <summary>
        /// Sets the default table header.
        /// </summary>
        /// <param name="xrHeaderTable">The xr header table.</param>
        private static void SetDefaultTableHeader(XRTable xrHeaderTable)
        {
            // Gives column headers their look when a grid names no HeaderStyle: fixed back and
            // border colors, all four borders at width 1, and Times New Roman 12 bold.
            xrHeaderTable.BackColor = Color.FromArgb(224, 214, 211);
            xrHeaderTable.BorderColor = Color.FromArgb(189, 177, 183);
            xrHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrHeaderTable.BorderWidth = 1F;
            xrHeaderTable.Font = new System.Drawing.Font("Times New Roman", 12F, ((FontStyle)((FontStyle.Bold))));
        }


        /// <summary>
        /// Returns a padding of 2 pixels left and right.
        /// </summary>
        /// <returns></returns>
        private DevExpress.XtraPrinting.PaddingInfo Padding2px()
        {
            // PaddingInfo takes left, right, top and bottom values followed by the dpi, so this
            // gives 2 units on each side horizontally and none vertically.
            return new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        }
        
        private DevExpress.XtraPrinting.PaddingInfo NoPadding()
        {
            return new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        }
        
        /// <summary>
        /// Copies only the non-empty properties of the definition, so unset ones keep the
        /// XRControlStyle defaults.
        /// </summary>
        private XRControlStyle getReportStyle(StyleDef style)
        {
            XRControlStyle xrstyle = new XRControlStyle();
            xrstyle.Name = style.Name;
            if (style.ForeColor != null && style.ForeColor.Length > 0)
            {
                xrstyle.ForeColor = parseColor(style.ForeColor);
            }
            if (style.BackColor != null && style.BackColor.Length > 0)
            {
                xrstyle.BackColor = parseColor(style.BackColor);
            }
            if (style.BorderColor != null && style.BorderColor.Length > 0)
            {
                xrstyle.BorderColor = parseColor(style.BorderColor);
            }
            if (style.Font != null && style.Font.Length > 0)
            {
                xrstyle.Font = this.parseFont(style.Font);
            }
            if (style.Borders != null && style.Borders.Length > 0)
            {
                xrstyle.Borders = parseBorders(style.Borders);
            }
            if (style.TextAlign != null && style.TextAlign.Length > 0)
            {
                xrstyle.TextAlignment = parseTextAlignement(style.TextAlign);
            }
            return xrstyle;
        }

        /// <summary>
        /// Accepts "r,g,b" or a color name, and returns Black for empty input or input containing
        /// '#'. Three comma parts go through int.Parse, which throws FormatException on
        /// non-numbers, and FromArgb throws ArgumentException outside 0–255. Other text goes to
        /// Color.FromName, which returns a color with all ARGB components zero for unknown names
        /// instead of throwing. For example, "10,20" falls through to FromName.
        /// </summary>
        private Color parseColor(string colorStr)
        {
            if (colorStr == null || colorStr.Length == 0)
            {
                return Color.Black;
            }
            if (colorStr.Contains("#"))
            {
                // Not really supported.
                return Color.Black;
            }
            if (colorStr.Contains(","))
            {
                string[] RGB=colorStr.Split(',');
                if (RGB.Length == 3)
                {
                    return Color.FromArgb(int.Parse(RGB[0]), int.Parse(RGB[1]), int.Parse(RGB[2]));
                }
                    
            }
            return Color.FromName(colorStr);
        }

        /// <summary>
        /// Parses "family,size[,styles]". For example, "Arial,10,bold italic" gives Arial 10
        /// Bold|Italic. The size uses float.Parse with the current culture, and the style words are
        /// matched case-sensitively. A single part or more than three parts returns null, which
        /// getReportStyle then assigns as the font.
        /// </summary>
        private Font parseFont(string fontStr) {
            string[] f0 = fontStr.Split(',');
            if (f0.Length > 1) {
                string family=f0[0].Trim();
                float size = float.Parse(f0[1]);
                if (f0.Length == 2) {
                    return new Font(family, size);
                }
                else {
                    FontStyle style=FontStyle.Regular;
                    if (f0[2].Contains("bold")) {
                        style |= FontStyle.Bold;
                    }
                    if (f0[2].Contains("italic")) {
                        style |= FontStyle.Italic;
                    }
                    if (f0[2].Contains("strikeout")) {
                        style |= FontStyle.Strikeout;
                    }
                    if (f0[2].Contains("underline")) {
                        style |= FontStyle.Underline;
                    }
                    if (f0.Length == 3) {
                        return new Font(family, size, style);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matches side words as lowercase substrings, so "Left Right" gives Left|Right, while
        /// "all" or any unrecognized text gives None.
        /// </summary>
        private DevExpress.XtraPrinting.BorderSide parseBorders(string strBorder)
        {
            string str = strBorder.ToLower();
            DevExpress.XtraPrinting.BorderSide borders=DevExpress.XtraPrinting.BorderSide.None;
            if (str.Contains("left"))
            {
                borders = borders | DevExpress.XtraPrinting.BorderSide.Left;
            }
            if (str.Contains("right"))
            {
                borders = borders | DevExpress.XtraPrinting.BorderSide.Right;
            }
            if (str.Contains("bottom"))
            {
                borders = borders | DevExpress.XtraPrinting.BorderSide.Bottom;
            }
            if (str.Contains("top"))
            {
                borders = borders | DevExpress.XtraPrinting.BorderSide.Top;
            }
            return (borders);
        }

        /// <summary>
        /// The first matching vertical/horizontal pair wins, so "Middle Center" gives MiddleCenter.
        /// Single words fall back to the top row, with "right" giving TopRight and "center" giving
        /// TopCenter. "middle" gives MiddleLeft, "bottom" gives BottomLeft, and any other text
        /// gives TopLeft.
        /// </summary>
        private DevExpress.XtraPrinting.TextAlignment parseTextAlignement(string strAlign)
        {
            string str = strAlign.ToLower();
            if (str.Contains("top") && str.Contains("left"))
            {
                return DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
            if (str.Contains("top") && str.Contains("right"))
            {
                return DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (str.Contains("top") && str.Contains("center"))
            {
                return DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            if (str.Contains("middle") && str.Contains("left"))
            {
                return DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (str.Contains("middle") && str.Contains("right"))
            {
                return DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (str.Contains("middle") && str.Contains("center"))
            {
                return DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (str.Contains("bottom") && str.Contains("left"))
            {
                return DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            }

            if (str.Contains("bottom") && str.Contains("right"))
            {
                return DevExpress.XtraPrinting.TextAlignment.BottomRight;
            }
            if (str.Contains("bottom") && str.Contains("center"))
            {
                return DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            }
            if (str.Contains("right"))
            {
                return DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (str.Contains("center"))
            {
                return DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            if (str.Contains("middle"))
            {
                return DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (str.Contains("bottom"))
            {
                 return DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            }
            return DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }

        /// <summary>
        /// Hiding the band removes everything placed there: the title, the description, the filter
        /// table, header-section grids and the bookmark anchor labels.
        /// </summary>
        public void RemoveReportHeader()
        {
            this.ReportHeader.Visible = false;
        }

        /// <summary>
        /// After this report prints, each subreport template is built again with null parameters,
        /// its document is generated, and its pages are appended after this report's pages in
        /// subreport order.
        /// </summary>
        protected override void OnAfterPrint(EventArgs e)
        {
            base.OnAfterPrint(e);
            foreach(var subrpt in reportdef.SubReports)
            {
                ReportBuilder srpt = CreateReportByTemplateName(subrpt.Template, null);
                srpt.CreateDocument();
                for (int i = 0; i < srpt.Pages.Count; i++)
                {
                    // Inserting at the current count appends each page at the end of this report's
                    // page list.
                    Pages.Insert(Pages.Count,srpt.Pages[i]);
                }
            }
           
        }
    }
}
