using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;
using WellaNor.Web.Controls.Panels;
using WellaNor.ManagementModel;
using System.Data.Services.Client;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// To be used with grid views based on ServerBag.
    /// </summary>
    public partial class ServerBag : System.Web.UI.UserControl
    {
        internal const string PropertiesSessionKey = "SERVERS_DATASOURCE";
        
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Data initialization for specific scenario.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The session list is reset only on the first load, so postbacks keep servers chosen
            // earlier.
            if (!IsPostBack)
            {
                Servers = new List<VirtualMachine>();
            }
        }

        /// <summary>
        /// Data initialization for specific scenario.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The full server list is loaded once per page visit, and only when the control is
            // shown; postbacks reuse the session copy.
            if (!IsPostBack && this.Visible)
            {
                // Added this so when the Add dialog is first loaded, download the list of servers. Subsequent clicks on this control will not hit database again.
                AddServerBag.SetAllServers(Context);
            }

            BindDataGrid();
        }

        /// <summary>
        /// Edit permissions changed.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            this.lblAdd.Visible = !ReadOnly;
            this.divHeader.Style.Add("Height", "10px");
            this.serverGrid.Columns["Command"].Visible = !ReadOnly;
        }

        /// <summary>
        /// Removes server
        /// </summary>
        protected void serverGrid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            // The row key is taken as a Guid, matching the VirtualMachineID key field.
            var server = Servers.Find(vm => vm.VirtualMachineID == (Guid)e.Keys["VirtualMachineID"]);
            Servers.Remove(server);
            // The removed server goes back to the full list so it can be picked again.
            AllServers.Add(server);

            // Rebind the grid and cancel user's edit to avoid duplicates.
            BindDataGrid();
            // The grid's own delete is cancelled because the removal already happened on the
            // session list; letting it run would act on the row a second time.
            e.Cancel = true;
            serverGrid.CancelEdit();
        }

        /// <summary>
        /// Suppress delete button on rows that are part of a managed machine.
        /// </summary>
        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            // Check that we are only looking at the delete button and that the machine is managed.
            if (e.ButtonType == ColumnCommandButtonType.Delete)
            {
                // Managed machines keep no delete button, so they cannot be taken out of the list.
                VirtualMachine vm = (VirtualMachine)serverGrid.GetRow(e.VisibleIndex);
                if (vm != null && vm.IsManaged)
                {
                    e.Visible = false;
                }
            }
        }

        #region Private Methods
        /// <summary>
        /// Sets, or retrieves, the current Servers list from session state.
        /// </summary>
        public List<VirtualMachine> Servers
        {
            // The list is shared through session state, so every ServerBag in the same session
            // sees the same servers.
            get { return Session[PropertiesSessionKey] as List<VirtualMachine>; }
            set { Session[PropertiesSessionKey] = value; }
        }

        /// <summary>
        /// Call the DevEx databind
        /// </summary>
        private void BindDataGrid()
        {
            serverGrid.DataSource = Servers;
            serverGrid.DataBind();
        }

        /// <summary>
        /// Retrieves the current all server list from session state.
        /// </summary>
        public List<VirtualMachine> AllServers
        {
            get { return Session["ALL_SERVERS_DATASOURCE"] as List<VirtualMachine>; }
        }

        #endregion
    }
}
