namespace WellaNor.Web.GroupAdmin
{
    public partial class CloneFromKvm
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

        protected global::WellaNor.Web.Controls.GridView vmGrid;
    }
}
