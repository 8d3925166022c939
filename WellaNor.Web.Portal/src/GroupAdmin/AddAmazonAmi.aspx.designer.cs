namespace WellaNor.Web.GroupAdmin
{
    public partial class AddAmazonAmi
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;

        protected global::System.Web.UI.UpdatePanel updatePanel;

        protected global::WellaNor.Web.Controls.GridViewEx amiGrid;

        protected global::DevExpress.Web.ASPxPager.ASPxPager aspxPager;

        protected global::System.Web.UI.UpdateProgress updateProgress;
    }
}
