namespace WellaNor.Web.VMPSAdmin
{
    public partial class TrackingLogDetails
    {
        protected global::WellaNor.Web.Controls.Literal stackTrace;
    }
}
