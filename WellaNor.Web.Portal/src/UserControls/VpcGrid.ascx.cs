/*
 * Keeps an editable list of VPC rows in session state and shows them in a grid whose edit form
 * picks subnets, security groups and load balancers for one VPC at a time. DataBind(list) wraps
 * each VirtualPrivateCloud in a VpcView with empty selections, and SetValues then fills those
 * selections from ID lists. The edit form's Init handlers load each ListBoxPicker from the row
 * being edited. A client callback reloads the load balancer list whenever the subnet selection
 * changes. Row updates and deletes only change the session rows and cancel the grid's own data
 * operation. DataBind(list) must run before SetValues, HasValidData or the Get methods, since Vpcs
 * is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxCallbackPanel;
using WellaNor.AmazonWSModel;
using WellaNor.Web.Common;
using WellaNor.Web.Controls;

namespace WellaNor.Web.UserControls
{
	public partial class VpcGrid : UserControl
	{
		#region Constructors
		#endregion

		#region Fields
		/// <summary>
		/// Fixed key, so every VpcGrid in the same user session reads and writes the same session
		/// slot.
		/// </summary>
		private const string SessionKey = "BFEA968C-EE3B-4544-9685-5FA2A761B7D1";
		/// <summary>
		/// Client script that posts a callback to the panel whose client name is set in
		/// LoadBalancersPanel_Init; it is used both for the panel's client Init and for the subnet
		/// list's selection change.
		/// </summary>
		private const string LoadBalancersCallback = "function(s, e) {loadBalancersPanel.PerformCallback();}";
		#endregion

		#region Properties
		public GridView Grid
		{
			get
			{
				return vpcGrid;
			}
		}

		/// <summary>
		/// Null until DataBind(list) runs, and reset to null on each non-postback load.
		/// </summary>
		private List<VpcView> Vpcs
		{
			get
			{
				return (Session[SessionKey]) as List<VpcView>;
			}
			set
			{
				Session[SessionKey] = value;
			}
		}
		#endregion

		#region Override Methods
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			
			if (!IsPostBack)
			{
				// Initialize session state on first page load
				Vpcs = null;
			}

			// Ensure values are refreshed in case they've been changed
			DataBind();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Texts should be changed in 'OnLoad' rather than 'OnInit' because designer regenerates them in 'InitializeComponents'
			Grid.SettingsText.ConfirmDelete = "Are you sure you want to remove the VPC settings?";
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces the whole session list, so any earlier selections are discarded.
		/// </summary>
		public void DataBind(List<VirtualPrivateCloud> dataSource)
		{
			Vpcs = (from VirtualPrivateCloud v in dataSource
						select new VpcView { Vpc = v }).ToList();
			DataBind();
		}

		public override void DataBind()
		{
			vpcGrid.DataSource = Vpcs;
			vpcGrid.DataBind();
		}

		/// <summary>
		/// Assigns subnet, security group, and load balancer IDs to the underlying view model rows.
		/// </summary>
		public void SetValues(List<int> subnets, List<int> securityGroups, List<int> loadBalancers)
		{
			// Assign all ID's to proper VPC rows to populate correctly later
			foreach (VpcView view in Vpcs)
			{
				// Keeps only IDs that belong to this VPC and also appear in the argument, in the
				// VPC's own order; for example, VPC subnets 1,2,3 and argument [2,9] give [2].
				view.Subnets = (from int id in view.Vpc.Subnets.Select(sn => sn.Id).Where(id => subnets.Contains(id))	// Filter non-existent set
												select id).ToList();
				view.SecurityGroups = (from int id in view.Vpc.SecurityGroups.Select(sg => sg.Id).Where(id => securityGroups.Contains(id)) // Filter non-existent set
																		 select id).ToList();
				// Load balancers are reached through the VPC's subnets, and Distinct drops an ID
				// repeated because one balancer hangs off several subnets.
				view.LoadBalancers = (from int id in view.Vpc.Subnets.SelectMany(sn => sn.ElasticLoadBalancers).Select(lb => lb.Id).Distinct().Where(id => loadBalancers.Contains(id)) // Filter non-existent set
															select id).ToList();
			}

			// Rebinds so the grid's text columns show the new selections.
			vpcGrid.DataBind();
		}

		/// <summary>
		/// Returns whether or not the selection is valid (currently requires at least one subnet with one security group).
		/// </summary>
		public bool HasValidData()
		{
			foreach (VpcView view in Vpcs)
			{
				// A row fails when exactly one of its two lists is empty; for example, 0 subnets
				// with 2 groups gives false, while a row with both empty passes.
				if (view.Subnets.Count() == 0 && view.SecurityGroups.Count() > 0 || 
					view.Subnets.Count() > 0 && view.SecurityGroups.Count() == 0)
				{
					return false;
				}
			}

			// Ensure at least one subnet is selected
			return GetSubnets().Count() > 0;
		}

		/// <summary>
		/// Returns the subnet ID's for all selected VPC subnets.
		/// </summary>
		public List<int> GetSubnets()
		{
			// Flattened across all rows, with no removal of duplicates between rows.
			return Vpcs.SelectMany(v => v.Subnets).ToList();
		}

		/// <summary>
		/// Returns the security group ID's for all selected VPC security groups.
		/// </summary>
		public List<int> GetSecurityGroups()
		{
			return Vpcs.SelectMany(v => v.SecurityGroups).ToList();
		}

		/// <summary>
		/// Returns the load balancer ID's for all selected VPC load balancers.
		/// </summary>
		public List<int> GetLoadBalancers()
		{
			return Vpcs.SelectMany(v => v.LoadBalancers).ToList();
		}

		private VpcView GetCurrentVpc(Control control)
		{
			// Expects the control's naming container to be the edit form template, whose
			// VisibleIndex names the row under edit.
			GridViewEditFormTemplateContainer container = control.NamingContainer as GridViewEditFormTemplateContainer;
			return vpcGrid.GetRow(container.VisibleIndex) as VpcView;
		}

		private ListBoxPicker GetListBox(string name)
		{
			return vpcGrid.FindEditFormTemplateControl(name) as ListBoxPicker;
		}
		#endregion

		#region Events
		protected void Name_Init(object sender, EventArgs e)
		{
			Literal label = sender as Literal;
			VpcView currentVpc = GetCurrentVpc(label);

			label.Text = currentVpc.Name;
		}

		protected void Subnets_Init(object sender, EventArgs e)
		{
			ListBoxPicker subnetList = sender as ListBoxPicker;
			GridViewEditFormTemplateContainer container = subnetList.NamingContainer as GridViewEditFormTemplateContainer;
			VpcView currentVpc = GetCurrentVpc(subnetList);

			// Use special text field for display
			var subnetItems = currentVpc.Vpc.Subnets.Select(sn => new { Id = sn.Id, Name = VpcView.SubnetName(sn) }).OrderBy(sn => sn.Name);
			// Items are anonymous objects, so the "Id" and "Name" field names must match their
			// property names.
			subnetList.DataBind<int>(subnetItems, "Id", "Name");
			subnetList.SetValues<int>(currentVpc.Subnets);

			subnetList.ListBox.ValidationSettings.ValidationGroup = container.ValidationGroup;

			// If the subnets change, update the attached load balancer lists
			subnetList.ListBox.ClientSideEvents.SelectedIndexChanged = LoadBalancersCallback;
		}

		protected void SecurityGroups_Init(object sender, EventArgs e)
		{
			ListBoxPicker securityGroupList = sender as ListBoxPicker;
			GridViewEditFormTemplateContainer container = securityGroupList.NamingContainer as GridViewEditFormTemplateContainer;
			VpcView currentVpc = GetCurrentVpc(securityGroupList);

			var securityGroupItems = currentVpc.Vpc.SecurityGroups.OrderBy(sg => sg.Name);
			securityGroupList.DataBind<int>(securityGroupItems, "Id", "Name");
			securityGroupList.SetValues<int>(currentVpc.SecurityGroups);

			securityGroupList.ListBox.ValidationSettings.ValidationGroup = container.ValidationGroup;
		}

		protected void LoadBalancersPanel_Init(object sender, EventArgs e)
		{
			ASPxCallbackPanel panel = sender as ASPxCallbackPanel;
			panel.Callback += LoadBalancersPanel_Callback;
			panel.ClientSideEvents.Init = LoadBalancersCallback;
			panel.ClientInstanceName = "loadBalancersPanel";
		}

		protected void LoadBalancers_Init(object sender, EventArgs e)
		{
			ListBoxPicker loadBalancerList = sender as ListBoxPicker;
			// Goes up one extra naming level because this picker sits inside the callback panel
			// rather than directly in the edit form.
			VpcView currentVpc = GetCurrentVpc(loadBalancerList.NamingContainer);

			// Takes balancers from every subnet of the VPC, not only the selected ones; the
			// callback later narrows the list to the checked subnets.
			var loadBalancerItems = from ElasticLoadBalancer lb in currentVpc.Vpc.Subnets.SelectMany(sn => sn.ElasticLoadBalancers)
															select lb;
			var loadBalancerItemsDistinct = loadBalancerItems.Distinct(new IdComparer<ElasticLoadBalancer>()).OrderBy(lb => lb.Name);
			loadBalancerList.DataBind<int>(loadBalancerItemsDistinct, "Id", "Name");
			loadBalancerList.SetValues<int>(currentVpc.LoadBalancers);
		}

		/// <summary>
		/// Runs on the client's PerformCallback and rebinds the balancer list from the subnets
		/// checked in the subnet picker at that moment.
		/// </summary>
		protected void LoadBalancersPanel_Callback(object sender, CallbackEventArgsBase e)
		{
			ASPxCallbackPanel panel = sender as ASPxCallbackPanel;

			// Force load balancer update based on current subnet list

			ListBoxPicker subnetList = GetListBox("Subnets");
			// Found through the panel, as in Grid_RowUpdating, because the picker is a child of
			// the panel.
			ListBoxPicker lbList = panel.FindControl("LoadBalancers") as ListBoxPicker;
			VpcView currentVpc = GetCurrentVpc(subnetList);

			var selectedSubnets = subnetList.GetValues<int>();
			var loadBalancerItems = from ElasticLoadBalancer lb in currentVpc.Vpc.Subnets.Where(sn => selectedSubnets.Contains(sn.Id)).SelectMany(sn => sn.ElasticLoadBalancers)
															select lb;
			var loadBalancerItemsDistinct = loadBalancerItems.Distinct(new IdComparer<ElasticLoadBalancer>()).OrderBy(lb => lb.Name);
			lbList.DataBind<int>(loadBalancerItemsDistinct, "Id", "Name");
		}

		protected void Grid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
		{
		}

		protected void Grid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			// The "Id" key is matched against VpcView.Id, which is the wrapped VPC's Id.
			int id = (int)e.Keys["Id"];
			VpcView v = Vpcs.FirstOrDefault(x => x.Id == id);
			ListBoxPicker subnetList = GetListBox("Subnets");
			ListBoxPicker securityGroupList = GetListBox("SecurityGroups");
			ASPxCallbackPanel panel = vpcGrid.FindEditFormTemplateControl("LoadBalancersPanel") as ASPxCallbackPanel;
			ListBoxPicker loadBalancerList = panel.FindControl("LoadBalancers") as ListBoxPicker;

			// Overwrites the row's lists with what is checked in the three pickers.
			v.Subnets = subnetList.GetValues<int>();
			v.SecurityGroups = securityGroupList.GetValues<int>();
			v.LoadBalancers = loadBalancerList.GetValues<int>();

			DataBind();
			// Cancelling stops the grid from running its own data update, so the change exists
			// only in the session list; CancelEdit then closes the edit form.
			e.Cancel = true;
			vpcGrid.CancelEdit();
		}

		protected void Grid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
			// Delete clears the row's selections instead of removing it, so the VPC stays listed
			// and can be edited again.
			int id = (int)e.Keys["Id"];
			VpcView item = Vpcs.FirstOrDefault(x => x.Id == id);
			item.Subnets.Clear();
			item.SecurityGroups.Clear();
			item.LoadBalancers.Clear();

			DataBind();
			e.Cancel = true;
			vpcGrid.CancelEdit();
		}

		protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
		{
			if (e.ButtonType == ColumnCommandButtonType.Delete)
			{
				VpcView v = vpcGrid.GetRow(e.VisibleIndex) as VpcView;

				// The delete button is hidden for rows with no selected subnets.
				if (v.Subnets.Count == 0)
				{
					e.Visible = false;
				}
			}
		}
		#endregion
	}
	#region Helpers
	/// <summary>
	/// Instances are held in session state, which needs serializable types when session data is
	/// stored out of process.
	/// </summary>
	[Serializable]
	class VpcView
	{
		public VpcView()
		{
			Subnets = new List<int>();
			SecurityGroups = new List<int>();
			LoadBalancers = new List<int>();
		}

		public VirtualPrivateCloud Vpc
		{
			get;
			set;
		}

		/// <summary>
		/// Id and Name read through Vpc, so Vpc must be set before either is used.
		/// </summary>
		public int Id
		{
			get
			{
				return Vpc.Id;
			}
		}

		public string Name
		{
			get
			{
				return Vpc.AmazonVpcId;
			}
		}

		public List<int> Subnets
		{
			get;
			set;
		}

		public List<int> SecurityGroups
		{
			get;
			set;
		}

		public List<int> LoadBalancers
		{
			get;
			set;
		}

		public string SubnetsText
		{
			get
			{
				return JoinStringsHtml((from Subnet sn in Vpc.Subnets
																where Subnets.Contains(sn.Id)
																select SubnetName(sn)));
			}
		}

		public string SecurityGroupsText
		{
			get
			{
				return JoinStringsHtml((from SecurityGroup sg in Vpc.SecurityGroups
																where SecurityGroups.Contains(sg.Id)
																select sg.Name));
			}
		}

		public string LoadBalancersText
		{
			get
			{
				// Distinct on names keeps a balancer shared by several subnets from appearing
				// twice in the cell.
				return JoinStringsHtml(((from ElasticLoadBalancer lb in Vpc.Subnets.SelectMany(sn => sn.ElasticLoadBalancers)
																where LoadBalancers.Contains(lb.Id)
																select lb.Name).Distinct()));
			}
		}

		public static string SubnetName(Subnet subnet)
		{
			return string.Format("{0} ({1}, {2})",
						subnet.AmazonSubnetId, subnet.CidrBlock, subnet.AvailabilityZone.Name);
		}

		private string JoinStringsHtml(IEnumerable<string> strings)
		{
			// Sorts on the raw text, then HTML-encodes each entry before joining with line breaks,
			// so the markup in the result comes only from the separator.
			return string.Join("<br/>", from s in strings.OrderBy(s => s)
																  select HttpUtility.HtmlEncode(s));
		}
	}
	#endregion
}
