/*
 * Lists the per-machine results of one bulk import, chosen by the BulkImportId query string, in a
 * paged grid, and adds controls to cells as they render. Grid_PreDataBinding builds and binds the
 * data source, and Grid_HtmlDataCellPrepared then adds a machine menu item and, for failed or
 * invalid rows, a clickable details image.
 */
#region Imports

using System;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxPopupControl;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using System.Linq;
using WellaNor.WorkQueueModel;
using WellaNor.Repository;

#endregion

namespace WellaNor.Web.Discovery
{
	public partial class BulkImportDetails : VmpsPage
	{
		#region Events

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}

		#endregion

		#region Data

		protected void Grid_PreDataBinding(object sender, EventArgs e)
		{
			var context = this.Context.GetServiceContext<WorkQueueModelEntities>();

			// Get detail ID:
			int detailId;
			// A missing or non-numeric id leaves detailId at 0, so the query filters on
			// WorkQueueId 0.
			int.TryParse(Request.QueryString["BulkImportId"], out detailId);
			var query = context.CreateQuery<BulkImportDetailsView>("BulkImportDetails")
				.Where(wqe => wqe.WorkQueueId == detailId);

			var collection = WebServerBackedCollectionFactory.Create(query);

			var devexpressAdapter = new WebDevExpressCollection<BulkImportDetailsView>(collection);
			devexpressAdapter.IsDataBound = true;
			this.bulkImportDetailsGrid.DataSource = devexpressAdapter;
			// Copies the grid's pager size so the server-backed collection fetches pages of the
			// same size.
			collection.PageSize = this.bulkImportDetailsGrid.SettingsPager.PageSize;
			this.bulkImportDetailsGrid.DataBind();

			this.ImportDetailsPanel.TitleCount = devexpressAdapter.Count;
		}

		protected void Grid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
		{
			// Cells with no value get neither a menu item nor an image.
			if (e.CellValue != null)
			{
				var bulkImport = this.bulkImportDetailsGrid.GetRow(e.VisibleIndex) as BulkImportDetailsView;

				if (e.DataColumn.FieldName == "Machine")
				{
					var menu = e.Cell.FindChildControl<ASPxMenu>("MachineMenu");

					// The icon comes from the row's machine type, with the blueprint type fixed at
					// GeneralWorkstation.
					var newItem = new MenuItem(bulkImport.Machine, null, VirtualMachineMenu.GetMachineIcon((MachineTypeT)bulkImport.MachineType, BlueprintTypeT.GeneralWorkstation));
					menu.Items.Add(newItem);
				}
				else if (e.DataColumn.FieldName == "Details" && bulkImport.Details)
				{
					var image = (ASPxImage)this.bulkImportDetailsGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "imgDetails");
					image.Visible = true;
					// The client handler receives the clicked element's id and the row Id.
					image.ClientSideEvents.Click = string.Format("function(s, e) {{ OnImageClick(e.htmlElement.id, {0}); }}", bulkImport.Id);
				}
			}
		}

		#endregion
	}

	#region View

	[Serializable]
	internal class BulkImportDetailsView : BulkImportDetail
	{
		#region Properties

		/// <summary>
		/// True when Status is "Failed" or "Invalid", ignoring case; this alone decides whether the
		/// details image is shown.
		/// </summary>
		public bool Details
		{
			get { return string.Equals(this.Status, "Failed", StringComparison.OrdinalIgnoreCase) || string.Equals(this.Status, "Invalid", StringComparison.OrdinalIgnoreCase); }
		}

		#endregion
	}

	#endregion
}
