/*
 * Draws grid rows for an export. For a GridViewEx with server-side paging and at least two pages,
 * it loads and draws each page in turn and reports percentage progress after each one. Each
 * printer subscribes to the exporter's static cancellation event when it is constructed and
 * unsubscribes when DrawRows ends. A cancellation stops the loop before the next page. The finally
 * block always restores the grid's user page size and the page index read at the start, then
 * reloads the data.
 */
using System;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxGridView.Export.Helper;
using DevExpress.XtraPrinting;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxGridView.Data;

namespace DevExpress.Web.ASPxGridView.Export
{
    public class GridViewPrinterEx : GridViewPrinter
    {
        public event ExportProgressChangedEventHandler ExportProgressChanged;

        /// <summary>
        /// Last percentage raised, so ReportProgress does not raise the same value twice in a row.
        /// </summary>
        int progressPercent;

        /// <summary>
        /// Set only by the static cancellation handler and read only between pages.
        /// </summary>
        protected bool CancellationPending { get; set; }

        public GridViewPrinterEx(ASPxGridViewExporter exporter, ASPxGridView grid, BrickGraphics graph, ExportStyleHelper styleHelper,
                                 GridViewPrinterDrawDetailGrid onDrawDetailGrid, int level, int indent) :
            base(exporter, grid, graph, styleHelper, onDrawDetailGrid, level, indent)
        {
            // Subscribes to the static event; DrawRows unsubscribes when it finishes, so the
            // exporter class does not keep a reference to the printer afterwards.
            ASPxGridViewExporterEx.CancellationRequested += ExASPxGridViewExporter_CancellationRequested;
        }

        protected override void DrawRows()
        {
            var gridEx = Grid as GridViewEx;

            int currentPageIndex = 0;
            try
            {
                // Grids without server-side paging already hold all their rows, so the base
                // drawing handles them directly.
                if (gridEx == null || gridEx.EnableServerSidePaging == false)
                {
                    base.DrawRows();
                    return;
                }

                int totalPages = gridEx.QueryPager.TotalPages;
                currentPageIndex = gridEx.QueryPager.PageIndex;

                // A single page is already loaded, so it is drawn as it is.
                if (totalPages < 2)
                {
                    base.DrawRows();
                    return;
                }

                for (int i = 0; i < totalPages; i++)
                {
                    // On cancellation, progress jumps to 100 percent and the rows drawn so far
                    // stay in the document.
                    if (CancellationPending)
                    {
                        ReportProgress(totalPages, totalPages);
                        break;
                    }

                    // Each iteration replaces the grid data with page i, and base.DrawRows then
                    // appends that page's rows.
                    gridEx.QueryPager.SetPageIndex(i);
                    gridEx.SetGridData(false);
                    
                    base.DrawRows();
                    ReportProgress(i + 1, totalPages);
                }
            }
            finally
            {
                // Runs even when drawing throws, so the static event never keeps this printer
                // alive afterwards.
                ASPxGridViewExporterEx.CancellationRequested -= ExASPxGridViewExporter_CancellationRequested;

                if (gridEx != null && gridEx.EnableServerSidePaging)
                {
                    // Undoes the enlarged page size set by the exporter's SetExportPageSize.
                    gridEx.GridPageSize = gridEx.UserDefinedPageSize;
                    gridEx.QueryPager.SetPageIndex(currentPageIndex);
                    gridEx.SetGridData(false);
                }
            }
        }

        void ReportProgress(int currentPage, int totalPages)
        {
            if (ExportProgressChanged == null) return;

            // The casts to double avoid integer division, which would give 0 until the last page;
            // for 3 pages, page 1 gives 33.3, which rounds to 33, then 67, then 100.
            var percent = (int)Math.Round(((double)currentPage / (double)totalPages) * 100); // force division floating point
            // Skips raising the event when the rounded value has not changed, which can happen
            // when there are more than 100 pages.
            if (progressPercent == percent) return;

            progressPercent = percent;
            ExportProgressChanged(this, percent);
        }
        
        void ExASPxGridViewExporter_CancellationRequested(object sender, EventArgs e)
        {
            CancellationPending = true;
        }
    }
}
