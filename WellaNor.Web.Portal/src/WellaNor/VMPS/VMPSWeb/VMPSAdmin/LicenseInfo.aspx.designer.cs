namespace WellaNor.VMPS.VMPSWeb.VMPSAdmin
{
	public partial class LicenseInfo
	{
		protected global::WellaNor.Web.Controls.Panels.TopicPanel licenseInfoPanel;
		protected global::System.Web.UI.HtmlControls.HtmlTable LicenseInfoTable;
		protected global::WellaNor.Web.Controls.Literal LicenseTypeLabel;
		protected global::WellaNor.Web.Controls.Literal ExpirationDateLabel;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow CompanyNameTableRow;
		protected global::WellaNor.Web.Controls.Literal CompanyNameLabel;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow ReloadLicenseRow;
		protected global::WellaNor.Web.Controls.CoolButton ReloadLicenseButton;
		protected global::System.Web.UI.WebControls.Repeater LicenseInfoRepeater;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlCloudMachines;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartCloudMachinesUsage;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlPhysicalMachines;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartPhysicalMachinesUsage;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlVirtualDesktops;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartVirtualDesktopsUsage;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlVirtualServers;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartVirtualServersUsage;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlWorkstationMachines;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartWorkstationMachinesUsage;
		protected global::WellaNor.Web.Controls.Panels.ContentPanel pnlServerMachines;
		protected global::DevExpress.XtraCharts.Web.WebChartControl chartServerMachinesUsage;
	}
}
