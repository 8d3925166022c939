/*
 * Backs an admin page that edits one host, chosen by the HostID query string: its comments, custom
 * properties and admin groups and, for virtual or cluster hosts, a location, a cost profile and
 * per-storage cost profile and reservation policy choices. OnInit loads the host with its related
 * entities and fills the form on the first request, and it stores the host's storage rows and the
 * two lookup lists in session. Grid row edits change only the session copies. On OK, btnOK_Click
 * copies the form and session state back onto the tracked entities and saves them all in one
 * SaveChanges call, then redirects to the host list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.UI;

using DevExpress.Web.ASPxGridView;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;
using Resources;
using WellaNor.Repository;

namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class EditHost : WellaNor.Web.Controls.VmpsPage
    {
        private ManagementModelEntities context;
        /// <summary>
        /// Loaded only on full requests that are neither callbacks nor async postbacks; btnOK_Click
        /// and the save helpers depend on it.
        /// </summary>
        private Host host;
         /// <summary>
         /// Opaque session keys for the storage grid rows, the cost profile list and the
         /// reservation policy list. The storage grid key is combined with the host ID, so edit
         /// pages for different hosts keep separate rows; the lookup lists are shared.
         /// </summary>
         private const string CostGridSessionKey = "1588CE15-C963-493A-B29B-7CDD6AF36D78";
         private const string CostListSessionKey = "A3C77A78-03FF-43F3-85AB-3B6FB08E3158";
         private const string HostStorageReservationPolicyKey = "3BA52398-47AE-4B6E-B723-D0035AA1873A";
         /// <summary>
         /// Set in OnInit in the same branch as host, and read on the first load and on save; it
         /// stays false whenever that branch is skipped.
         /// </summary>
         private bool hasCostProfile = false;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            context = Context.GetServiceContext<ManagementModelEntities>("Manage Hosts");
            // Callbacks and async postbacks (such as grid row edits) skip the query and work only
            // from the session lists.
            if (!this.IsCallback && !System.Web.UI.ScriptManager.GetCurrent(this).IsInAsyncPostBack)
            {
                Guid hostID = new Guid(Request.QueryString["HostID"]);
                // Eager-loads the related entities that this page reads, including each storage
                // link's cost profile and reservation policy, so they are available without
                // further queries.
                host = context.Hosts.Expand(h => h.ManagementEndpoint)
                    .Expand(h => h.Agent)
                    .Expand(h => h.CostProfile)
                    .Expand(h => h.HostProperties)
                    .Expand(h => h.EnterpriseAdminGroups)
                    .Expand(h => h.HostToStorages.First().StorageCostProfile)
                    .Expand(h => h.HostToStorages.First().HostStorageReservationPolicy)
                    .Where(h => (h.HostID == hostID)
                        )
                    .FirstOrDefault();


                if (host == null)
                {
                    Banner.AddError(Messages.CannotFindHost, hostID);
                    buttonBar.ErrorMode = true;
                    // Returning here skips filling the form and binding the grid.
                    return;
                }

                // Only virtual and cluster hosts get the location, cost profile and storage grid;
                // for other host types the lookup lists are not reloaded.
                hasCostProfile = (host.MachineTypeT == MachineTypeT.Virtual || host.MachineTypeT == MachineTypeT.Cluster);
                if (hasCostProfile)
                {
                    StorageCostProfiles = context.StorageCostProfiles.ToList();
                    HostStorageReservationPolicies = context.HostStorageReservationPolicies.ToList();
                }
            }


            if (!this.IsPostBack)
            {
                this.txtName.Text = host.HostName;
                this.txtComments.Text = host.HostComments;
                LocationRow.Visible = host.MachineTypeT == MachineTypeT.Virtual;

                if (host.Agent != null)
                {
                    txtProxyAgent.Text = host.Agent.AgentName;
                }
                else
                {
                    rowAgent.Visible = false;
                }

                if (this.hasCostProfile)
                {
                    this.LoadLocations();
                    this.costProfilePanel.CostProfile = host.CostProfile;
                    InitGridControls();
                    // The session snapshot is taken only on the first load, so later postbacks
                    // keep editing the same list until OK saves it.
                    HostToStorages = host.HostToStorages.ToList();
                }
                else
                {
                    TabControl.TabPages.FindByName("CostProfile").Visible = false;
                }

                foreach (EnterpriseAdminGroup eag in context.EnterpriseAdminGroups.OrderBy(eag => eag.AdminName))
                {
                    this.lstGroups.Items.Add(eag.AdminName, eag.EnterpriseAdminID, "~/Images/icon_ea_group.png");
                }
                // Checked values are the group IDs as strings, matching the item values added
                // above.
                this.lstGroups.Values = host.EnterpriseAdminGroups.Select(eag => eag.EnterpriseAdminID.ToString()).ToList<string>();

                var properties = host.HostProperties.ToList();
                // Hidden, cluster-name and location properties are left out of the property bag;
                // location is edited through ddlLocation instead.
                this.FilterHiddenProperties(properties);
                this.propBag.Properties = properties.Select(hp => (CustomProperty)hp).ToList();
                
            }

            // Runs on every request, callbacks included, so the grid always has the session rows
            // as its data source.
            BindDataGrid();
            // Changing the cost profile dropdown refreshes GridPanel asynchronously, so the
            // StorageCost column is recomputed with the new default disk cost.
            this.GridPanel.Triggers.Add(new AsyncPostBackTrigger() { ControlID = costProfilePanel.Dropdown.UniqueID });
        }
        
        private void BindDataGrid()
        {
            this.hostToStorageGrid.DataSource = HostToStorages;
            this.hostToStorageGrid.DataBind();
        }

        public List<HostToStorage> HostToStorages
        {
            // The key includes the HostID, so each host's edit page keeps its own rows; this
            // returns null if nothing was stored for that host.
            get { return Session[CostGridSessionKey + Request.QueryString["HostID"]] as List<HostToStorage>; }
            set { Session[CostGridSessionKey + Request.QueryString["HostID"]] = value; }
        }

        public List<StorageCostProfile> StorageCostProfiles
        {
            get { return Session[CostListSessionKey] as List<StorageCostProfile>; }
            set { Session[CostListSessionKey] = value; }
        }

        public List<HostStorageReservationPolicy> HostStorageReservationPolicies
        {
            get { return Session[HostStorageReservationPolicyKey] as List<HostStorageReservationPolicy>; }
            set { Session[HostStorageReservationPolicyKey] = value; }
        }

        protected void btnOK_Click(object sender, System.EventArgs e)
        {
            host.HostComments = this.txtComments.Text.Trim();

            // Starts from the property bag's properties; SaveLocation may append the location
            // before UpdateProperties compares the list with the stored properties.
            var newProperties = propBag.Properties.Select(vmtp => (HostProperty)vmtp).ToList();
            if (this.hasCostProfile)
            {
                this.SaveLocation(newProperties);
                this.SaveCostProfile();
                this.SaveHostToStorages();
            }
            this.UpdateProperties(newProperties);

            // SaveChanges sends the host update together with the queued property adds, deletes
            // and updates and the link changes made above.
            context.UpdateObject(host);
            context.SaveChanges();

            // Passing true ends the response after the redirect.
            Response.Redirect("ViewHosts.aspx", true);
        }

        private void SaveLocation(List<HostProperty> newProperties)
        {
            if (this.ddlLocation.SelectedItem != null)
            {
                String selectedLocation = this.ddlLocation.SelectedItem.Value.ToString();
                // The blank first item in ddlLocation has an empty value, so choosing it adds no
                // location property, and UpdateProperties then deletes any stored one.
                if (!String.IsNullOrEmpty(selectedLocation))
                {
                    HostProperty newProperty = new HostProperty { PropertyName = "Vrm.DataCenter.Location", PropertyValue = selectedLocation };
                    newProperties.Add(newProperty);
                }
            }
        }

        private void LoadLocations()
        {
            HostProperty locationProperty = this.GetLocationEntityProperty();            
            var locations = DataHelper.EnumerateCustomData("DataCenterLocations");
            
            this.ddlLocation.Items.Clear();
            // A blank entry at the top lets the user choose no location.
            this.ddlLocation.Items.Add(new ListEditItemEx(string.Empty, string.Empty, string.Empty, true));
            foreach (var item in locations)
            {
                // The custom data key serves as both the display text and the value.
                ListEditItemEx locationItem = new ListEditItemEx(item.Key, item.Key, "~/Images/icon_host_cluster_new.png", true);
                this.ddlLocation.Items.Add(locationItem);
            }

            if (locationProperty == null || String.IsNullOrEmpty(locationProperty.PropertyValue))
            {
                return;
            }

            this.ddlLocation.Value = locationProperty.PropertyValue;
        }

        private HostProperty GetLocationEntityProperty()
        {
            return host.HostProperties.Where(ep => ep.PropertyName == "Vrm.DataCenter.Location").FirstOrDefault();
        }

        private void SaveCostProfile()
        {
            CostProfile newCostProfile = this.costProfilePanel.CostProfile;

            // True when the profile changed: none to one, one to none, or a different
            // CostProfileID.
            if ((host.CostProfile == null && newCostProfile != null)
                || (host.CostProfile != null && newCostProfile == null)
                || (host.CostProfile != null && newCostProfile != null && host.CostProfile.CostProfileID != newCostProfile.CostProfileID))
            {
                host.CostProfile = newCostProfile;
                if (newCostProfile != null)
                    context.AttachTo("CostProfiles", newCostProfile);
                context.SetLink(host, "CostProfile", newCostProfile);
            }
        }

        private void FilterHiddenProperties(List<HostProperty> properties, bool keepLocal = false)
        {
            // Drops names with the "__" prefix and the cluster name, which this page never shows
            // or edits.
            properties.RemoveAll(nv => nv.PropertyName.StartsWith("__"));
            properties.RemoveAll(nv => nv.PropertyName == "VirtualMachine.Admin.ClusterName");
            
            // UpdateProperties passes true so the stored location stays in the old list and can be
            // matched with, or deleted against, the new list.
            if (!keepLocal)
            {
                properties.RemoveAll(nv => nv.PropertyName == "Vrm.DataCenter.Location");
            }
        }

        /// <summary>
        /// Matches old and new properties by name (case-sensitive string.Compare). Example: stored
        /// {A=1, Location=X} and new {A=2, B=3} give A updated to 2, B added and Location deleted.
        /// </summary>
        private void UpdateProperties(List<HostProperty> newProperties)
        {
            var oldProperties = host.HostProperties.ToList();
            FilterHiddenProperties(oldProperties, true);

            foreach (var oldProperty in oldProperties)
            {
                var newProperty = newProperties.Find(p => string.Compare(p.PropertyName, oldProperty.PropertyName) == 0);

                if (newProperty == null)
                {
                    // Attaching first lets the context track the property before the delete.
                    context.AttachIfNeeded("HostProperties", oldProperty);
                    context.DeleteObject(oldProperty);
                }
            }
            foreach (var newProperty in newProperties)
            {
                var oldProperty = oldProperties.Find(p => string.Compare(p.PropertyName, newProperty.PropertyName) == 0);

                if (oldProperty == null)
                {
                    // The new property is added to the context and then linked to the host, both
                    // as the navigation property and as a link.
                    context.AddToHostProperties(newProperty);
                    newProperty.Host = host;
                    context.SetLink<HostProperty>(newProperty, p => p.Host, host);
                    continue;
                }

                // An update is sent only when the value or any of the three flags differs.
                if (string.Compare(newProperty.PropertyValue, oldProperty.PropertyValue) != 0
                    || newProperty.IsRuntime != oldProperty.IsRuntime
                    || newProperty.IsHidden != oldProperty.IsHidden
                    || newProperty.IsEncrypted != oldProperty.IsEncrypted)
                {
                    context.AttachIfNeeded("HostProperties", oldProperty);
                    oldProperty.PropertyValue = newProperty.PropertyValue;
                    oldProperty.IsRuntime = newProperty.IsRuntime;
                    oldProperty.IsHidden = newProperty.IsHidden;
                    oldProperty.IsEncrypted = newProperty.IsEncrypted;
                    context.UpdateObject(oldProperty);
                }
            }
        }
        private void InitGridControls()
        {
            // The lookup lists must already be in session, which OnInit ensures before this call
            // on the first load.
            List<string> cpNames = StorageCostProfiles.Select(s => s.Name).ToList();
            List<string> rpNames = HostStorageReservationPolicies.Select(s => s.Name).ToList();

            InitDropdown("StorageCostProfile", cpNames);
            InitDropdown("HostStorageReservationPolicy", rpNames);
        }

        private void InitDropdown(string column, List<string> names)
        {
             var dropdown = hostToStorageGrid.Columns[column] as GridViewDataComboBoxColumn;
             foreach (string n in names.OrderBy(n => n))
             {
                 dropdown.PropertiesComboBox.Items.Add(n);
             }
             // A blank item with a null value goes first; FillStorage treats a null name as no
             // profile or policy.
             dropdown.PropertiesComboBox.Items.Insert(0, new DevExpress.Web.ASPxEditors.ListEditItem(string.Empty, null));
        }


        protected void Grid_CustomUnboundColumnData(object sender, ASPxGridViewColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "StorageCost")
            {
                // ListSourceRowIndex matches the session list because that same list is the grid's
                // data source.
                HostToStorage storage = HostToStorages[e.ListSourceRowIndex];
                e.Value = storage.StorageCostProfile != null ? storage.StorageCostProfile.DiskCost : costProfilePanel.DiskCost;
            }
        }

        /// <summary>
        /// Edits go only to the session copy; cancelling stops the grid from writing to a data
        /// source and closes the edit form.
        /// </summary>
        protected void HostToStorageGrid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            Guid storageId = new Guid(e.Keys["HostToStorageID"].ToString());
            List<HostToStorage> storages = HostToStorages;
            int index = storages.FindIndex(st => st.HostToStorageID == storageId);

            FillStorage(storages[index], e.NewValues);
            BindDataGrid();

            e.Cancel = true;
            hostToStorageGrid.CancelEdit();
        }

        protected void FillStorage(HostToStorage storage, OrderedDictionary newValues)
        {
            // The dotted keys match the grid's column field names for the profile and policy
            // names.
            string costProfile = (string)newValues["StorageCostProfile.Name"];
            string reservationPolicy = (string)newValues["HostStorageReservationPolicy.Name"];

            // The lookup is by name, so the first profile or policy with that name is the one
            // used.
            storage.StorageCostProfile = costProfile != null ? StorageCostProfiles.Find(scp => scp.Name == costProfile) : null;
            storage.HostStorageReservationPolicy = reservationPolicy != null ? HostStorageReservationPolicies.Find(scp => scp.Name == reservationPolicy) : null;
        }

        private void SaveHostToStorages()
        {
            // Only storages that are both on the loaded host and in the session list are updated;
            // storages are never added or removed here.
            foreach (var storage in host.HostToStorages)
            {
                var modified = HostToStorages.Find(hts => hts.HostToStorageID == storage.HostToStorageID);
                if (modified != null)
                {
                    // Same change test as SaveCostProfile: null to set, set to null, or a
                    // different Id.
                    if ((storage.StorageCostProfile == null && modified.StorageCostProfile != null)
                        || (storage.StorageCostProfile != null && modified.StorageCostProfile == null)
                        || (storage.StorageCostProfile != null && modified.StorageCostProfile != null && storage.StorageCostProfile.Id != modified.StorageCostProfile.Id))
                    {
                        // The new value is found again by Id in the session lookup list before
                        // SetLink records the new reference.
                        storage.StorageCostProfile = modified.StorageCostProfile == null ? null : StorageCostProfiles.Find(scp => scp.Id == modified.StorageCostProfile.Id);
                        context.SetLink<HostToStorage>(storage, s => s.StorageCostProfile, storage.StorageCostProfile);
                    }
                    if ((storage.HostStorageReservationPolicy == null && modified.HostStorageReservationPolicy != null)
                        || (storage.HostStorageReservationPolicy != null && modified.HostStorageReservationPolicy == null)
                        || (storage.HostStorageReservationPolicy != null && modified.HostStorageReservationPolicy != null
                        && storage.HostStorageReservationPolicy.HostStorageReservationPolicyID != modified.HostStorageReservationPolicy.HostStorageReservationPolicyID))
                    {
                        storage.HostStorageReservationPolicy = modified.HostStorageReservationPolicy == null ?
 null : HostStorageReservationPolicies.Find(scp => scp.HostStorageReservationPolicyID == modified.HostStorageReservationPolicy.HostStorageReservationPolicyID);
                        context.SetLink<HostToStorage>(storage, s => s.HostStorageReservationPolicy, storage.HostStorageReservationPolicy);
                    }
                }
            }
        }
     }
}
