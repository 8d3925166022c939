/*
 * Adds an Export menu to a grid header that writes the grid's data to the response as PDF, CSV,
 * XLS, XLSX or RTF. While building the menu it adds an exporter child control bound to the same
 * grid ID and hooks the server-side ItemClick. The GridViewID setter keeps the cell and the
 * exporter pointing at the same grid. On a click, the handler takes a file name from the nearest
 * titled ContentPanel ancestor or from the request URL. It then sets a title on the grid, styles
 * the exporter and writes the chosen format.
 */
using System;
using System.IO;
using System.Text;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxMenu;
using DevExpress.XtraPrinting;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;

namespace WellaNor.Web.Controls.Panels
{
    public class ContentPanelHeaderGridExportCell : BaseContentPanelHeaderGridMenuCell<ASPxGridView>
    {
        private ASPxGridViewExporterEx gridExporter;

        public ContentPanelHeaderGridExportCell()
        {
            // Unless markup overrides it, the cell defaults to a width of 80.
            Width = "80";
        }

        public ContentPanelHeaderGridExportCell(string tagName)
            : this()
        {}

        public override string GridViewID
        {
            get
            {
                return base.GridViewID;
            }
            set
            {
                // gridExporter is only assigned when CreateStaticMenuItems builds the menu, so the
                // child controls are built before the exporter is used.
                EnsureChildControls();
                base.GridViewID = value;
                gridExporter.GridViewID = value;
            }
        }

        protected override void CreateStaticMenuItems(ASPxMenu menu)
        {
            gridExporter = new ASPxGridViewExporterEx();
            gridExporter.ExportProgressChanged += gridExporter_ExportProgressChanged;
            // Adding the exporter to Controls places it in this cell's control tree.
            Controls.Add(gridExporter);

            gridExporter.GridViewID = GridViewID;
            menu.ItemClick += exportMenu_ItemClick;
            var exportMenu = new MenuItem(Resources.CustomControls.Export, null, "~/Images/icon_export.gif");
            exportMenu.NavigateUrl = "javascript:";

            // Items
            exportMenu.Items.Add(new MenuItem(Resources.CustomControls.ExportPdf, "pdf", "~/Images/icon_format_pdf.gif"));
            exportMenu.Items.Add(new MenuItem(Resources.CustomControls.ExportCsv, "csv", "~/Images/icon_format_csv.gif"));
            exportMenu.Items.Add(new MenuItem(Resources.CustomControls.ExportXls, "xls", "~/Images/icon_format_xls.gif"));
            exportMenu.Items.Add(new MenuItem(Resources.CustomControls.ExportXlsx, "xlsx", "~/Images/icon_format_xls.gif"));
            exportMenu.Items.Add(new MenuItem(Resources.CustomControls.ExportRtf, "rtf", "~/Images/icon_format_rtf.gif"));
            menu.Items.Add(exportMenu);
        }

        protected void exportMenu_ItemClick(object source, MenuItemEventArgs e)
        {
            // If the exporter cannot resolve its grid, the click does nothing.
            if (gridExporter.GridView == null)
            {
                return;
            }

            // Export function
            var fileName = PrepareExportName();

            // Styling
            GridView.Settings.ShowTitlePanel = true;
            // Turning on the grid's title panel and setting its title puts the panel name and the
            // current time into the output.
            GridView.SettingsText.Title = String.Format(Resources.CustomControls.ExportHeader, fileName, DateTime.Now);
            gridExporter.Styles.Title.HorizontalAlign = HorizontalAlign.Left;
            gridExporter.Styles.Default.Font.Names = new[] {"Arial Unicode MS", "Arial", "Tahoma", "Helvetica"};
            // Spaces in the formatted name become underscores; for example, "Sales Report" becomes
            // "Sales_Report".
            gridExporter.FileName = String.Format(Resources.CustomControls.ExportFilename, fileName).Replace(' ', '_');

            switch (e.Item.Name)
            {
                case "csv":
                    // CSV output is comma-separated and encoded with Encoding.Unicode, which is
                    // UTF-16.
                    var csvOptions = new CsvExportOptions(",", Encoding.Unicode);
                    gridExporter.WriteCsvToResponse(csvOptions);
                    break;
                case "rtf":
                    gridExporter.WriteRtfToResponse();
                    break;
                case "xls":
                    gridExporter.WriteXlsToResponse();
                    break;
                case "xlsx":
                    gridExporter.WriteXlsxToResponse();
                    break;
                // Any item name not matched above falls through to PDF.
                case "pdf":
                default:
                    gridExporter.WritePdfToResponse();
                    break;
            }
        }

        protected string PrepareExportName()
        {
            string fileName = null;
            // Get page name from parent ContentPanel
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                var contentPanel = parent as ContentPanel;
                if (contentPanel != null && !String.IsNullOrEmpty(contentPanel.Title))
                {
                    var invalidFileNameChars = Path.GetInvalidFileNameChars();
                    var sb = new StringBuilder();
                    foreach (var c in contentPanel.Title)
                    {
                        // Characters invalid in file names are dropped, so "Orders / Q1" becomes
                        // "Orders  Q1".
                        if (Array.IndexOf(invalidFileNameChars, c) < 0)
                        {
                            sb.Append(c);
                        }
                    }

                    fileName = sb.ToString();
                    break;
                }
            }

            // Fallback when contentPanel is not found
            if (String.IsNullOrEmpty(fileName))
            {
                // For example, a RawUrl of "/Orders/List.aspx" gives "List".
                fileName = Path.GetFileNameWithoutExtension(Context.Request.RawUrl);
            }
            return fileName;
        }

        protected void gridExporter_ExportProgressChanged(object sender, int progressPercent)
        {
        }
    }
}
