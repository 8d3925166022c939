namespace WellaNor.Web.Leases
{
    public partial class Dashboard
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlDashboard;
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl DashboardPager;
        protected global::DevExpress.Web.ASPxClasses.ContentControl ContentControl1;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartMyVmsByState;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartMyVmsByTemplate;
        protected global::DevExpress.Web.ASPxClasses.ContentControl ContentControl2;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartGroupVmsByState;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartGroupVmsByProvisioningGroup;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartGroupVmsByTemplate;
        protected global::DevExpress.Web.ASPxClasses.ContentControl ContentControl3;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel ContentPanel2;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartEnterpriseVmsByState;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel ContentPanel3;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartEnterpriseVmsByProvisioningGroup;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel ContentPanel4;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartEnterpriseVmsByTemplate;
        protected global::WellaNor.Web.Controls.Panels.ContentPanel ContentPanel1;
        protected global::DevExpress.XtraCharts.Web.WebChartControl chartEnterpriseVmsByReservation;
    }
}
