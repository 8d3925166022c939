/*
 * Shows tracking log entries in a paged, filterable DevExpress grid, with severity icons, local
 * times and a stack-trace marker per row. OnInit fills the severity map, which Page_Load then uses
 * for the column editor and the auto-filter handler uses for the filter row. Each data binding
 * opens a new model context and binds a server-backed collection over the log items, filtered to
 * one entry when a LogId query value is given. The page size is applied through SetPageSize, both
 * from the items-per-page combo and from a cookie when the combo is empty, and the combo handler
 * saves the choice back to the cookie.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using DevExpress.Data.Filtering;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using WellaNor.Repository;
using WellaNor.Repository.TrackingModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.VMPSAdmin
{
	public partial class ViewTrackingLog : System.Web.UI.Page
	{
		private const int defaultItemsPerPage = 25;
		private const int minItemsPerPage = 10;
		private const string severityColumn = "Severity";

		private string itemsPerPageCookieKey = "TrackingLog.IPP";
		/// <summary>
		/// A year; added to the current time to set when the items-per-page cookie expires.
		/// </summary>
		private readonly TimeSpan cookieLifetime = new TimeSpan(365, 0, 0, 0);
		
		private TrackingModelEntities ctx;
		protected TopicPanel LogViewerPanel;
		protected ContentPanelHeaderCell ContentPanelHeaderCell1;
		protected WellaNor.Web.Controls.Literal Literal1;
		protected ASPxComboBox cmbItemsPerPage;
		protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl ViewStackTrace;
		protected ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;
		protected ContentPanelHeaderGridFilterSelectorCell mnuFilterSelector;
		protected ContentPanelHeaderGridExportCell mnuExportSelector;
		protected GridView trackingLogViewerGrid;
		protected FormButtonBar FormButtonBar;

		/// <summary>
		/// Maps each localized severity name to its TraceEventType value, with the "All" entry
		/// mapped to null. Add throws if two names collide.
		/// </summary>
		Dictionary<string, short?> traceEvents = new Dictionary<string, short?>();

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			SetCustomFilterDataSource();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Checks only that the key exists, so an empty LogId still keeps the button bar
			// visible.
			if (!Request.QueryString.AllKeys.Contains("LogId"))
				FormButtonBar.Visible = false;
			var severityEditor = trackingLogViewerGrid.Columns["Severity"] as GridViewDataComboBoxColumn;
			severityEditor.PropertiesComboBox.ValueType = typeof(short);
			severityEditor.PropertiesComboBox.Items.Clear();
			// Skips the "All" entry, whose value is null, so the column editor lists only the four
			// concrete severities.
			foreach (var name in traceEvents.Keys)
			{
				if (name != Resources.Enums.TraceEventType_All)
					severityEditor.PropertiesComboBox.Items.Add(name, traceEvents[name]);
			}

		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			//get the per page user pref while the control is still visible
			if (string.IsNullOrEmpty(cmbItemsPerPage.Text)) 
			{
				// With no cookie, SetPageSize gets null and falls back to 25 items per page.
				var itemsPerPageCookie = Request.Cookies[this.itemsPerPageCookieKey];
				this.SetPageSize(itemsPerPageCookie != null ? itemsPerPageCookie.Value : null);
			}
		}

		protected void trackingLogViewerGrid_PreDataBinding(object sender, EventArgs e)
		{
			this.ctx = ModelContextFactory.CreateModelContext<TrackingModelEntities>();

			//Note: we call .Expand() in order to pull the entire TrackingSource and TrackingCategory in one 
			//hit instead of making web service calls to pull up the same info N times.
			IQueryable<TrackingLogItem> query = ctx.TrackingLogItems
				.Expand(t => t.TrackingSource)
				.Expand(t => t.TrackingCategory)
				.AsQueryable();

			var coll = WebServerBackedCollectionFactory.Create(query);
			var devCollection = new WebDevExpressCollection<TrackingLogItem>(coll) { IsDataBound = true };

			trackingLogViewerGrid.DataSource = devCollection;
			// Keeps the collection's page size the same as the grid pager's, as set by
			// SetPageSize.
			coll.PageSize = trackingLogViewerGrid.SettingsPager.PageSize;
			trackingLogViewerGrid.DataBind();
			LogViewerPanel.TitleCount = devCollection.Count;
		}

		protected void trackingLogViewerGrid_InitFilter(object sender, EventArgs e)
		{
			string filterExpression = string.Empty;
			if (!string.IsNullOrEmpty(Request.QueryString["LogId"]))
			{
				// A non-numeric LogId makes Convert.ToInt32 throw; LogId=42 produces a filter such
				// as "[Id] = 42".
				var logId = Convert.ToInt32(Request.QueryString["LogId"]);
				filterExpression = new BinaryOperator(new OperandProperty("Id"), new OperandValue(logId), BinaryOperatorType.Equal).ToString();
			}

			// A missing or empty LogId sets an empty expression, which clears any filter.
			this.trackingLogViewerGrid.FilterExpression = filterExpression.ToString();
		}

		protected void trackingLogViewerGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
		{
			if (e.CellValue != null)
			{
				if (e.DataColumn.FieldName == severityColumn)
				{
					// Enum.Parse accepts the stored number as text, so a cell value of 4 becomes
					// TraceEventType.Warning.
					var value = (TraceEventType)Enum.Parse(typeof(TraceEventType), e.CellValue.ToString());
					var literalName = (Literal)trackingLogViewerGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblSeverity");
					if (literalName != null)
					{
						literalName.Icon = "~/Images/" + ImageHelper.GetTraceEventTypeImageName(value);
						literalName.Text = value.ToString();
					}
				}
				else if (e.DataColumn.FieldName == "LogDatetimeUTC")
				{
					// ToLocalTime treats the parsed value (kind Unspecified) as UTC and converts
					// it to server local time; "g" gives short date plus short time.
					e.Cell.Text = DateTime.Parse(e.CellValue.ToString()).ToLocalTime().ToString("g");
				}
				else if (e.DataColumn.FieldName == "StackTrace")
				{
					// Reached only for non-null stack traces, so the icon appears just on rows
					// that have one.
					var img = (HtmlImage)trackingLogViewerGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "imgStackTrace");
					img.Visible = true;
					e.Cell.ToolTip = Resources.Titles.StackTrace;
				}
			}
		}

		protected void cmbItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetPageSize(this.cmbItemsPerPage.Text);
			Response.Cookies.Add(new HttpCookie(this.itemsPerPageCookieKey, this.cmbItemsPerPage.Text) { Expires = DateTime.Now + cookieLifetime });
		}

		protected void trackingLogViewerGrid_AutoFilterCellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
		{
			if (e.Column.FieldName == severityColumn)
			{
				// Unlike the column editor, this list keeps "All" (null), so the user can clear
				// the severity filter.
				var severity = e.Editor as ASPxComboBox;
				severity.ValueType = typeof(short);
				severity.Items.Clear();
				foreach (var name in traceEvents.Keys)
				{
					severity.Items.Add(name, traceEvents[name]);
				}
			}
		}

		protected void SetCustomFilterDataSource()
		{
			traceEvents.Add(Resources.Enums.TraceEventType_All, null);
			traceEvents.Add(ControlUtility.Localize(TraceEventType.Error), (short)TraceEventType.Error);
			traceEvents.Add(ControlUtility.Localize(TraceEventType.Warning), (short)TraceEventType.Warning);
			traceEvents.Add(ControlUtility.Localize(TraceEventType.Information), (short)TraceEventType.Information);
			traceEvents.Add(ControlUtility.Localize(TraceEventType.Verbose), (short)TraceEventType.Verbose);
		}

		protected virtual void SetPageSize(string itemsPerPageStr)
		{
			int itemsPerPage;
			if (!string.IsNullOrEmpty(itemsPerPageStr))
			{
				// If parsing fails, TryParse leaves 0, so text like "abc" ends up showing all
				// records.
				int.TryParse(itemsPerPageStr, out itemsPerPage);
			}
			else
			{
				itemsPerPage = defaultItemsPerPage;
			}

			var pagerSettings = this.trackingLogViewerGrid.SettingsPager;
			// Any value of 0 or less switches to showing all records.
			pagerSettings.Mode = itemsPerPage <= 0 ? GridViewPagerMode.ShowAllRecords : GridViewPagerMode.ShowPager;
			// Raises small sizes to 10, so "5" gives pages of 10 while "0" keeps PageSize at 10
			// but unused.
			pagerSettings.PageSize = Math.Max(itemsPerPage, minItemsPerPage);

			// Writes back the effective value: "5" becomes "10" and show-all mode becomes "0".
			this.cmbItemsPerPage.Text = (pagerSettings.Mode == GridViewPagerMode.ShowAllRecords ? 0 : pagerSettings.PageSize).ToString();
		}
	}
}
