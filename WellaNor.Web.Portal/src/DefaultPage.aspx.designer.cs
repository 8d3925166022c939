namespace WellaNor.Web
{
    public partial class DefaultPage
    {
        protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlWelcome;
        protected global::WellaNor.Web.Controls.Literal txtWelcome;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlNoAccessAvailable;
        protected global::WellaNor.Web.Controls.Literal txtNoAccessAvailable;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlSupportInfo;
        protected global::WellaNor.Web.Controls.Literal txtSupportInfo;
        protected global::WellaNor.Web.UserControls.UserLog userLog;
    }
}
