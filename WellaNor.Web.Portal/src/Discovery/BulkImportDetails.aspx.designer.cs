namespace WellaNor.Web.Discovery
{
	public partial class BulkImportDetails
	{
		protected global::WellaNor.Web.Controls.Panels.TopicPanel ImportDetailsPanel;

		protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ViewStackTrace;

		protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

		protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

		protected global::WellaNor.Web.Controls.GridView bulkImportDetailsGrid;

		protected global::DevExpress.Web.ASPxMenu.ASPxMenu MachineMenu;

		protected global::DevExpress.Web.ASPxEditors.ASPxImage imgDetails;

		protected global::WellaNor.Web.Controls.FormButtonBar FormButtonBar;
	}
}
