using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.GroupAdmin;

namespace WellaNor.Web.UserControls
{
	/// <summary>
	///     User control that provides a multi-machine grid
	/// </summary>
	public partial class ComponentMachinesGrid : UserControl
	{
		/// <summary>
		///     Session key used to store component machine templates
		/// </summary>
		public const string ComponentMachinesSessionKey = "1264AD7F-0817-470C-9D97-D9175905AC4D";

		/// <summary>
		///     Event raised when the rows of the grid change.
		/// </summary>
		public event EventHandler RowsChanged;

		/// <summary>
		///     Component machines stored in session state
		/// </summary>
		public static List<AppServiceComponentTemplate> ComponentMachines
		{
			get
			{
				// Lazily creates and stores the list, so the getter never returns null. Callers
				// that change the returned list are changing session state directly.
				var componentMachines = HttpContext.Current.Session[ComponentMachinesSessionKey] as List<AppServiceComponentTemplate>;
				if (componentMachines == null)
				{
					componentMachines = new List<AppServiceComponentTemplate>();
					HttpContext.Current.Session[ComponentMachinesSessionKey] = componentMachines;
				}
				return componentMachines;
			}
			set { HttpContext.Current.Session[ComponentMachinesSessionKey] = value; }
		}

		/// <summary>
		///     Returns the next negative ID to use for a component machine template to distinguish from existing IDs
		/// </summary>
		/// <returns></returns>
		public static int GetNewComponentMachinesId()
		{
			List<AppServiceComponentTemplate> componentMachines = ComponentMachines;
			if (componentMachines.Count > 0)
			{
				// New rows get ids at or below zero, one less than the current minimum, so they
				// cannot collide with stored ids. Example: ids 5, -1, -3 give -4; ids 5, 7 give 0.
				int lowestId = ComponentMachines.Min(cm => cm.Id);
				return Math.Min(0, lowestId - 1);
			}
			// An empty list starts at 0.
			return 0;
		}

		/// <summary>
		///     Indicates if the component machines are global
		/// </summary>
		public bool Global { get; set; }

		/// <summary>
		///     ID of the provisioning group that the component machines are going to belong to. Ignored for global component
		///     machines.
		/// </summary>
		public Guid GroupID { get; set; }

		/// <summary>
		///     Indicates if the grid is in edit mode or not
		/// </summary>
		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		// Defaults to editable, and the host can turn this off before prerender.
		private bool _enabled = true;

		/// <summary>
		///     Prevent any row from being edited or deleted and show message about why the rows are read-only
		/// </summary>
		public bool AppServicesExist { get; set; }

		public ComponentMachineGridType GridType { get; set; }

		public Dictionary<string, object> JSProperties
		{
			get { return componentMachinesGrid.JSProperties; }
		}

		/// <summary>
		///     Rebinds the component machine grid
		/// </summary>
		public void Rebind()
		{
			BindGridData();
		}

		/// <summary>
		///     Extend to set delete message and subscribe to data events
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			componentMachinesGrid.SettingsText.ConfirmDelete = Resources.Messages.ConfirmRemoveRow;
			componentMachinesGrid.PreDataBinding += componentMachinesGrid_PreDataBinding;
			componentMachinesGrid.CustomCallback += componentMachinesGrid_CustomCallback;
			componentMachinesGrid.RowValidating += componentMachinesGrid_RowValidating;
			componentMachinesGrid.RowUpdating += componentMachinesGrid_RowUpdating;
			componentMachinesGrid.RowDeleting += componentMachinesGrid_RowDeleting;
			componentMachinesGrid.CommandButtonInitialize += componentMachinesGrid_CommandButtonInitialize;
			componentMachinesGrid.CellEditorInitialize += componentMachinesGrid_CellEditorInitialize;
			componentMachinesGrid.HtmlDataCellPrepared += componentMachinesGrid_HtmlDataCellPrepared;

			// The blueprint assignment is required whenever its column is shown.
			componentMachinesGrid.Columns["AssignBlueprint"].MarkAsRequired(true);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (GridType == ComponentMachineGridType.vApp)
			{
				// vApp rows are sorted by name, and they have no instance counts or ordering.
				var nameColumn = (GridViewDataTextColumn)componentMachinesGrid.Columns["Name"];
				// Sort by name for vApps
				componentMachinesGrid.SortBy(nameColumn, 0);
				// No boot order in a vApp
				componentMachinesGrid.Columns["MinimumInstances"].Visible = false;
				componentMachinesGrid.Columns["MaximumInstances"].Visible = false;
				componentMachinesGrid.Columns["StartupOrder"].Visible = false;
				componentMachinesGrid.Columns["ShutdownOrder"].Visible = false;
				// Can't change the name of a template in a vApp since it is controlled by the blueprint
				nameColumn.ReadOnly = true;
			}

			// Multi-machine rows show the blueprint name, while vApp rows instead get a blueprint
			// picker.
			componentMachinesGrid.Columns["BlueprintName"].Visible = GridType == ComponentMachineGridType.MultiMachine;
			componentMachinesGrid.Columns["AssignBlueprint"].Visible = GridType == ComponentMachineGridType.vApp;
		}

		/// <summary>
		///     Binds the grid to data from session
		/// </summary>
		protected void BindGridData()
		{
			// Rows are copied into views, so the grid binds to copies. Edits are written back
			// through ComponentMachines by Id.
			var componentMachines = ComponentMachines.Select(cm => new ComponentMachineView(cm)).ToList();
			componentMachinesGrid.DataSource = componentMachines;
			componentMachinesGrid.DataBind();
		}

		/// <summary>
		///     Raises the RowsChanged event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void NotifyRowsChanged(object sender, EventArgs e)
		{
			if (RowsChanged != null)
			{
				RowsChanged(sender, e);
			}
		}

		/// <summary>
		///     Adjust the component machine picker url on prerender if the groupID has changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			// The picker URL is built at prerender, so it uses the final Global and GroupID values
			// set during the request.
			string url = string.Format("AddBlueprint.aspx?Global={0}&GroupID={1}", Global ? 1 : 0, GroupID);
			popupComponentMachines.ContentUrl = url;

			// The add header appears only for editable multi-machine grids with no existing app
			// services.
			divHeader.Visible = (!AppServicesExist) && Enabled && !(GridType == ComponentMachineGridType.vApp);

			// Command buttons and sorting are removed when the grid is disabled, or when it is a
			// vApp grid with app services.
			if (!Enabled || GridType == ComponentMachineGridType.vApp && AppServicesExist)
			{
				componentMachinesGrid.Columns["CommandColumn"].Visible = false;
				componentMachinesGrid.SettingsBehavior.AllowSort = false;
			}
		}

		protected void componentMachinesGrid_PreDataBinding(object sender, EventArgs e)
		{
			BindGridData();
		}


		protected void componentMachinesGrid_CustomCallback(object sender, ASPxGridViewCustomCallbackEventArgs e)
		{
			BindGridData();
			// Any client callback is treated as a possible row change, so listeners are always
			// notified.
			NotifyRowsChanged(sender, e);
		}

		protected void componentMachinesGrid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
		{
			if (GridType != ComponentMachineGridType.vApp)
			{
				// The editors may supply decimals, so the values are converted to ints.
				int newMinimumInstances = Convert.ToInt32(e.NewValues["MinimumInstances"]);
				int? newMaximumInstances = e.NewValues["MaximumInstances"] == null ? (int?)null : Convert.ToInt32(e.NewValues["MaximumInstances"]);

				// Maximum is optional, but when it is given it must be strictly greater than
				// minimum. Equal values are rejected.
				if (newMaximumInstances.HasValue && newMaximumInstances <= newMinimumInstances)
				{
					e.Errors[componentMachinesGrid.Columns["MaximumInstances"]] = Resources.Messages.MaximumGreaterThanMinimum;
				}
			}
		}

		protected void componentMachinesGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			AppServiceComponentTemplate template =
				ComponentMachines.Find(cm => cm.Id == Convert.ToInt32(e.Keys["Id"]));
			FillValues(template, e.NewValues);
			BindGridData();
			// The edit has already been applied to the session list, so the grid's own update is
			// cancelled and the edit form is closed by hand.
			e.Cancel = true;
			componentMachinesGrid.CancelEdit();

			NotifyRowsChanged(sender, e);
		}

		protected void componentMachinesGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
			AppServiceComponentTemplate template =
				ComponentMachines.Find(cm => cm.Id == Convert.ToInt32(e.Keys["Id"]));
			ComponentMachines.Remove(template);
			// Orders above the removed row shift down by one, so the remaining rows stay
			// contiguous. Example: orders 1,2,3 with 2 deleted become 1,2. The template reference
			// is still usable after Remove because only the list entry is dropped.
			ComponentMachines.Where(cm => cm.StartupOrder > template.StartupOrder).ToList().ForEach(cm => cm.StartupOrder -= 1);
			ComponentMachines.Where(cm => cm.ShutdownOrder > template.ShutdownOrder).ToList().ForEach(cm => cm.ShutdownOrder -= 1);
			BindGridData();
			// The row was removed from the session list here, so the grid's own delete is
			// cancelled.
			e.Cancel = true;
			componentMachinesGrid.CancelEdit();

			NotifyRowsChanged(sender, e);
		}

		protected void componentMachinesGrid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
		{
			// Hide the delete button for vApp component machines because they are used to set up boot order.
			if (e.ButtonType == ColumnCommandButtonType.Delete)
			{
				// Delete is also hidden once app services exist, so existing rows cannot be
				// removed.
				e.Visible = GridType != ComponentMachineGridType.vApp && !AppServicesExist;
			}
		}

		protected void componentMachinesGrid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
		{
			if (e.Column.GetType() == typeof(GridViewDataSpinEditColumn))
			{
				var spinEdit = (ASPxSpinEdit)e.Editor;

				// Configure the number fields
				spinEdit.HorizontalAlign = HorizontalAlign.Right;
				spinEdit.MinValue = 1;
				spinEdit.MaxValue = 999;
				spinEdit.NumberType = SpinEditNumberType.Integer;
				// Only MaximumInstances may be left empty, which maps to the nullable
				// MaximumInstances.
				spinEdit.AllowNull = e.Column.FieldName == "MaximumInstances";

				// Don't allow the minimum instances to change if app service exists. This grid isn't full selfservice aware right now.
				if (e.Column.FieldName == "MinimumInstances" && AppServicesExist)
				{
					// Minimum instances are locked once app services exist.
					spinEdit.SetReadOnly();
					spinEdit.ReadOnlyStyle.BackColor = componentMachinesGrid.ReadOnlyColor;
				}

				// Configure the order fields
				if (e.Column.FieldName == "StartupOrder" || e.Column.FieldName == "ShutdownOrder")
				{
					// An order can only range from 1 to the row count. Example: with 4 rows, the
					// largest order is 4.
					spinEdit.MaxValue = ComponentMachines.Count;
				}
			}
		}

		private void componentMachinesGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
		{
			if (e.DataColumn.Name == "AssignBlueprint")
			{
				var literal =
					(WellaNor.Web.Controls.Literal)componentMachinesGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "AssignBlueprintDisplay");
				// Single throws if no session row, or more than one, has this key.
				AppServiceComponentTemplate row = ComponentMachines.Where(cm => cm.Id == (int)e.KeyValue).Single();
				literal.Text = row.VirtualMachineTemplate == null ? null : row.VirtualMachineTemplate.VirtualMachineTemplateName;
			}
		}

		protected void AssignBlueprintEdit_Init(object sender, EventArgs e)
		{
			var combo = (ASPxComboBox)sender;
			var container = (GridViewEditItemTemplateContainer)combo.NamingContainer;
			combo.ValidationSettings.ValidationGroup = container.ValidationGroup;

			var row = componentMachinesGrid.GetRow(container.VisibleIndex) as ComponentMachineView;
			if (row != null)
			{
				List<BlueprintView> blueprints =
					Context.GetServiceContext<ManagementModelEntities>("Manage Templates", "Manage Global Templates")
						.CreateQuery<BlueprintView>("VirtualMachineTemplates")
						.Expand(vmt => vmt.ProvisioningGroups)
						.Expand(vmt => vmt.VirtualMachineTemplateProperties)
						.Where(vmt => vmt.InterfaceTypeId == "vCloudComponent")
						.Where(vmt => vmt.IsGlobal == Global)
						.ToList();
				if (!Global)
				{
					// For a group, only blueprints that belong to exactly this one group are
					// offered. Blueprints shared with other groups are excluded.
					blueprints = blueprints.Where(vmt =>
					                              (vmt.ProvisioningGroups.Count == 1) &&
					                              vmt.ProvisioningGroups.Any(pg => pg.GroupID == GroupID))
					                       .ToList();
				}

				// Preselect the blueprint already assigned so that reopening the editor keeps it.
				combo.DataBind<Guid>(blueprints, "VirtualMachineTemplateID", "VirtualMachineTemplateName", null);

				if (row.VirtualMachineTemplate != null)
				{
					combo.Value = row.VirtualMachineTemplate.VirtualMachineTemplateID;
				}
			}
		}

		protected void FillValues(AppServiceComponentTemplate template, System.Collections.Specialized.OrderedDictionary newValues)
		{
			if (GridType == ComponentMachineGridType.vApp)
			{
				// In vApp mode only the blueprint assignment changes. The other fields come from
				// the blueprint and stay as they are.
				var assignBlueprintCombo =
					componentMachinesGrid.GetEditRowControl<ASPxComboBox>("AssignBlueprint", "AssignBlueprintEdit");
				// Single throws unless exactly one template matches the chosen ID.
				template.VirtualMachineTemplate = Context.GetServiceContext<ManagementModelEntities>()
					.VirtualMachineTemplates
					.Where(vmt => vmt.VirtualMachineTemplateID == (new Guid(assignBlueprintCombo.Value.ToString())))
					.Single();
			}
			else
			{
				template.Name = newValues["Name"].ToString();
				template.MinimumInstances = Convert.ToInt32(newValues["MinimumInstances"]);
				template.MaximumInstances = newValues["MaximumInstances"] == null ? (int?)null : Convert.ToInt32(newValues["MaximumInstances"]);
				int startupOrder = Convert.ToInt32(newValues["StartupOrder"]);
				int shutdownOrder = Convert.ToInt32(newValues["ShutdownOrder"]);
				// Setting an order that another row already holds swaps the two values instead of
				// duplicating. Example: moving a row from startup 3 to 1 gives the old holder of 1
				// the value 3.
				AppServiceComponentTemplate startupOrderMatch =
					ComponentMachines.Where(cm => cm.Id != template.Id && cm.StartupOrder == startupOrder).FirstOrDefault();
				if (startupOrderMatch != null)
				{
					// This must run before template.StartupOrder is overwritten, since the old
					// value is what the other row receives.
					startupOrderMatch.StartupOrder = template.StartupOrder;
				}
				template.StartupOrder = startupOrder;
				AppServiceComponentTemplate shutdownOrderMatch =
					ComponentMachines.Where(cm => cm.Id != template.Id && cm.ShutdownOrder == shutdownOrder).FirstOrDefault();
				if (shutdownOrderMatch != null)
				{
					shutdownOrderMatch.ShutdownOrder = template.ShutdownOrder;
				}
				template.ShutdownOrder = shutdownOrder;
			}
		}
	}

	/// <summary>
	/// A display wrapper that copies the fields of a template and adds read-only blueprint name and
	/// description for binding.
	/// </summary>
	[Serializable]
	public class ComponentMachineView : AppServiceComponentTemplate
	{
		public string BlueprintName
		{
			get
			{
				return VirtualMachineTemplate != null ? VirtualMachineTemplate.VirtualMachineTemplateName : null;
			}
		}

		public string Description
		{
			get
			{
				return VirtualMachineTemplate != null ? VirtualMachineTemplate.VirtualMachineTemplateDescription : null;
			}
		}

		public ComponentMachineView(AppServiceComponentTemplate componentTemplate)
		{
			Id = componentTemplate.Id;
			Name = componentTemplate.Name;
			AppServiceComponents = componentTemplate.AppServiceComponents;
			VirtualMachineTemplate = componentTemplate.VirtualMachineTemplate;
			MinimumInstances = componentTemplate.MinimumInstances;
			MaximumInstances = componentTemplate.MaximumInstances;
			StartupOrder = componentTemplate.StartupOrder;
			ShutdownOrder = componentTemplate.ShutdownOrder;
		}
	}
}
