/*
 * Builds a report with one chart over host size rows. The constructor runs InitializeComponent,
 * which creates the bands, the chart, the typed dataset and its table adapter, then links them
 * together. Every series takes HostName as its argument and reads one value column. Dispose
 * releases the components container before the base report cleans up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;

namespace WellaNor.Web.Reports.ReportEngine
{
	/// <summary>
	/// Charts each HostName with memory as stacked bars on the main axis and disk as stacked areas
	/// on secondaryAxisY1, keeping the two scales separate.
	/// </summary>
	public class VmpsReport : DevExpress.XtraReports.UI.XtraReport
	{
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    /// <summary>
    /// This chart is the only control in the 250-high Detail band; placed at y 17 with height 225,
    /// it ends at 242 and fits inside the band.
    /// </summary>
    private DevExpress.XtraReports.UI.XRChart xrChart1;
    /// <summary>
    /// This adapter fills the rpt_GetHostSizeSummary member of hostSizeSummaryDataSet1 that the chart binds to.
    /// </summary>
    private WellaNor.Web.Reports.Data.HostSizeSummaryDataSetTableAdapters.rpt_GetHostSizeSummaryTableAdapter rpt_GetHostSizeSummaryTableAdapter1;
    private WellaNor.Web.Reports.Data.HostSizeSummaryDataSet hostSizeSummaryDataSet1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    protected System.ComponentModel.IContainer components = null;

    public VmpsReport() {
      //
      // Required for Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // InitializeComponent never assigns components, so this block runs only if other code sets
      // it.
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
      DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
      DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
      DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
      DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView1 = new DevExpress.XtraCharts.StackedAreaSeriesView();
      DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView2 = new DevExpress.XtraCharts.StackedAreaSeriesView();
      DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
      this.rpt_GetHostSizeSummaryTableAdapter1 = new WellaNor.Web.Reports.Data.HostSizeSummaryDataSetTableAdapters.rpt_GetHostSizeSummaryTableAdapter();
      this.hostSizeSummaryDataSet1 = new WellaNor.Web.Reports.Data.HostSizeSummaryDataSet();
      this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hostSizeSummaryDataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrChart1});
      this.Detail.Height = 250;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // xrChart1
      // 
      this.xrChart1.BackColor = System.Drawing.Color.Transparent;
      this.xrChart1.BorderColor = System.Drawing.SystemColors.ControlText;
      this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrChart1.DataAdapter = this.rpt_GetHostSizeSummaryTableAdapter1;
      this.xrChart1.DataMember = "rpt_GetHostSizeSummary";
      this.xrChart1.DataSource = this.hostSizeSummaryDataSet1;
      xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
      xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
      secondaryAxisY1.Name = "secondaryAxisY1";
      secondaryAxisY1.Range.SideMarginsEnabled = true;
      xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
      this.xrChart1.Diagram = xyDiagram1;
      this.xrChart1.Location = new System.Drawing.Point(58, 17);
      this.xrChart1.Name = "xrChart1";
      series1.Label = stackedBarSeriesLabel1;
      series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series1.Name = "Used Memory";
      series1.ValueDataMembersSerializable = "usedMemory";
      series1.ArgumentDataMember = "HostName"; 
      series1.View = stackedBarSeriesView1;
      series2.Name = "Free Memory";
      series2.ValueDataMembersSerializable = "freeMemory";
      series2.ArgumentDataMember = "HostName"; 
      series2.View = stackedBarSeriesView2;
      series3.ArgumentDataMember = "HostName"; 
      series3.Name = "Used Disk";
      series3.ValueDataMembersSerializable = "usedDisk";
      stackedAreaSeriesView1.AxisYName = "secondaryAxisY1";
      stackedAreaSeriesView1.Transparency = ((byte)(135));
      series3.View = stackedAreaSeriesView1;
      series4.ArgumentDataMember = "HostName";
      series4.Name = "Free Disk";
      series4.ValueDataMembersSerializable = "freeDisk";
      stackedAreaSeriesView2.AxisYName = "secondaryAxisY1";
      series4.View = stackedAreaSeriesView2;
      this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4};
      this.xrChart1.SeriesTemplate.View = stackedBarSeriesView3;
      this.xrChart1.Size = new System.Drawing.Size(492, 225);
      // 
      // rpt_GetHostSizeSummaryTableAdapter1
      // 
      this.rpt_GetHostSizeSummaryTableAdapter1.ClearBeforeFill = true;
      // 
      // hostSizeSummaryDataSet1
      // 
      this.hostSizeSummaryDataSet1.DataSetName = "DataSet2";
      this.hostSizeSummaryDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // PageHeader
      // 
      this.PageHeader.Height = 30;
      this.PageHeader.Name = "PageHeader";
      this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // PageFooter
      // 
      this.PageFooter.Height = 30;
      this.PageFooter.Name = "PageFooter";
      this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // VmpsReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
      this.Version = "8.1";
      ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hostSizeSummaryDataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion
  }
}
