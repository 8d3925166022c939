/*
 * Provides an editable grid of a virtual machine's network adapters, kept in a NetworkList that is
 * bound as the grid's data source. LoadNetworks reads the adapters from the machine's numbered
 * properties and fills the name combo box with host NIC names from the machine's host reservation.
 * The insert, update and delete handlers change that list directly, rebind the grid, and cancel
 * the grid's own data operation. Each row's Id is also its index in the list, so deletes renumber
 * the rows after the removed one. GetNetworks turns the edited list into the model's adapter type
 * and reports whether it differs from the machine's stored properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.EvteToModel.Common;

namespace WellaNor.Web.UserControls
{
    public class NetworkGrid : UserControl
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl divHeader;
        protected WellaNor.Web.Controls.Literal lblAdd;
        protected WellaNor.Web.Controls.GridView networkGrid;

        /// <summary>
        /// When true, OnPreRender hides both the add header and the Command column.
        /// </summary>
        public bool ReadOnly { get; set; }

        [Serializable]
        public class NetworkAdapter
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string MacAddress { get; set; }
        }

        [Serializable]
        public class NetworkList : List<NetworkAdapter>
        {
            /// <summary>
            /// Null means no limit, and 0 hides the add header. A positive value makes the grid
            /// warn once Count reaches it.
            /// </summary>
            public int? MaxNetworks { get; set; }
        }

        public NetworkList Networks
        {
            // The as cast yields null until a NetworkList is assigned, and BindGridData replaces
            // that null with an empty list.
            get { return networkGrid.DataSource as NetworkList; }
            set { networkGrid.DataSource = value; }
        }

        public NetworkGrid()
        {
            ReadOnly = false;
        }

        #region Methods

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            networkGrid.PreDataBinding += Grid_PreDataBinding;
            networkGrid.CommandButtonInitialize += Grid_CommandButtonInitialize;
            networkGrid.RowValidating += Grid_RowValidating;
            networkGrid.RowInserting += Grid_RowInserting;
            networkGrid.RowUpdating += Grid_RowUpdating;
            networkGrid.RowDeleting += Grid_RowDeleting;
            networkGrid.CustomJSProperties += Grid_CustomJSProperties;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // MaxNetworks 0 hides the header, while null or any other value shows it. Networks
            // must already be set here, or reading MaxNetworks throws.
            divHeader.Visible = !ReadOnly && (Networks.MaxNetworks != 0 || !Networks.MaxNetworks.HasValue);
            networkGrid.Columns["Command"].Visible = !ReadOnly;
        }

        private void BindGridData()
        {
            if (Networks == null)
            {
                Networks = new NetworkList();
            }
            networkGrid.DataBind();
        }

        public void LoadNetworks(VirtualMachine machine)
        {
            // Networks is set first so the grid has data before the combo items are added.
            Networks = ExtractNetworks(machine);
            InitControls(machine);
        }

        public void InitControls(VirtualMachine machine)
        {
            // This lists the host NICs linked to the machine's host reservation, so
            // machine.HostReservation must not be null.
            var mc = Context.GetServiceContext<ManagementModelEntities>();
            var nics = mc.HostNicToReservations
                .Where(hnr => hnr.HostReservationID == machine.HostReservation.HostReservationID)
                .Select(hnr => new {HostNicName = hnr.HostNic.HostNicName}).ToList();
            GridViewDataComboBoxColumn col = networkGrid.Columns["Name"] as GridViewDataComboBoxColumn;
            // Names are added in ascending order and appended to any items already in the combo,
            // so each call adds another full set.
            foreach (var n in nics.OrderBy(n => n.HostNicName))
            {
                col.PropertiesComboBox.Items.Add(n.HostNicName);
            }
        }

        private NetworkList ExtractNetworks(VirtualMachine machine)
        {
            ICollection<VirtualMachineProperty> properties = machine.VirtualMachineProperties;
            NetworkList networks = new NetworkList();
            // populate networks
            for (int id = 0;; id++)
            {
                string name = properties.GetProperty(ReconfigurePropertyBag.FormNetworkInterfaceCardNameKey(id));
                string macAddress = properties.GetProperty(ReconfigurePropertyBag.FormNetworkInterfaceCardMacAddressKey(id));
                // stop if don't find name & mac address
                if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(macAddress))
                {
                    break;
                }
                networks.Add(new NetworkAdapter
                {
                    Id = id,
                    Name = name,
                    MacAddress = macAddress
                });
            }
            // set MaxNetworks info
            networks.MaxNetworks = machine.VirtualMachineTemplate.ReconfigureMaxNetworks;
            return networks;
        }

        public Collection<WellaNor.EvteToModel.Common.NetworkAdapter> GetNetworks(VirtualMachine machine, out bool changed)
        {
            changed = false;
            // get existing networks from machine properties
            NetworkList networks = ExtractNetworks(machine);
            // get networks from grid
            Collection<WellaNor.EvteToModel.Common.NetworkAdapter> gridNetworks = new Collection<WellaNor.EvteToModel.Common.NetworkAdapter>();
            // Networks must be non-null here, and rows added in the grid carry a null MacAddress
            // because FillValues sets only Name.
            foreach (NetworkAdapter n in Networks)
            {
                gridNetworks.Add(new WellaNor.EvteToModel.Common.NetworkAdapter
                {
                    NetworkName = n.Name,
                    MacAddress = n.MacAddress
                });
            }
            // compare networks from grid with machine properties
            if (networks.Count != gridNetworks.Count)
            {
                changed = true;
            }
            else
            {
                for (int i = 0; i < networks.Count; i++)
                {
                    if (networks[i].Name != gridNetworks[i].NetworkName || !string.Equals(networks[i].MacAddress, gridNetworks[i].MacAddress))
                    {
                        changed = true;
                        break;
                    }
                }
            }
            // The grid's list is returned whether or not anything changed.
            return gridNetworks;
        }

        #endregion

        #region Events

        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            BindGridData();
        }

        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            if (e.ButtonType == ColumnCommandButtonType.Delete)
            {
                var network = networkGrid.GetRow(e.VisibleIndex) as NetworkAdapter;
                // This hides Delete on the row with Id 0, so the first adapter cannot be removed.
                if (network.Id == 0)
                {
                    e.Visible = false;
                }
            }
        }

        protected void Grid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            object id = e.Keys["Id"];
            string name = WellaNor.Web.Controls.Helper.ToSafeString(e.NewValues["Name"]);
            // ensure name is unique
            if (Networks.Any(n => ((e.IsNewRow || (int)id != n.Id) && name == n.Name)))
            {
                e.Errors[networkGrid.Columns["Name"]] = Resources.Messages.NameAlreadyInUse;
            }
        }

        protected void Grid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // Using Count as the new Id keeps each appended row's Id equal to its index.
            NetworkAdapter network = new NetworkAdapter { Id = Networks.Count };
            FillValues(network, e.NewValues);
            // add new row
            Networks.Add(network);
            AcceptGridChanges(e);
        }

        protected void Grid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            int id = (int)e.Keys["Id"];
            // The Id is used as the list index, which holds only while insert and delete keep Ids
            // equal to positions.
            NetworkAdapter network = Networks[id];
            FillValues(network, e.NewValues);
            AcceptGridChanges(e);
        }

        private void FillValues(NetworkAdapter network, OrderedDictionary newValues)
        {
            // Only Name is copied from the edit, and MacAddress keeps its earlier value.
            network.Name = WellaNor.Web.Controls.Helper.ToSafeString(newValues["Name"]);
        }

        protected void Grid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            int id = (int)e.Keys["Id"];
            Networks.RemoveAt(id);
            // Later rows shift down after the removal and are renumbered, so deleting Id 1 from
            // Ids 0, 1, 2 turns the old Id 2 into Id 1.
            for (int i = id; i < Networks.Count; i++)
            {
                Networks[i].Id = i;
            }
            AcceptGridChanges(e);
        }

        private void AcceptGridChanges(CancelEventArgs e)
        {
            BindGridData();
            // accept changes
            e.Cancel = true;
            networkGrid.CancelEdit();
        }

        protected void Grid_CustomJSProperties(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewClientJSPropertiesEventArgs e)
        {
            // The client reads this as cpAddNetworkMessage, and it is null while under the limit.
            e.Properties["cpAddNetworkMessage"] = GetAddNetworkMessage();
        }

        private string GetAddNetworkMessage()
        {
            // Lifted comparisons are false when MaxNetworks is null, so there is no limit then.
            // For example, with a maximum of 2 and 2 rows, the message is returned.
            if (Networks.MaxNetworks > 0 && Networks.Count >= Networks.MaxNetworks)
            {
                return string.Format(Resources.Messages.ReachedMaxNetworks, Networks.MaxNetworks);
            }
            return null;
        }

        #endregion
    }
}
