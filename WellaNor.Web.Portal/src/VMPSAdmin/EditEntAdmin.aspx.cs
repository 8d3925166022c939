/*
 * Lets an administrator create or edit an enterprise admin group, giving its name, description,
 * member users and the hosts it manages. An EntAdminID query string value marks an existing group;
 * without it the page builds a new one. OnInit loads and binds the host list, Page_Load loads the
 * group and fills the controls, and OK_Click writes the group and its host links through the
 * management context. OK_Click then keeps the members in step with role assignments in six
 * security scopes named after the group.
 */
namespace WellaNor.Web.VMPSAdmin
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.Web.ASPxEditors;
    using WellaNor.Repository;
    using WellaNor.Repository.SecurityModel;
    using WellaNor.Web.Controls;
    using WellaNor.Web.Controls.Editors;
    using WellaNor.Web.Controls.Panels;
    using Resources;
    using WellaNor.Web.UserControls;
    using ManagementModel;
    #endregion
    /// <summary>
    ///   Page class for EditEntAdmin.aspx.
    /// </summary>
    public class EditEntAdmin : VmpsPage
    {
        /// <summary>
        /// Stays a fresh, unsaved instance for a new group; Page_Load replaces it with the stored
        /// group when EntAdminID is present.
        /// </summary>
        private EnterpriseAdminGroup group = new EnterpriseAdminGroup();

        /// <summary>
        /// Filled once per request in OnInit. Its order is the order of the list box items, so
        /// RenderControls can turn a host into an item index with FindIndex.
        /// </summary>
        private List<HostView> allHosts;

        ManagementModelEntities ctx;
        WellaNor.Repository.SecurityModel.SecurityModelContext securityCtx;

        protected TopicPanel heading;
        protected ASPxTextBox txtName;
        protected MemoEx txtDesc;
        protected MultiUserPicker txtMembers;
        protected ListBoxPicker Hosts;

        /// <summary>
        /// Created on first use and then reused, so all reads, link changes and SaveChanges calls
        /// in one request go through the same tracking context.
        /// </summary>
        protected ManagementModelEntities Ctx
        {
            get
            {
                this.ctx = this.ctx ?? Context.GetServiceContext<ManagementModelEntities>();
                return this.ctx;
            }
        }

        protected WellaNor.Repository.SecurityModel.SecurityModelContext SecurityCtx
        {
            get
            {
                this.securityCtx = this.securityCtx ?? Context.GetServiceContext<WellaNor.Repository.SecurityModel.SecurityModelContext>();
                return securityCtx;
            }
        }

        protected bool IsNew
        {
            get
            {
                // An EntAdminID that is absent or empty means create mode; any other value must
                // parse as a Guid, or the Guid constructor throws.
                return string.IsNullOrEmpty(Request.QueryString["EntAdminID"]);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Fetched through its own context created with an extra string argument, not through
            // Ctx. Servers and appliances are dropped. Of the rest, a host is kept when it is
            // either outside a cluster and not of Cluster type, or of Cluster type with a
            // ClusterHost set.
            this.allHosts = Context.GetServiceContext<ManagementModelEntities>(new string[] { "Manage Enterprise Admins" })
                .CreateQuery<HostView>("Hosts").Expand(h => h.ManagementEndpoint.InterfaceTypeInfo)
                .Where(h => (h.MachineType != (int)MachineTypeT.Server) && (h.MachineType != (int)MachineTypeT.Appliance))
                .Where(h => (h.ClusterHost == null && h.MachineType != (int)MachineTypeT.Cluster) || (h.ClusterHost != null && h.MachineType == (int)MachineTypeT.Cluster))
                .OrderBy(h => h.HostName).ToList();
            // Columns and items are bound in OnInit, before Page_Load, so they exist when the
            // saved selection is applied and when posted values are read.
            this.BindHosts();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsNew)
            {
                // Also runs on postback, so OK_Click works on a freshly loaded group whose Hosts
                // list shows the stored links.
                Guid groupID = new Guid(Request.QueryString["EntAdminID"]);
                // The group name cannot change after creation, because UpdateEnterpriseGroup finds
                // the security scopes by that name.
                txtName.Enabled = false;
                // Each host's reservations and group memberships are expanded because
                // RenderControls uses both counts to decide which hosts to lock.
                group = this.Ctx.EnterpriseAdminGroups.Expand(eag => eag.Hosts.First().HostReservations).Expand(eag => eag.Hosts.First().EnterpriseAdminGroups)
                    .Where(eag => eag.EnterpriseAdminID == groupID).FirstOrDefault();
            }
            this.RenderControls(group);
        }

        protected void OK_Click(object sender, EventArgs e)
        {
            try
            {
                // For a new group the query value is null; otherwise the group's own id is passed
                // along with the name.
                if (!DataHelper.IsGroupNameAvailable(this.txtName.Text, Request.QueryString["EntAdminID"]))
                {
                    Banner.AddError(Messages.NameAlreadyInUse);
                    return;
                }

                // Returns without a banner message here; the member picker reports invalid users
                // itself.
                if (!txtMembers.ForceValidate())
                {
                    /* Invalid users */
                    return;
                }

                group.AdminName = this.txtName.Text.Trim();
                group.AdminDescription = this.txtDesc.Text;
                // A new group gets its id here, before it is added to the context.
                group.EnterpriseAdminID = IsNew ? Guid.NewGuid() : new Guid(Request.QueryString["EntAdminID"]);

                if (IsNew)
                {
                    CreateEnterpriseGroup(group);
                }
                else
                {
                    UpdateEnterpriseGroup(group);
                }

                // Reached only when both the management save and the security save have finished.
                Response.Redirect("ViewEntAdmins.aspx");
            }
            catch (Exception ex)
            {
                // Shows the innermost exception's message instead of redirecting, so the user
                // stays on the form with the typed values.
                Banner.AddLine(ex.GetBaseException());
            }
        }

        private void BindHosts()
        {
            Hosts.ListBox.Columns.Add("HostName", "Name", Unit.Pixel(216));
            Hosts.ListBox.Columns.Add("ManagementEndpoint.ManagementEndpointName", "Endpoint", Unit.Pixel(180));
            Hosts.ListBox.Columns.Add("ManagementEndpoint.InterfaceTypeInfo.DisplayName", "Platform Type", Unit.Pixel(180));
            Hosts.ListBox.Width = Unit.Pixel(700);
            Hosts.ListBox.Height = Unit.Pixel(182);
            Hosts.ListBox.ItemStyle.Wrap = DevExpress.Utils.DefaultBoolean.True;
            // Items take their value from HostID as a Guid, which is what GetValues<Guid> reads
            // back in GetAddedHosts and GetRemovedHosts.
            Hosts.DataBind<Guid>(this.allHosts, "HostID", null, "Icon");
        }

        /// <summary>
        ///   Populate the fields with values from the model.
        /// </summary>
        /// <param name = "enterpriseAdminGroup"></param>
        protected void RenderControls(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            // Values are set from the model only on the first request; on postback the posted
            // selections and text are kept.
            if (!this.Page.IsPostBack)
            {
                this.txtName.Text = enterpriseAdminGroup.AdminName;
                this.txtDesc.Text = enterpriseAdminGroup.AdminDescription;
                this.txtMembers.Principals = this.GetEnterpriseGroupMembers(enterpriseAdminGroup);
                Hosts.SetValues(enterpriseAdminGroup.Hosts.Select(h => h.HostID).ToList());
                
            }

            // The client settings below are not kept across postbacks, so they are set again on
            // every request.
            Hosts.ListBox.NativeCheckBoxes = true;
            Hosts.ListBox.ClientInstanceName = "hostGrid";
            Hosts.ListBox.ClientSideEvents.Init = "HostGrid_Init";
            Hosts.ListBox.ClientSideEvents.SelectedIndexChanged = "HostGrid_SelectedIndexChanged";
            Hosts.ListBox.JSProperties["cpGridId"] = Hosts.ListBox.ClientID;
            // A host stays locked on the client when it has reservations and belongs to fewer than
            // two groups, that is, only this one. Example: with allHosts [A, B, C] and C reserved
            // and linked only here, cpDisabled becomes [2]. A host missing from allHosts gives -1.
            List<int> disabledHostIndexes = enterpriseAdminGroup.Hosts.Where(h => h.HostReservations.Count > 0 &&
                                                                             h.EnterpriseAdminGroups.Count < 2).
                                                                             Select(h => allHosts.FindIndex(ah => ah.HostID == h.HostID)).ToList();
            Hosts.ListBox.JSProperties["cpDisabled"] = disabledHostIndexes;
        }

        private void BindHosts(MultiSelectComboBox list, List<HostView> hosts, EnterpriseAdminGroup enterpriseAdminGroup)
        {
            list.Items.Clear();
            foreach (HostView host in hosts)
            {
                // check if host version is changeable 
                Host selectedHostToCheck = enterpriseAdminGroup.Hosts.FirstOrDefault(h => h.HostID == host.HostID);
                // Uses the same lock rule as RenderControls, but as an item's enabled flag instead
                // of an index list.
                bool disabled = selectedHostToCheck != null && selectedHostToCheck.HostReservations.Count > 0 &&
                                selectedHostToCheck.EnterpriseAdminGroups.Count < 2;
                
                list.Items.Add(new ListEditItemEx(host.HostName, host.HostID.ToString(), host.Icon, !disabled));
            }

            // Values are string forms of the Guids, matching the item values added above.
            list.Values = enterpriseAdminGroup.Hosts.Select(h => h.HostID.ToString()).ToList();
        }

        protected void CreateEnterpriseGroup(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            // The group must be tracked before SyncHosts can add links from it.
            this.Ctx.AddToEnterpriseAdminGroups(enterpriseAdminGroup);
            SyncHosts(enterpriseAdminGroup);
            // The management save runs first; the security scopes are then created under the
            // group's name.
            this.Ctx.SaveChanges();

            // Each of the six blocks below creates a scope named after the group in one
            // application, gives it one role, and sets that role's users to the picker's
            // principals.
            Scope vmmScope = this.SecurityCtx.CreateScope("VMPS", enterpriseAdminGroup.AdminName);
            RoleAssignment vmmRoleAssignment = this.SecurityCtx.CreateRoleAssignment("VMPS", vmmScope, "Enterprise Administrator");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(vmmRoleAssignment, txtMembers.Principals);

            //create ucsm scope
            Scope ucsmScope = this.SecurityCtx.CreateScope("UcsModel", enterpriseAdminGroup.AdminName);
            RoleAssignment ucsmRoleAssignment = this.SecurityCtx.CreateRoleAssignment("UcsModel", ucsmScope, "Manage Blueprint");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(ucsmRoleAssignment, txtMembers.Principals);

            //create amazon scope
            Scope amazonScope = this.SecurityCtx.CreateScope("Amazon", enterpriseAdminGroup.AdminName);
            RoleAssignment amazonRoleAssignment = this.SecurityCtx.CreateRoleAssignment("Amazon", amazonScope, "Enterprise Administrator");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(amazonRoleAssignment, txtMembers.Principals);

            //create VCNS scope
            Scope vcnsScope = this.SecurityCtx.CreateScope("VCNSModel", enterpriseAdminGroup.AdminName);
            RoleAssignment vcnsRoleAssignment = this.SecurityCtx.CreateRoleAssignment("VCNSModel", vcnsScope, "Enterprise Administrator");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(vcnsRoleAssignment, txtMembers.Principals);

 			Scope scvmmScope = this.SecurityCtx.CreateScope("ScvmmModel", enterpriseAdminGroup.AdminName);
            RoleAssignment scvmmRoleAssignment = this.SecurityCtx.CreateRoleAssignment("ScvmmModel", scvmmScope, "Manage Blueprint");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(scvmmRoleAssignment, txtMembers.Principals);

            Scope evtetoScope = this.SecurityCtx.CreateScope("EvteToModel", enterpriseAdminGroup.AdminName);
            RoleAssignment evtetoRoleAssignment = this.SecurityCtx.CreateRoleAssignment("EvteToModel", evtetoScope, "Enterprise Administrator");
            this.SecurityCtx.SynchronizeUsersInRoleAssignment(evtetoRoleAssignment, txtMembers.Principals);

            // One save stores all six scopes and role assignments together.
            this.SecurityCtx.SaveChanges();
        }

        protected void UpdateEnterpriseGroup(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            SyncHosts(enterpriseAdminGroup);
            // Marks the changed name and description for saving together with the link changes
            // from SyncHosts.
            this.Ctx.UpdateObject(enterpriseAdminGroup);
            this.Ctx.SaveChanges();

            // Each call finds the existing assignment by application, group name and role, and
            // makes its users match the current picker list.
            this.SecurityCtx.SynchronizeUsersInRoleAssignment("VMPS", enterpriseAdminGroup.AdminName, "Enterprise Administrator", txtMembers.Principals);
            this.SecurityCtx.SynchronizeUsersInRoleAssignment("UcsModel", enterpriseAdminGroup.AdminName, "Manage Blueprint", txtMembers.Principals);
            this.SecurityCtx.SynchronizeUsersInRoleAssignment("Amazon", enterpriseAdminGroup.AdminName, "Enterprise Administrator", txtMembers.Principals);
            this.SecurityCtx.SynchronizeUsersInRoleAssignment("VCNSModel", enterpriseAdminGroup.AdminName, "Enterprise Administrator", txtMembers.Principals);
            this.SecurityCtx.SynchronizeUsersInRoleAssignment("ScvmmModel", enterpriseAdminGroup.AdminName, "Manage Blueprint", txtMembers.Principals);
			this.SecurityCtx.SynchronizeUsersInRoleAssignment("EvteToModel", enterpriseAdminGroup.AdminName, "Enterprise Administrator", txtMembers.Principals);
            this.SecurityCtx.SaveChanges();
        }

        protected List<string> GetEnterpriseGroupMembers(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            // Only the VMPS assignment is read. The other five are always set to the same list on
            // save, so the page treats it as the member list for all six.
            return this.SecurityCtx.GetGroupMembersForRoleAssignment("VMPS", enterpriseAdminGroup.AdminName, "Enterprise Administrator");
        }

        protected void SyncHosts(EnterpriseAdminGroup entGroup)
        {
            List<Host> addedHosts = this.GetAddedHosts(entGroup);
            List<Host> removedHosts = this.GetRemovedHosts(entGroup);

            // Links are removed first and added second. The two lists cannot overlap, because a
            // removed host is not selected and an added host is not yet linked.
            foreach (Host host in removedHosts)
            {
                this.Ctx.DeleteLink(entGroup, "Hosts", host);
            }
            foreach (Host newhost in addedHosts)
            {
                this.Ctx.AddLink(entGroup, "Hosts", newhost);

                // A host linked for the first time with no IsVRMManaged value is marked true. A
                // host that already has a value keeps it.
                if (newhost.IsVRMManaged == null)
                {
                    newhost.IsVRMManaged = true;
                    this.Ctx.UpdateObject(newhost);
                }
            }
        }

        protected List<Host> GetAddedHosts(EnterpriseAdminGroup entGroup)
        {
            // Uses the same cluster rule as OnInit but keeps servers and appliances, so every id
            // that can be picked in the list is found here.
            List<Host> dbHosts = this.Ctx.Hosts.Where(h => (h.ClusterHost == null && h.MachineType != (int)MachineTypeT.Cluster) || (h.ClusterHost != null && h.MachineType == (int)MachineTypeT.Cluster)).ToList();
            List<Host> addedHosts = new List<Host>();
            // get selected hosts ids
            List<Guid> selectedIds = this.Hosts.GetValues<Guid>();
            foreach (Guid selectedHostID in selectedIds)
            {
                // Only selections not yet linked to the group count as added.
                if (entGroup.Hosts.FirstOrDefault(h => h.HostID == selectedHostID) == null)
                {
                    // First throws when the id is not in dbHosts. OK_Click's catch then shows the
                    // error and nothing is saved.
                    Host selectedHost = dbHosts.Where(h => h.HostID == selectedHostID).First();
                    addedHosts.Add(selectedHost);
                }
            }

            return addedHosts;
        }

        protected List<Host> GetRemovedHosts(EnterpriseAdminGroup entGroup)
        {
            List<Host> removedHosts = new List<Host>();
            // get selected hosts ids
            List<Guid> selectedHosts = this.Hosts.GetValues<Guid>();
            // Loads every host with its ClusterHost, so cluster nodes can be matched to their
            // parents. This local list hides the field of the same name.
            List<Host> allHosts = this.Ctx.Hosts.Expand(h => h.ClusterHost).ToList();
            // Treats a host as a cluster parent when IsCluster is true or MachineType is Cluster.
            List<Host> parentHosts = allHosts.Where(h => h.IsCluster == true || h.MachineType == (int)MachineTypeT.Cluster).ToList();
            List<Host> childrenHosts = new List<Host>();
            // find selected cluster hosts
            foreach (var hostID in selectedHosts)
            {
                // The selection may include cluster entries. Their nodes are not list items, so
                // they are added to the selection here and an existing link to a node is not taken
                // as unselected.
                Host host = parentHosts.Find(h => h.HostID == hostID);
                if (host != null)
                {
                    // host is selected cluster
                    List<Host> clusterNodes = allHosts.FindAll(h => h.ClusterHost != null && h.ClusterHost.HostID == hostID);
                    // add all cluster nodes to collection
                    clusterNodes.ForEach(h => childrenHosts.Add(h));
                }
            }

            // add all selected hosts
            childrenHosts.ForEach(h => selectedHosts.Add(h.HostID));

            // Example: the selected cluster X has nodes N1 and N2, and the group links N1 and Y.
            // The selection becomes X, N1 and N2, so only Y is removed.
            foreach (Host host in entGroup.Hosts)
            {
                if (!selectedHosts.Contains(host.HostID))
                {
                    removedHosts.Add(host);
                }
            }

            return removedHosts;
        }

        protected List<Host> GetSelectedHosts()
        {
            List<Host> selectedHosts = new List<Host>();
            this.AddSelectedHosts(Hosts, selectedHosts);
            return selectedHosts;
        }

        /// <summary>
        /// Maps each selected id to its entry in the allHosts field. First throws when an id is not
        /// in that list.
        /// </summary>
        private void AddSelectedHosts(ListBoxPicker list, List<Host> selectedHosts)
        {
            foreach (Guid selectedHostID in list.GetValues<Guid>())
            {
                selectedHosts.Add((Host)this.allHosts.Where(h => h.HostID == selectedHostID).First());
            }
        }
    }
}
