/*
 * Builds the printing system for one export. It applies default page settings, registers a
 * GridViewPrinterEx for the grid, applies each exporter margin greater than -1, and then creates
 * the document, which is the step that draws the rows. Progress from the printer is raised again
 * by this link's ExportProgressChanged.
 */
using System;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxGridView.Export.Helper;
using DevExpress.XtraPrinting;

namespace DevExpress.Web.ASPxGridView.Export
{
    public class GridViewLinkEx : GridViewLink
    {
        public event ExportProgressChangedEventHandler ExportProgressChanged;

        public GridViewLinkEx(ASPxGridViewExporter exporter) : base(exporter) 
        { }
        /// <summary>
        /// Exposes the base class's StyleHelper so the exporter can build the header and footer
        /// fonts.
        /// </summary>
        protected internal ExportStyleHelper StyleHelperEx { get { return StyleHelper; } }

        public PrintingSystem CreatePS()
        {
            var ps = new PrintingSystem();
            ps.PageSettings.AssignDefaultPageSettings();
            // Must be set before AddPrinter, which reads PrintingSystemBase.Graph.
            this.PrintingSystemBase = ps;

            AddPrinter();

            // A margin of -1 or less means the default page setting is kept.
            if(Exporter.BottomMargin > -1) ps.PageSettings.BottomMargin = Exporter.BottomMargin;
            if(Exporter.TopMargin > -1) ps.PageSettings.TopMargin = Exporter.TopMargin;
            if(Exporter.LeftMargin > -1) ps.PageSettings.LeftMargin = Exporter.LeftMargin;
            if(Exporter.RightMargin > -1) ps.PageSettings.RightMargin = Exporter.RightMargin;

            CreateDocument();
            return ps;
        }


        private void AddPrinter()
        {
            // The current printer count is passed as the level, with an indent of 0.
            var printer = new GridViewPrinterEx(Exporter, Grid, PrintingSystemBase.Graph, StyleHelper, OnDrawDetailGrid, Printers.Count, 0);
            printer.ExportProgressChanged += printer_ExportProgressChanged;
            Printers.Push(printer);
        }

        void printer_ExportProgressChanged(object sender, int progressPercent)
        {
            if (ExportProgressChanged != null) ExportProgressChanged(sender, progressPercent);
        }
    }
}
