namespace WellaNor.Web.UserControls
{
    public partial class HostList
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel panel;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridFilterSelectorCell ContentPanelHeaderGridFilterSelectorCell1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridExportCell ContentPanelHeaderGridExportCell1;

        protected global::WellaNor.Web.Controls.GridView hostGrid;

        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell lnkCreateReservation;

        protected global::DevExpress.Web.ASPxCallback.ASPxCallback ASPxCallback1;
    }
}
