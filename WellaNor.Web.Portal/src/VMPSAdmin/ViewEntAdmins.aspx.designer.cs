namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewEntAdmins
    {
        protected global::WellaNor.Web.UserControls.EnterpriseAdminList adminList;
    }
}
