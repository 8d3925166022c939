/*
 * Shows the current license: its type, expiry, company, a table of licensed against used units per
 * product, and usage-over-time charts. Page_Load drives it, calling the display methods in turn
 * while expired-license exceptions are switched off; each method reads LicenseFactory.License
 * directly. Problems are reported on the Banner, as errors when resource counts are enforced and
 * as warnings otherwise. Each chart queries machine usage history through the lazily created Ctx
 * and plots one point per day against a flat licensed line. ReloadLicense reloads the license and
 * redirects back to the same URL so the page is rebuilt from the new license.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WellaNor.Licensing.Model.Client;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VMPS.VMPSWeb.VMPSAdmin;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Tools;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Web;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using Resources;

namespace WellaNor.VMPS.VMPSWeb.VMPSAdmin
{
	public partial class LicenseInfo : VmpsPage
	{
		#region Fields (1) 

		/// <summary>
		/// Backing field for Ctx; stays null until the first access to Ctx.
		/// </summary>
		private ManagementModelEntities ctx;

		#endregion Fields 

		#region Properties (1) 

		protected ManagementModelEntities Ctx
		{
			get
			{
                // Created on first use and then cached for the rest of this page instance; only
                // the usage-history charts read it.
                return ctx ?? (ctx = Context.GetServiceContext<ManagementModelEntities>());
			}
		}

		#endregion Properties 

		#region Methods (12) 

		// Protected methods (2) 

		protected void Page_Load(object sender, EventArgs e)
		{
			try
			{
				// Turned off so the display methods below can still read an expired license; the
				// finally block turns it back on on every path, including the early return.
				LicenseFactory.License.SetThrowExceptionOnExpiredLicense(false);

				// With no initialized license, only the red invalid-license text is shown and
				// every other section is skipped.
				if (!LicenseFactory.License.Initialized)
				{
					LicenseTypeLabel.Text = Labels.InvalidLicense;
					LicenseTypeLabel.ForeColor = System.Drawing.Color.Red;
					return;
				}

                // The reload button row appears only when initialization failed because the
                // license file is outdated.
                if (LicenseFactory.License.LicenseInitializationException != null && LicenseFactory.License.LicenseInitializationException.FailureReason == LicenseFailureReason.FileOutdated)
                    ReloadLicenseRow.Visible = true;

				// Order matters only for the Banner: DisplayProductDetails can add the over-limit
				// message before any chart work runs.
				DisplayLicenseType();
				SetExpirationDateLabel();
				SetCompanyNameLabel();
				DisplayProductDetails();
				DisplayHistoricalMachineUsage();

			}
			catch (InvalidLicenseException ex)
			{
				// An invalid computer identification is swallowed without any banner message;
				// every other license failure is shown.
				if (ex.FailureReason != LicenseFailureReason.InvalidComputerIdentification)
				{
					if (LicenseFactory.License.EnforceResourceCounts)
						Banner.AddError(ex.Message);
					else
						Banner.AddWarning(ex.Message);
				}
			}
			catch (Exception ex)
			{
				Banner.AddLine(ex);
			}
			finally
			{
				LicenseFactory.License.SetThrowExceptionOnExpiredLicense(true);
			}
		}

		protected void ReloadLicense(object sender, EventArgs e)
		{
			try
			{
				// The redirect to the same URL makes the browser request the page again, so
				// Page_Load runs against the reloaded license.
				LicenseFactory.License.ReloadLicense();
				Response.Redirect(Request.RawUrl);
			}
			catch (InvalidLicenseException ex)
			{
				if (LicenseFactory.License.EnforceResourceCounts)
					Banner.AddError(ex.Message);
				else
					Banner.AddWarning(ex.Message);
			}
			catch (Exception ex)
			{
				Banner.AddLine(ex);
			}
		}

		// Private methods (10) 

		private void SetCompanyNameLabel()
		{
			// The company row is hidden when the name is null or empty.
			if (!string.IsNullOrEmpty(LicenseFactory.License.CompanyName))
			{
				CompanyNameTableRow.Visible = true;
				CompanyNameLabel.Text = LicenseFactory.License.CompanyName;
			}
			else
			{
				CompanyNameTableRow.Visible = false;
			}
		}

		private void SetExpirationDateLabel()
		{
			if (LicenseFactory.License.HasExpirationDate)
			{
				// Formatted with the general short date/time pattern of the current culture.
				ExpirationDateLabel.Text = LicenseFactory.License.ExpirationDate.Value.ToString("g");
			}
			else
			{
				ExpirationDateLabel.Text = Labels.LicenseNeverExpires;
			}
		}

		private void DisplayLicenseType()
		{
			switch (LicenseFactory.License.LicenseType)
			{
				case LicenseType.Perpetual:
					LicenseTypeLabel.Text = Labels.PerpetualLicense;
					break;
				case LicenseType.Nfr:
					LicenseTypeLabel.Text = Labels.NfrLicense;
					break;
				case LicenseType.Evaluation:
					LicenseTypeLabel.Text = Labels.EvalLicense;
					break;
				// Any other license type is labelled from its expiry: evaluation when it has an
				// expiration date, perpetual when it has none.
				default:
					if (LicenseFactory.License.HasExpirationDate)
					{
						LicenseTypeLabel.Text = Labels.EvalLicense;
					}
					else
					{
						LicenseTypeLabel.Text = Labels.PerpetualLicense;
					}
					break;
			}
		}

	    /// <summary>
	    /// One row of the license repeater: how many units of a product are licensed and how many
	    /// are in use.
	    /// </summary>
	    class ProductDetails
	    {
	        public string ProductName { get; set; }
	        public string LicenseUnit { get; set; }
	        public string LicenseUnitTooltip
	        {
	            // Only machine-unit rows get a tooltip, built from DaysToAverageAcross; user and
	            // socket rows return null.
	            get { return LicenseUnit == Labels.MachineLicenseUnit ? string.Format(Messages.RollingAverageToolTip, DaysToAverageAcross) : null; }
	        }
	        public int UnitsLicensed { get; set; }
	        public int UnitsUsed { get; set; }
            public int DaysToAverageAcross { get; set; }
            /// <summary>
            /// Any space the culture's percent pattern inserts is removed, so 0.9 is shown with no
            /// gap before the percent sign.
            /// </summary>
            public string PercentUsed { get { return GetPercentUsed().ToString("P").Replace(" ", string.Empty); } }
	        /// <summary>
	        /// Compared after rounding, so 101 used of 100 gives 1.01 and counts as over, while
	        /// 1004 of 1000 rounds to 1.0 and does not.
	        /// </summary>
	        public bool OverLimit { get { return GetPercentUsed() > 1; } }
            /// <summary>
            /// Ratio rounded to two decimals, for example 45 used of 50 licensed gives 0.9; a zero
            /// or negative licensed count yields 0 instead of dividing.
            /// </summary>
            public double GetPercentUsed() { return UnitsLicensed > 0 ? Math.Round(Convert.ToDouble(UnitsUsed) / Convert.ToDouble(UnitsLicensed), 2) : 0; }
	    }

		private void DisplayProductDetails()
		{
			var productDetailsList = BuildProductDetailsList();

			LicenseInfoRepeater.DataSource = productDetailsList;
			LicenseInfoRepeater.DataBind();

			// A single over-limit row is enough to raise the banner message once.
			var overLimit = productDetailsList.Any(pd => pd.OverLimit);
			if (overLimit)
			{
				if (LicenseFactory.License.EnforceResourceCounts)
					Banner.AddError(Messages.LicenseLimitExceeded);
				else
					Banner.AddWarning(Messages.LicenseLimitExceeded);
			}
		}

		private List<ProductDetails> BuildProductDetailsList()
		{
			var productDetails = new List<ProductDetails>();

			// Rows are added in a fixed order and only for limits above zero. Machine rows read
			// the matching time span's Value, so that span must be set whenever its average is
			// above zero.
			if (LicenseFactory.License.AverageVirtualDesktopsPerTimeSpan > 0)
			{
				var virtualDesktopDetails = new ProductDetails
				{
					ProductName = Labels.VirtualDesktopProductName,
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AverageVirtualDesktopsPerTimeSpan,
                    UnitsUsed = LicenseFactory.License.UsedVirtualDesktopsAverageCount,
					DaysToAverageAcross = LicenseFactory.License.VirtualDesktopsTimeSpan.Value.Days
				};
				productDetails.Add(virtualDesktopDetails);
			}

			if (LicenseFactory.License.UserLicenseCount > 0)
			{
				var userDetails = new ProductDetails
				{
					ProductName = Labels.VirtualDesktopProductName,
					LicenseUnit = Labels.UserLicenseUnit,
					UnitsLicensed = LicenseFactory.License.UserLicenseCount,
                    UnitsUsed = License.UsedSystemUsersCount
				};
				productDetails.Add(userDetails);
			}

			if (LicenseFactory.License.AverageVirtualServersPerTimeSpan > 0)
			{
				var virtualServerDetails = new ProductDetails
				{
					ProductName = Labels.VirtualServerProductName,
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AverageVirtualServersPerTimeSpan,
					UnitsUsed = LicenseFactory.License.UsedVirtualServersAverageCount,
					DaysToAverageAcross = LicenseFactory.License.VirtualServersTimeSpan.Value.Days
				};
				productDetails.Add(virtualServerDetails);
			}

			if (LicenseFactory.License.VirtualSocketLicenseCount > 0)
			{
				var serverDetails = new ProductDetails
				{
					ProductName = Labels.VirtualServerProductName,
					LicenseUnit = Labels.SocketLicenseUnit,
					UnitsLicensed = LicenseFactory.License.VirtualSocketLicenseCount,
                    UnitsUsed = License.UsedVirtualSocketsCount
				};
				productDetails.Add(serverDetails);
			}

			if (LicenseFactory.License.AveragePhysicalMachinesPerTimeSpan > 0)
			{
				var physicalDetails = new ProductDetails
				{
					ProductName = Labels.PhysicalProductName,
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AveragePhysicalMachinesPerTimeSpan,
					UnitsUsed = LicenseFactory.License.UsedPhysicalMachinesAverageCount,
					DaysToAverageAcross = LicenseFactory.License.PhysicalMachinesTimeSpan.Value.Days
				};
				productDetails.Add(physicalDetails);
			}

			if (LicenseFactory.License.PhysicalSocketLicenseCount > 0)
			{
				var physicalServerDetails = new ProductDetails
				{
					ProductName = Labels.PhysicalProductName,
					LicenseUnit = Labels.SocketLicenseUnit,
					UnitsLicensed = LicenseFactory.License.PhysicalSocketLicenseCount,
                    UnitsUsed = License.UsedPhysicalSocketsCount
				};
				productDetails.Add(physicalServerDetails);
			}

			if (LicenseFactory.License.AverageCloudMachinesPerTimeSpan > 0)
			{
				var cloudDetails = new ProductDetails
				{
					ProductName = Labels.CloudProductName,
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AverageCloudMachinesPerTimeSpan,
					UnitsUsed = LicenseFactory.License.UsedCloudMachinesAverageCount,
					DaysToAverageAcross = LicenseFactory.License.CloudMachinesTimeSpan.Value.Days
				};

                // Warns between 90% and just under 100%, for example 9 used of 10; exactly 1.0
                // raises neither this warning nor OverLimit.
                if (cloudDetails.GetPercentUsed() >= .90 && cloudDetails.GetPercentUsed() < 1.0)
                    Banner.AddWarning(Messages.LicenseCloudMachines90PercentAverageWarning);

				productDetails.Add(cloudDetails);
			}

			if (LicenseFactory.License.AverageWorkstationMachinesPerTimeSpan > 0)
			{
				var workstationDetails = new ProductDetails
				{
					ProductName = "Workstations",
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AverageWorkstationMachinesPerTimeSpan,
					UnitsUsed = LicenseFactory.License.UsedWorkstationMachinesAverageCount,
					DaysToAverageAcross = LicenseFactory.License.WorkstationMachinesTimeSpan.Value.Days
				};
				productDetails.Add(workstationDetails);
			}

			if (LicenseFactory.License.AverageServerMachinesPerTimeSpan > 0)
			{
				var serverDetails = new ProductDetails
				{
					ProductName = "Servers",
					LicenseUnit = Labels.MachineLicenseUnit,
					UnitsLicensed = LicenseFactory.License.AverageServerMachinesPerTimeSpan,
					UnitsUsed = LicenseFactory.License.UsedServerMachinesAverageCount,
					DaysToAverageAcross = LicenseFactory.License.ServerMachinesTimeSpan.Value.Days
				};
				productDetails.Add(serverDetails);
			}

		    // With no licensed limits at all, one placeholder row is shown; its licensed count of
		    // 0 makes its percentage 0 and never over limit.
		    if (productDetails.Count == 0)
		    {
                var cafeDetails = new ProductDetails { ProductName = "vCloud Automation Center", LicenseUnit = Labels.NA };
                productDetails.Add(cafeDetails);
		    }

			return productDetails;
		}

		private void DisplayHistoricalMachineUsage()
		{
            // A chart is shown whenever its time span is set, whatever its licensed count; the
            // panel becomes collapsible once any chart is shown.
            if (LicenseFactory.License.CloudMachinesTimeSpan != null)
            {
                licenseInfoPanel.Collapsible = true;
                SetupChart(pnlCloudMachines, chartCloudMachinesUsage, MachineTypeT.Cloud, null,
                           LicenseFactory.License.AverageCloudMachinesPerTimeSpan,
                           LicenseFactory.License.CloudMachinesTimeSpan.Value);
            }

            if (LicenseFactory.License.PhysicalMachinesTimeSpan != null)
            {
                licenseInfoPanel.Collapsible = true;
                SetupChart(pnlPhysicalMachines, chartPhysicalMachinesUsage, MachineTypeT.Physical, null,
                           LicenseFactory.License.AveragePhysicalMachinesPerTimeSpan,
                           LicenseFactory.License.PhysicalMachinesTimeSpan.Value);
            }

            if (LicenseFactory.License.VirtualDesktopsTimeSpan != null)
            {
                licenseInfoPanel.Collapsible = true;
                SetupChart(pnlVirtualDesktops, chartVirtualDesktopsUsage, MachineTypeT.Virtual, BlueprintTypeT.Simple,
                           LicenseFactory.License.AverageVirtualDesktopsPerTimeSpan,
                           LicenseFactory.License.VirtualDesktopsTimeSpan.Value);
            }

            if (LicenseFactory.License.VirtualServersTimeSpan != null)
            {
                licenseInfoPanel.Collapsible = true;
                SetupChart(pnlVirtualServers, chartVirtualServersUsage, MachineTypeT.Virtual, BlueprintTypeT.OsServer,
                           LicenseFactory.License.AverageVirtualServersPerTimeSpan,
                           LicenseFactory.License.VirtualServersTimeSpan.Value);
            }
            
            if (LicenseFactory.License.WorkstationMachinesTimeSpan != null)
			{
				licenseInfoPanel.Collapsible = true;
				// A null machine type means workstation history is filtered by blueprint type
				// only.
				SetupChart(pnlWorkstationMachines, chartWorkstationMachinesUsage, null, BlueprintTypeT.Simple,
							LicenseFactory.License.AverageWorkstationMachinesPerTimeSpan,
							LicenseFactory.License.WorkstationMachinesTimeSpan.Value);
			}

			if (LicenseFactory.License.ServerMachinesTimeSpan != null)
			{
				licenseInfoPanel.Collapsible = true;
				// Servers use the overload that accepts a second blueprint type, so both OsServer
				// and MultiServer history is counted.
				SetupChart(pnlServerMachines, chartServerMachinesUsage, null, BlueprintTypeT.OsServer, BlueprintTypeT.MultiServer,
							LicenseFactory.License.AverageServerMachinesPerTimeSpan,
							LicenseFactory.License.ServerMachinesTimeSpan.Value);
			}
		}

		/// <summary>
		/// Overload for charts filtered by at most one blueprint type.
		/// </summary>
		private void SetupChart(ContentPanel pnl, WebChartControl chart, MachineTypeT? machineType, BlueprintTypeT? blueprintType, Int32 licensedCount, TimeSpan licensedSpan)
		{
			SetupChart(pnl, chart, machineType, blueprintType, null, licensedCount, licensedSpan);
		}

		private void SetupChart(ContentPanel pnl, WebChartControl chart, MachineTypeT? machineType, BlueprintTypeT? blueprintType, BlueprintTypeT? additionalBlueprintType, Int32 licensedCount, TimeSpan licensedSpan)
		{
			// The licensed line is added before the usage line, which sets the order of the series
			// in the chart and legend.
			pnl.Visible = true;
			SetupLicensedSeries(chart, Labels.LicenseMachinesLicensed, licensedCount, licensedSpan);
			SetupMachineHistorySeries(chart, Labels.LicenseMachinesUsed, machineType, blueprintType, additionalBlueprintType, licensedSpan);
			((XYDiagram2D)chart.Diagram).EnableAxisXZooming = true;
			((XYDiagram2D)chart.Diagram).EnableAxisYZooming = true;
			((XYDiagram2D)chart.Diagram).EnableAxisXScrolling = true;
			((XYDiagram2D)chart.Diagram).EnableAxisYScrolling = true;
			chart.Legend.Visible = true;
		}

		private void SetupMachineHistorySeries(WebChartControl chart, String seriesName, MachineTypeT? machineType, BlueprintTypeT? blueprintType, BlueprintTypeT? additionalBlueprintType, TimeSpan span)
		{
			// Daily usage drawn as a solid line with circle markers.
			var series = new Series(seriesName, ViewType.Line);

			series.ArgumentScaleType = ScaleType.DateTime;
			series.ValueScaleType = ScaleType.Numerical;

			((LineSeriesView)series.View).LineMarkerOptions.Kind = MarkerKind.Circle;
			((LineSeriesView)series.View).LineStyle.DashStyle = DashStyle.Solid;

			// Window is from span before now up to now, in UTC; the query below excludes the start
			// instant and includes the end.
			var start = DateTime.UtcNow - span;
			var end = DateTime.UtcNow;

			var queryable = Ctx.MachineUsageHistories.Where(h => h.DateTaken > start && h.DateTaken <= end);

			// Stored machine and blueprint types are bytes, so the enum values are cast before
			// comparing.
			if (machineType != null)
				queryable = queryable.Where(h => h.MachineType == (Byte)machineType.Value);
			if (blueprintType != null)
			{
				if (additionalBlueprintType != null)
					queryable = queryable.Where(h => h.BlueprintType == (Byte)blueprintType.Value || h.BlueprintType == (Byte)additionalBlueprintType.Value);
				else
					queryable = queryable.Where(h => h.BlueprintType == (Byte)blueprintType.Value);
			}

			// The filtered rows are loaded into memory first and then passed, with the window
			// bounds, to License.AverageMachineUsageHistoryEntries.
			var entries = License.AverageMachineUsageHistoryEntries(queryable.ToList(), start, end);

			// One point for each whole day in the span, fractional days being ignored: if start
			// falls on day D and span is 30 days, points are D+1 through D+30.
			for (int i = 1; i <= span.Days; i++)
			{
				var day = start.Date.AddDays(i);
				// Only the first entry whose date matches the day is used; days with none are
				// plotted as 0.
				var entry = entries.FirstOrDefault(h => h.DateTaken.Date == day);
				if (entry == null)
					series.Points.Add(new SeriesPoint(day, new[] { 0.00 }));
				else
					series.Points.Add(new SeriesPoint(day, new double[] { entry.TotalMachineCount }));
			}

			chart.Series.Add(series);
		}

		private void SetupLicensedSeries(WebChartControl chart, String lineName, Int32 licensedCount, TimeSpan span)
		{
            // Moved one day forward, lining up with the usage series, whose first point is the day
            // after start.
            var start = DateTime.UtcNow - span;
			start = start.AddDays(1);
			var end = DateTime.UtcNow;

			var series = new Series(lineName, ViewType.Line);

			series.ArgumentScaleType = ScaleType.DateTime;
			series.ValueScaleType = ScaleType.Numerical;

			((LineSeriesView)series.View).LineMarkerOptions.Kind = MarkerKind.Plus;
			((LineSeriesView)series.View).LineStyle.DashStyle = DashStyle.Dash;

			// Two points at the same height draw a flat dashed line at the licensed count from the
			// shifted start to now.
			series.Points.Add(new SeriesPoint(start, new double[] { licensedCount }));
			series.Points.Add(new SeriesPoint(end, new double[] { licensedCount }));

			chart.Series.Add(series);
		}

		#endregion Methods 
	}
}
