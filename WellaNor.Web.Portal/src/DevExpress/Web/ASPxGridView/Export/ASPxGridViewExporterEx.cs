/*
 * Extends the grid exporter so that PDF, XLS, XLSX, RTF and CSV exports all go through a
 * GridViewLinkEx, which builds a new printing system and writes the chosen format into the
 * caller's stream. Before the link is built, a GridViewEx grid with server-side paging gets a
 * larger page size and is reset to its first page, so the printer can walk the data one page at a
 * time. Progress from the printer passes up through the link and is raised again by this
 * exporter's ExportProgressChanged. CancelAsync raises a static event that reaches any
 * GridViewPrinterEx still subscribed to it.
 */
using System;
using System.IO;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxGridView.Export.Helper;
using DevExpress.XtraPrinting;
using WellaNor.Web.Controls;

namespace DevExpress.Web.ASPxGridView.Export
{
    public class ASPxGridViewExporterEx : ASPxGridViewExporter
    {
        /// <summary>
        /// Lower and upper bounds for CalculateOptimalPageSize, so an export page never holds fewer
        /// than 100 or more than 1000 rows.
        /// </summary>
        private const int MinExportPageSize = 100;
        private const int MaxExportPageSize = 1000;

        public event ExportProgressChangedEventHandler ExportProgressChanged;
        /// <summary>
        /// Static, so it is shared by all exporter instances: CancelAsync on any exporter flags
        /// every printer subscribed at that moment, including printers of other exports.
        /// </summary>
        internal static event EventHandler CancellationRequested;

        /// <summary>
        /// Null when the grid is not a GridViewEx, in which case the paging steps in
        /// SetExportPageSize are skipped.
        /// </summary>
        private GridViewEx Grid { get { return GridView as GridViewEx; } }

        protected override void WritePdfCore(Stream stream, ExportOptionsBase exportOptions)
        {
            // The as-cast yields null for any other options type, and then the export runs with
            // the printing system's default PDF settings; the other Write*Core methods follow the
            // same pattern.
            var pdfExportOptions = exportOptions as PdfExportOptions;

            // The link and its printing system are both disposed once the format has been written.
            using (GridViewLinkEx link = CreateLink())
            {
                using (PrintingSystemBase ps = link.CreatePS())
                {
                    if (pdfExportOptions != null)
                    {
                        ps.ExportToPdf(stream, pdfExportOptions);
                    }
                    else
                    {
                        ps.ExportToPdf(stream);
                    }
                }
            }
        }
        protected override void WriteXlsCore(Stream stream, ExportOptionsBase exportOptions)
        {
            var xlsExportOptions = exportOptions as XlsExportOptions;

            using (GridViewLinkEx link = CreateLink())
            {
                using (PrintingSystemBase ps = link.CreatePS())
                {
                    if (xlsExportOptions != null)
                    {
                        ps.ExportToXls(stream, xlsExportOptions);
                    }
                    else
                    {
                        ps.ExportToXls(stream);
                    }
                }
            }
        }
        protected override void WriteXlsxCore(Stream stream, ExportOptionsBase exportOptions)
        {
            var xlsxExportOptions = exportOptions as XlsxExportOptions;

            using (GridViewLinkEx link = CreateLink())
            {
                using (PrintingSystemBase ps = link.CreatePS())
                {
                    if (xlsxExportOptions != null)
                    {
                        ps.ExportToXlsx(stream, xlsxExportOptions);
                    }
                    else
                    {
                        ps.ExportToXlsx(stream);
                    }
                }
            }
        }

        protected override void WriteRtfCore(Stream stream, ExportOptionsBase exportOptions)
        {
            var rtfExportOptions = exportOptions as RtfExportOptions;

            using (GridViewLinkEx link = CreateLink())
            {
                using (PrintingSystemBase ps = link.CreatePS())
                {
                    if (rtfExportOptions != null)
                    {
                        ps.ExportToRtf(stream, rtfExportOptions);
                    }
                    else
                    {
                        ps.ExportToRtf(stream);
                    }
                }
            }
        }
        protected override void WriteCsvCore(Stream stream, ExportOptionsBase exportOptions)
        {
            var csvExportOptions = exportOptions as CsvExportOptions;

            using (GridViewLinkEx link = CreateLink())
            {
                using (PrintingSystemBase ps = link.CreatePS())
                {
                    if (csvExportOptions != null)
                    {
                        ps.ExportToCsv(stream, csvExportOptions);
                    }
                    else
                    {
                        ps.ExportToCsv(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Resizes and reloads the grid before the link exists, because CreatePS draws from
        /// whatever data the grid holds; it then copies orientation, page header and footer text
        /// and fonts, RTF report header and footer, and paper settings onto the link.
        /// </summary>
        protected GridViewLinkEx CreateLink()
        {
            SetExportPageSize();

            var link = new GridViewLinkEx(this);

            // Without this subscription, progress raised by the printer would stop at the link and
            // never reach this exporter's ExportProgressChanged.
            link.ExportProgressChanged += link_ExportProgressChanged;

            link.Landscape = Landscape;
            link.PageHeaderFooter = new PageHeaderFooter(
                                                new PageHeaderArea(
                                                    GetPageHeaderText(),
                                                    link.StyleHelperEx.GetFontByFontInfo(BrickStyle.DefaultFont, PageHeader.Font),
                                                    PageHeader.VerticalAlignment),
                                                new PageFooterArea(
                                                    GetPageFooterText(),
                                                    link.StyleHelperEx.GetFontByFontInfo(BrickStyle.DefaultFont, PageFooter.Font),
                                                    PageFooter.VerticalAlignment));
            link.RtfReportHeader = ReportHeader;
            link.RtfReportFooter = ReportFooter;
            link.PaperKind = PaperKind;
            link.PaperName = PaperName;
            return link;
        }

        /// <summary>
        /// Only raises the flag; the printer checks it before each page, so the page being drawn
        /// still finishes.
        /// </summary>
        public void CancelAsync()
        {
            if (CancellationRequested != null) CancellationRequested(this, new EventArgs());
        }

        private void SetExportPageSize()
        {
            if (Grid == null || Grid.EnableServerSidePaging == false) return;

            // The printer's DrawRows later restores GridPageSize from UserDefinedPageSize, undoing
            // this change.
            Grid.GridPageSize = CalculateOptimalPageSize(Grid.QueryPager.TotalCount);
            Grid.QueryPager.SetPageIndex(0);
            Grid.SetGridData(false);
        }
        /// <summary>
        /// Uses a tenth of the rows, clamped by integer division and bounds: 5000 rows gives 500,
        /// 300 rows gives 30 and is raised to 100, and 50000 rows gives 5000 and is cut to 1000.
        /// </summary>
        private int CalculateOptimalPageSize(int totalRows)
        {
            var pageSize = totalRows / 10;

            if (pageSize < MinExportPageSize) return MinExportPageSize;
            if (pageSize > MaxExportPageSize) return MaxExportPageSize;
            return pageSize;
        }

        void link_ExportProgressChanged(object sender, int progressPercent)
        {
            if (ExportProgressChanged != null) ExportProgressChanged(sender, progressPercent);
        }
        /// <summary>
        /// Left, center and right text in the order the PageHeaderArea receives it.
        /// </summary>
        string[] GetPageHeaderText()
        {
            return new[] { PageHeader.Left, PageHeader.Center, PageHeader.Right };
        }
        string[] GetPageFooterText()
        {
            return new[] { PageFooter.Left, PageFooter.Center, PageFooter.Right };
        }

    }
}
