// Stand-in for DevExpress.Web.ASPxGridView.Export (DevExpress.Web.ASPxGridView): the grid exporter. A link builds a
// printing system (DevExpress.XtraPrinting) whose graphics a printer fills with the grid's title, captions and every row's
// display texts; the exporter writes it in the asked format to a stream or as a download in the response.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView.Export.Helper;
using DevExpress.XtraPrinting;

namespace DevExpress.Web.ASPxGridView.Export
{
    public class ASPxGridViewExporter : Control
    {
        public string GridViewID { get; set; }
        public string FileName { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public int TopMargin { get; set; } = -1;
        public int BottomMargin { get; set; } = -1;
        public int LeftMargin { get; set; } = -1;
        public int RightMargin { get; set; } = -1;
        public string ReportHeader { get; set; }
        public string ReportFooter { get; set; }
        public ASPxGridViewExporterHeaderFooter PageHeader { get; } = new ASPxGridViewExporterHeaderFooter();
        public ASPxGridViewExporterHeaderFooter PageFooter { get; } = new ASPxGridViewExporterHeaderFooter();
        public GridViewExportStyles Styles { get; } = new GridViewExportStyles();

        /// <summary>The grid named by GridViewID in this exporter's naming container (or the page); null when none.</summary>
        public ASPxGridView GridView => (NamingContainer?.FindControl(GridViewID) ?? Page?.FindControl(GridViewID)) as ASPxGridView;

        public void WriteCsvToResponse(CsvExportOptions options) => WriteToResponse("csv", "text/csv", s => WriteCsvCore(s, options));
        public void WritePdfToResponse() => WriteToResponse("pdf", "application/pdf", s => WritePdfCore(s, new PdfExportOptions()));
        public void WriteRtfToResponse() => WriteToResponse("rtf", "application/rtf", s => WriteRtfCore(s, new RtfExportOptions()));
        public void WriteXlsToResponse() => WriteToResponse("xls", "application/vnd.ms-excel", s => WriteXlsCore(s, new XlsExportOptions()));
        public void WriteXlsxToResponse() => WriteToResponse("xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", s => WriteXlsxCore(s, new XlsxExportOptions()));

        /// <summary>Sends the export as an attachment named FileName and ends the response.</summary>
        private void WriteToResponse(string extension, string contentType, Action<Stream> write)
        {
            var data = new MemoryStream();
            write(data);
            var response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = contentType;
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + (string.IsNullOrEmpty(FileName) ? GridViewID : FileName) + "." + extension + "\"");
            data.WriteTo(response.OutputStream);
            response.End();
        }

        /// <summary>
        /// Apart from CSV, the options argument is ignored here, while in DevExpress it shapes the
        /// PDF, XLS, XLSX and RTF output.
        /// </summary>
        protected virtual void WritePdfCore(Stream stream, ExportOptionsBase exportOptions) => Export(ps => ps.ExportToPdf(stream));
        protected virtual void WriteXlsCore(Stream stream, ExportOptionsBase exportOptions) => Export(ps => ps.ExportToXls(stream));
        protected virtual void WriteXlsxCore(Stream stream, ExportOptionsBase exportOptions) => Export(ps => ps.ExportToXlsx(stream));
        protected virtual void WriteRtfCore(Stream stream, ExportOptionsBase exportOptions) => Export(ps => ps.ExportToRtf(stream));
        protected virtual void WriteCsvCore(Stream stream, ExportOptionsBase exportOptions) => Export(ps => ps.ExportToCsv(stream, exportOptions as CsvExportOptions ?? new CsvExportOptions()));

        /// <summary>
        /// Only Landscape reaches the document in this stub: PaperKind, PaperName, the margins,
        /// ReportHeader, ReportFooter, PageHeader, PageFooter and Styles are never read. In
        /// DevExpress the exporter applies them to the exported document.
        /// </summary>
        private void Export(Action<PrintingSystemBase> write)
        {
            using (var link = new GridViewLink(this))
            using (var ps = new PrintingSystem())
            {
                link.PrintingSystemBase = ps;
                link.Landscape = Landscape;
                link.CreateDocument();
                write(ps);
            }
        }
    }

    public class ASPxGridViewExporterHeaderFooter
    {
        public string Left { get; set; }
        public string Center { get; set; }
        public string Right { get; set; }
        public FontInfo Font { get; } = new Style().Font;
        public BrickAlignment VerticalAlignment { get; set; }
    }

    public class GridViewExportStyles
    {
        public TableItemStyle Default { get; } = new TableItemStyle();
        public TableItemStyle Title { get; } = new TableItemStyle();
    }

    public delegate void GridViewPrinterDrawDetailGrid(GridViewPrinter printer, int visibleIndex);

    /// <summary>Fills a printing system with the exporter's grid through a stack of printers (the root printer first).</summary>
    public class GridViewLink : IDisposable
    {
        public GridViewLink(ASPxGridViewExporter exporter)
        {
            Exporter = exporter;
            StyleHelper = new ExportStyleHelper();
        }

        public ASPxGridViewExporter Exporter { get; }
        public ASPxGridView Grid => Exporter.GridView;
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public bool Landscape { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }
        public string RtfReportHeader { get; set; }
        public string RtfReportFooter { get; set; }
        public PaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        protected ExportStyleHelper StyleHelper { get; }
        protected Stack<GridViewPrinter> Printers { get; } = new Stack<GridViewPrinter>();

        /// <summary>The grid has no detail rows, so there is never a detail grid to draw.</summary>
        protected void OnDrawDetailGrid(GridViewPrinter printer, int visibleIndex)
        {
        }

        /// <summary>Draws the document with the printers added (a plain printer when none was).</summary>
        public void CreateDocument()
        {
            var ps = PrintingSystemBase;
            ps.PageSettings.Landscape = Landscape;
            ps.PageHeaderFooter = PageHeaderFooter;
            if (!string.IsNullOrEmpty(RtfReportHeader))
                ps.Graph.DrawRow(RtfReportHeader);
            if (Printers.Count == 0)
                Printers.Push(new GridViewPrinter(Exporter, Grid, ps.Graph, StyleHelper, OnDrawDetailGrid, 0, 0));
            foreach (var printer in Printers.Reverse())
                printer.Print();
            if (!string.IsNullOrEmpty(RtfReportFooter))
                ps.Graph.DrawRow(RtfReportFooter);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Draws a grid: the title (when shown), the visible columns' captions, then every row's display texts.</summary>
    public class GridViewPrinter
    {
        private readonly BrickGraphics _graph;

        public GridViewPrinter(ASPxGridViewExporter exporter, ASPxGridView grid, BrickGraphics graph, ExportStyleHelper styleHelper,
            GridViewPrinterDrawDetailGrid onDrawDetailGrid, int level, int indent)
        {
            Exporter = exporter;
            Grid = grid;
            _graph = graph;
        }

        public ASPxGridViewExporter Exporter { get; }
        public ASPxGridView Grid { get; }

        private List<GridViewDataColumn> Columns => Grid.GetVisibleColumns().OfType<GridViewDataColumn>().ToList();

        public void Print()
        {
            if (Grid.Settings.ShowTitlePanel && !string.IsNullOrEmpty(Grid.SettingsText.Title))
                _graph.DrawRow(Grid.SettingsText.Title);
            _graph.DrawRow(Columns.Select(c => HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(c.HeaderText ?? string.Empty, "<[^>]*>", string.Empty))).ToArray());
            DrawRows();
        }

        protected virtual void DrawRows()
        {
            for (var visibleIndex = 0; visibleIndex < Grid.VisibleRowCount; visibleIndex++)
            {
                var group = Grid.DataProxy.GetGroupColumn(visibleIndex);
                if (group != null)
                    _graph.DrawRow(group.HeaderText + ": " + group.FormatValue(Grid.GetRowValues(visibleIndex, group.FieldName)));
                else
                    _graph.DrawRow(Columns.Select(c => Grid.GetDisplayText(c, visibleIndex)).ToArray());
            }
        }
    }
}

namespace DevExpress.Web.ASPxGridView.Export.Helper
{
    public class ExportStyleHelper
    {
        /// <summary>The font the settings name (first name, size, bold, italic), with the default font's where unset.</summary>
        public Font GetFontByFontInfo(Font defaultFont, FontInfo fontInfo)
        {
            var style = (fontInfo.Bold ? FontStyle.Bold : FontStyle.Regular) | (fontInfo.Italic ? FontStyle.Italic : FontStyle.Regular);
            var size = fontInfo.Size.Unit.IsEmpty ? defaultFont.Size : (float)fontInfo.Size.Unit.Value;
            return new Font(fontInfo.Names.FirstOrDefault() ?? defaultFont.Name, size, style);
        }
    }
}
