namespace WellaNor.Web.Leases
{
    public partial class SnapshotManager
    {
        protected global::WellaNor.Web.UserControls.SnapshotManager snapshotManager;
    }
}
