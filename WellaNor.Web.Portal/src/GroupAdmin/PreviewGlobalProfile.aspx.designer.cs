namespace WellaNor.Web.GroupAdmin
{
    public partial class PreviewGlobalProfile
    {
        protected global::WellaNor.Web.UserControls.PropertyBag propBag;
    }
}
