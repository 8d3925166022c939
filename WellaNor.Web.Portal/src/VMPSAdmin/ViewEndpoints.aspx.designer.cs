namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewEndpoints
    {
        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridDropDownControl HeaderDropDown;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected global::WellaNor.Web.Controls.GridView endpointGrid;
    }
}
