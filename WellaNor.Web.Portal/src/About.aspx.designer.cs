namespace WellaNor.Web
{
    public partial class About
    {
        protected global::WellaNor.Web.Controls.AboutInfo AboutInfo1;

        protected global::WellaNor.Web.Controls.CoolButton btnClose;
    }
}
