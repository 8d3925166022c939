namespace WellaNor.Web.UserControls
{
    public partial class VirtualMachineGrid
    {
        protected global::System.Web.UI.UpdatePanel updatePanel;

        protected global::WellaNor.Web.Controls.ProxyTemplate titleTemplate;

        protected global::WellaNor.Web.Controls.Literal btnSelectAll;

        protected global::WellaNor.Web.Controls.Literal btnUnSelectAll;

        protected global::WellaNor.Web.Controls.Placeholder pnlExcluded;

        protected global::WellaNor.Web.Controls.Literal Literal5;

        protected global::WellaNor.Web.Controls.Literal hdrExcludedCount;

        protected global::WellaNor.Web.Controls.GridViewEx machineGrid;

        protected global::DevExpress.Web.ASPxPager.ASPxPager aspxPager;

        protected global::System.Web.UI.UpdateProgress updateProgress;
    }
}
