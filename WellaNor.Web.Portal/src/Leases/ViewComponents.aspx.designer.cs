namespace WellaNor.Web.Leases
{
    public partial class ViewComponents
    {
        protected global::WellaNor.Web.UserControls.VirtualMachinePanel pnlShowComponents;
        protected global::WellaNor.Web.UserControls.UserLog userLog;
    }
}
