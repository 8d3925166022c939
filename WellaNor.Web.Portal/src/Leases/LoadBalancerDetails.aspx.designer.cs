namespace WellaNor.Web.Leases
{
    public partial class LoadBalancerDetails
    {
        protected global::WellaNor.Web.Controls.Literal Status;
        protected global::WellaNor.Web.Controls.Literal PortConfigurations;
        protected global::WellaNor.Web.Controls.Literal Locations;
        protected global::WellaNor.Web.Controls.SectionHeader SectionHeader1;
        protected global::WellaNor.Web.Controls.Literal PingTarget;
        protected global::WellaNor.Web.Controls.Literal Timeout;
        protected global::WellaNor.Web.Controls.Literal Interval;
        protected global::WellaNor.Web.Controls.Literal UnhealthyThreshold;
        protected global::WellaNor.Web.Controls.Literal HealthyThreshold;
        protected global::System.Web.UI.WebControls.PlaceHolder InstanceInfo;
        protected global::WellaNor.Web.Controls.Literal InstanceStatus;
        protected global::WellaNor.Web.Controls.Literal InstanceMessage;
    }
}
