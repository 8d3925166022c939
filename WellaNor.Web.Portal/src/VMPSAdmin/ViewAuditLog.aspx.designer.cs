namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewAuditLog
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel AuditLogViewerPanel;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderCell ContentPanelHeaderCell1;

        protected global::WellaNor.Web.Controls.Literal Literal1;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cmbItemsPerPage;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ViewCustomProperties;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell mnuExportSelector;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::WellaNor.Web.Controls.GridView AuditLogViewerGrid;

        protected global::System.Web.UI.HtmlControls.HtmlImage imgProperties;
    }
}
