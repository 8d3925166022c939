namespace WellaNor.Web.Discovery
{
    public partial class BulkImports
    {
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;

        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

        protected WellaNor.Web.Controls.GridView importGrid;
    }
}
