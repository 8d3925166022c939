namespace WellaNor.Web.VMPSAdmin
{
    public partial class WorkflowHistory
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel WorkflowPanel;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderCell ContentPanelHeaderCell1;

        protected global::WellaNor.Web.Controls.Literal Literal2;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cmbItemsPerPage;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::WellaNor.Web.Controls.GridViewEx WorkflowListGrid;
    }
}
