namespace WellaNor.Web.VMPSAdmin
{
    public partial class LicenseInfo
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;

        protected global::WellaNor.Web.Controls.GridView SerialNumberGrid;

        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel2;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridDropDownControl HeaderDropDown;

        protected global::WellaNor.Web.Controls.GridView ReportGrid;

        protected global::WellaNor.Web.UserControls.PopupWindow popupLicense;
    }
}
