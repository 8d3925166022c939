/*
 * Shows the rights a chosen user holds: the provisioning groups they belong to, the templates they
 * can reach, their admin roles, and how many virtual machines their context can see. OnLoad
 * refills the user combo on every request and, on a first load with a user remembered in session,
 * calls LoadGrids; Search_Click calls it on demand. LoadGrids normalizes the principal, fills two
 * lookup dictionaries held in page fields, then runs the Get helpers, which read those
 * dictionaries, so the lookups must be filled first. Authorization query failures are swallowed,
 * so a section simply comes out empty. The row-created handlers turn names into links according to
 * the viewer's roles read in OnLoad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Services.Client;
using System.Web;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace WellaNor.Web.VMPSAdmin
{
   public class ViewUserRights : VmpsPage
   {
      /// <summary>
      /// Kept in session so the chosen user survives postbacks and later visits. It holds the
      /// combo's Value, not its text, and is stored before the principal is normalized.
      /// </summary>
      public Object SelectedUserId
      {
         get { return this.Session[SelectedUserSessionKey]; }
         set { this.Session[SelectedUserSessionKey] = value; }
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // Both flags describe the viewing user, not the searched one, and are read again by the
         // row handlers to decide which names become links.
         isGroupManager = User.IsInRole("Manage Any Group Virtual Machine");
         isEnterpriseAdmin = User.IsInRole("Manage Enterprise Virtual Machines");

         if (isGroupManager)
         {
            // Only filled for group managers; templateGrid_HtmlRowCreated checks isGroupManager
            // before calling Contains, so the list is never read while still null.
            visibleTemplates = Context.GetServiceContext<ManagementModelEntities>("Manage Templates").VirtualMachineTemplates.ToList().Select(vmt => vmt.VirtualMachineTemplateID).ToList();
         }

         IOrderedQueryable<User> users = Context.GetServiceContext<ManagementModelEntities>().Users.OrderBy(u => u.UserName);

         // The combo is cleared and rebound on every request, postbacks included, so the items are
         // never added twice.
         cmbSearchText.Items.Clear();
         cmbSearchText.DataSource = users.ToList();
         cmbSearchText.DataBind();

         // On a postback, loading is left to Search_Click; here only a first request with a
         // remembered user restores the selection and its grids.
         if (!Page.IsPostBack && SelectedUserId != null)
         {
            cmbSearchText.Value = SelectedUserId;
            LoadGrids();
         }
      }

      protected void Search_Click(object sender, EventArgs e)
      {
         LoadGrids();
      }

      protected void LoadGrids()
      {
         String upn = cmbSearchText.Text;
         SelectedUserId = cmbSearchText.Value;

         // Every panel is hidden first so a previous search's results cannot linger; each section
         // below is shown again only when it has rows.
         pnlGroupGrid.Visible = false;
         pnlTemplateGrid.Visible = false;
         pnlRoleGrid.Visible = false;
         pnlNoInfo.Visible = false;
         pnlVMCount.Visible = false;

         // Normalize principal to DOMAIN\USERNAME format if it is not already in that format
         upn = SecurityModelContext.NormalizePrincipal(upn);

         // With empty input no query runs, no grid panel becomes visible, and control falls
         // through to the no-information panel.
         if (!String.IsNullOrEmpty(upn))
         {
            // Writes the normalized principal back, so the user sees it and the count label below
            // uses it.
            cmbSearchText.Text = upn;

            // Build a map of group names to IDs to eliminate repeated database calls
            try
            {
               // Group name to GroupID lookup used by GetProvisioningGroupMembership. If the query
               // fails the map stays empty and every membership is skipped. A repeated group name
               // would make ToDictionary throw an ArgumentException, which this catch does not
               // handle.
               provisioningGroupMap = ModelContextFactory.CreateModelContext<ManagementModelEntities>(upn).ProvisioningGroups.ToDictionary(pg => pg.GroupName, pg => pg.GroupID);
            }
            catch (DataServiceQueryException e)
            {
               // ignore any authorization errors - the user may not have rights to the property
            }

            try
            {
               // Keyed by AdminName and matched against role scope names in
               // GetAdminGroupMembership; if the query fails the lookup stays empty and every role
               // falls back to its generic form.
               enterpriseGroupLookup = ModelContextFactory.CreateModelContext<ManagementModelEntities>(upn).EnterpriseAdminGroups.ToDictionary(eag => eag.AdminName, eag => eag);
            }
            catch (DataServiceQueryException e)
            {
               // ignore any authorization errors - the user may not have rights to the property
            }

            // Provisioning Group Membership
            List<ProvisioningGroupMembership> pgm = GetProvisioningGroupMembership(upn);

            // Handle Provisioning Group Membership
            if (pgm.Count() > 0)
            {
               pnlGroupGrid.Visible = true;

               groupGrid.DataSource = pgm;
               groupGrid.DataBind();
               groupGrid.RefreshDataSource();
            }

            // Template Access
            List<TemplateAccess> templateAccessList = GetTemplateAccess(upn);

            // Handle Template Access
            if (templateAccessList.Count() > 0)
            {
               pnlTemplateGrid.Visible = true;

               templateGrid.DataSource = templateAccessList;
               templateGrid.DataBind();
               templateGrid.RefreshDataSource();
            }

            // Admin Role Membership
            List<AdminGroupMembership> adminGroupMembership = GetAdminGroupMembership(upn);

            // Handle System Level Roles
            if (adminGroupMembership.Count() > 0)
            {
               pnlRoleGrid.Visible = true;

               roleGrid.DataSource = adminGroupMembership;
               roleGrid.DataBind();
               roleGrid.RefreshDataSource();
            }
         }

         // No Information to Display
         if (!pnlGroupGrid.Visible && !pnlTemplateGrid.Visible && !pnlRoleGrid.Visible)
         {
            // Returning here also skips the virtual machine count.
            pnlNoInfo.Visible = true;
            return;
         }

         // Calculate Virtual Machine Count
         pnlVMCount.Visible = true;

         int vmCount = 0;
         try
         {
            // Counts machines through a context for the searched principal with the
            // machine-management right; on an authorization failure the count stays 0.
            vmCount = ModelContextFactory.CreateModelContext<ManagementModelEntities>(upn, "Manage Virtual Machine").VirtualMachines.Count();
         }
         catch (DataServiceQueryException e)
         {
            // ignore any authorization errors - the user may not have rights to the entity set
         }

         // The label takes raw HTML, so both the name and the count are encoded before being
         // placed into the two slots of the message format.
         lblVMCount.Html = String.Format(Resources.Messages.EncodedUserOwnsVirtualMachines, HttpUtility.HtmlEncode(cmbSearchText.Text), HttpUtility.HtmlEncode(vmCount.ToString()));
      }

      protected void Grid_PreDataBinding(object sender, EventArgs e)
      {
      }

      #region Provisioning Groups

      protected void groupGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
      {
         if (e.RowType == GridViewRowType.Data)
         {
            // The cell template Literal is looked up by ID per row; it gets a link to the group
            // editor, keyed by the row's group ID, only when the viewer is an enterprise admin.
            Literal lblGroupName = (Literal)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblGroupName");

            lblGroupName.Text = (String)e.GetValue("ProvisioningGroupName");

            if(isEnterpriseAdmin)
            {
               lblGroupName.Href = new UrlBuilder("~/EnterpriseAdmin/EditGroup.aspx").AddParam("GroupID", e.KeyValue).AddReturnUrl(false).ToString();
            }
         }
      }

      protected void groupGrid_CustomDisplayText(object sender, ASPxGridViewColumnDisplayTextEventArgs e)
      {
         // Only the display text changes for these two stored role names; all other values show as
         // stored, and sorting and filtering still use the stored value.
         if (e.Value.ToString() == "VRM Support")
         {
            e.DisplayText = "vCAC Support";
         }
         else if (e.Value.ToString() == "VRM User")
         {
            e.DisplayText = "vCAC User";
         }
      }

      #endregion

      #region VM Templates

      protected void templateGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
      {
         if (e.RowType == GridViewRowType.Data)
         {
            string templateType = (String)e.GetValue("InterfaceTypeId");
            bool isGlobal = (bool)e.GetValue("IsGlobal");
            Literal lblTemplateName = (Literal)templateGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblTemplateName");
            lblTemplateName.Text = (String)e.GetValue("TemplateName");
            if (isGlobal)
            {
               lblTemplateName.Icon = "~/images/icon_template_global.png";
            }

            UrlBuilder editUrl = new UrlBuilder("~/GroupAdmin/EditTemplate.aspx");
            // The group-manager branch wins even for a global template, giving Global=0. A global
            // template the viewer cannot manage gets Global=1 only for an enterprise admin;
            // otherwise the name stays plain text.
            if (isGroupManager && visibleTemplates.Contains((Guid)e.KeyValue))
            {
               lblTemplateName.Href = editUrl.AddParam("Global", 0).AddParam("Type", templateType).AddParam("TemplateID", e.KeyValue).AddReturnUrl(false).ToString();
            }
            else if(isGlobal && isEnterpriseAdmin)
            {
               lblTemplateName.Href = editUrl.AddParam("Global", 1).AddParam("Type", templateType).AddParam("TemplateID", e.KeyValue).AddReturnUrl(false).ToString();
            }
         }
      }

      #endregion

      #region System Level Roles

      protected void roleGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
      {
         if (e.RowType == GridViewRowType.Data)
         {
            Literal lblRoleName = (Literal)roleGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblRoleName");
            // The renamed label is display only; the generic-admin link below still passes the
            // stored role name.
            lblRoleName.Text = (String)e.GetValue("AdminGroupName") == "VRM Administrator" ? "vCAC Administrator" : (String)e.GetValue("AdminGroupName");

            Guid g = new Guid(e.GetValue("AdminGroupID").ToString());
            // Guid.Empty marks a role with no matching enterprise admin group (see
            // GetAdminGroupMembership), so it goes to the generic editor by name; any other ID
            // opens that group's editor.
            if (g == Guid.Empty)
            {
               lblRoleName.Href = new UrlBuilder("~/VMPSAdmin/EditGenericAdmin.aspx").AddParam("Name", (String)e.GetValue("AdminGroupName")).AddReturnUrl(false).ToString();
            }
            else
            {
               lblRoleName.Href = new UrlBuilder("~/VMPSAdmin/EditEntAdmin.aspx").AddParam("EntAdminID", g).AddReturnUrl(false).ToString();
            }
         }
      }

      #endregion

      private List<ProvisioningGroupMembership> GetProvisioningGroupMembership(String userName)
      {
         List<ProvisioningGroupMembership> provisioningGroups = new List<ProvisioningGroupMembership>();

         try
         {
            // Only the three group-level role names are kept; for these tasks ScopeName carries
            // the group name.
            var identityTasks = ModelContextFactory.CreateModelContext<SecurityModelContext>(userName).IdentityTasks
               .Where(it => (it.RoleAssignmentName == "Group Administrator") || 
               (it.RoleAssignmentName == "VRM Support") || 
               (it.RoleAssignmentName == "VRM User"));

            foreach (var identityTask in identityTasks)
            {
               Guid groupId;
               // Tasks whose scope is not a known group name are dropped.
               if (!provisioningGroupMap.TryGetValue(identityTask.ScopeName, out groupId))
                  continue;

               ProvisioningGroupMembership group = new ProvisioningGroupMembership
               {
                  ProvisioningGroupID = groupId,
                  ProvisioningGroupName = identityTask.ScopeName,
                  RoleName = identityTask.RoleAssignmentName
               };

               // One row per group: the first role seen for a group is kept, so a user holding two
               // of these roles in one group shows only one of them.
               if (!provisioningGroups.Any(pg => pg.ProvisioningGroupID == group.ProvisioningGroupID))
                  provisioningGroups.Add(group);
            }
         }
         catch (DataServiceQueryException e)
         {
            // ignore any authorization erros
         }

         return provisioningGroups.ToList();
      }

      private List<TemplateAccess> GetTemplateAccess(String userName)
      {
         List<VirtualMachineTemplate> vms = new List<VirtualMachineTemplate>();

         try
         {
            // The context carries three template-related rights; Expand pulls each template's
            // groups in the same query so the Select below reads loaded data.
            var provisioning = ModelContextFactory.CreateModelContext<ManagementModelEntities>(userName, "Request New Secured Virtual Machine", "Manage Templates", "Manage Global Templates")
               .VirtualMachineTemplates;
            vms = provisioning.Expand(vmt => vmt.ProvisioningGroups).ToList();
         }
         catch (DataServiceQueryException e)
         {
            // ignore any authorization errors
         }

         List<TemplateAccess> accessibleTemplates = new List<TemplateAccess>();

         foreach (var vm in vms)
         {
            TemplateAccess accessible = new TemplateAccess
            {
               TemplateID = vm.VirtualMachineTemplateID,
               TemplateName = vm.VirtualMachineTemplateName,
               ProvisioningGroups = String.Join(Resources.Labels.ListItemSeparator, vm.ProvisioningGroups.Select(pg => pg.GroupName).OrderBy(name => name)),
               TemplateDescription = vm.VirtualMachineTemplateDescription,
               InterfaceTypeId = vm.InterfaceTypeId,
               IsGlobal = vm.IsGlobal
            };
            // A template returned more than once is listed once, keyed by its ID.
            if (!accessibleTemplates.Any(t => t.TemplateID == accessible.TemplateID))
            {
               accessibleTemplates.Add(accessible);
            }
         }

         return accessibleTemplates.ToList();
      }

      private List<AdminGroupMembership> GetAdminGroupMembership(String userName)
      {
         List<AdminGroupMembership> adminGroups = new List<AdminGroupMembership>();

         try
         {
            var identityTasks = ModelContextFactory.CreateModelContext<SecurityModelContext>(userName).IdentityTasks
               .Where(it => (it.RoleAssignmentName == "AccessControlAdmin") ||
                  (it.RoleAssignmentName == "Enterprise Administrator") || (it.RoleAssignmentName == "VRM Administrator"));

            foreach (var identityTask in identityTasks)
            {
               // A scope that matches an enterprise admin group supplies its name, ID and
               // description. Otherwise the role name is used with Guid.Empty, and the description
               // comes from a resource key: Enterprise Administrator becomes
               // Enterprise_Administrator_desc.
               AdminGroupMembership group = new AdminGroupMembership
               {
                  AdminGroupName = (enterpriseGroupLookup.Keys.Contains(identityTask.ScopeName) ? enterpriseGroupLookup[identityTask.ScopeName].AdminName : identityTask.RoleAssignmentName),
                  AdminGroupID = (enterpriseGroupLookup.Keys.Contains(identityTask.ScopeName) ? enterpriseGroupLookup[identityTask.ScopeName].EnterpriseAdminID : Guid.Empty),
                  AdminGroupDescription = (enterpriseGroupLookup.Keys.Contains(identityTask.ScopeName) ? enterpriseGroupLookup[identityTask.ScopeName].AdminDescription : Resources.Labels.ResourceManager.GetString(identityTask.RoleAssignmentName.Replace(' ', '_') + "_desc")),
               };

               // All unscoped roles share Guid.Empty, so only the first of them survives this
               // check.
               if (!adminGroups.Any(ag => ag.AdminGroupID == group.AdminGroupID))
                  adminGroups.Add(group);
            }
         }
         catch (DataServiceQueryException e)
         {
            // ignore any authorization erros
         }

         // AdminGroupMembership defines no equality, so Distinct compares references; the ID check
         // above is what removes repeats.
         return adminGroups.Distinct().ToList();
      }

      public ViewUserRights()
      {
      }

      #region Controls

      protected ASPxComboBox cmbSearchText;
      protected CoolButton CoolButton1;
      protected TopicPanel pnlVMCount;
      protected Literal lblVMCount;
      protected TopicPanel pnlGroupGrid;
      protected GridView groupGrid;
      protected TopicPanel pnlTemplateGrid;
      protected GridView templateGrid;
      protected TopicPanel pnlRoleGrid;
      protected GridView roleGrid;
      protected ContentPanel pnlNoInfo;

      #endregion

      #region Private Data Members

      /// <summary>
      /// A fixed key, so every request in the session reads and writes the same slot.
      /// </summary>
      private const string SelectedUserSessionKey = "3b0417b0-9a42-4eb3-b7ca-ea19ced2fddc";

      private bool isGroupManager;
      private bool isEnterpriseAdmin;

      /// <summary>
      /// Null unless the viewer is a group manager.
      /// </summary>
      List<Guid> visibleTemplates;

      /// <summary>
      /// Both start empty so the Get helpers can still run when the query that fills them fails.
      /// </summary>
      private Dictionary<string, Guid> provisioningGroupMap = new Dictionary<string, Guid>();
      private Dictionary<string, EnterpriseAdminGroup> enterpriseGroupLookup = new Dictionary<string, EnterpriseAdminGroup>();

      #endregion
   }

   /// <summary>
   /// Row shape for the group grid; its property names must match the strings read through
   /// e.GetValue.
   /// </summary>
   [Serializable]
   class ProvisioningGroupMembership
   {
      public Guid ProvisioningGroupID { get; set; }
      public String ProvisioningGroupName { get; set; }
      public String RoleName { get; set; }
   }

   /// <summary>
   /// Row shape for the template grid; ProvisioningGroups is the already-joined, sorted list of
   /// group names.
   /// </summary>
   [Serializable]
   class TemplateAccess
   {
      public Guid TemplateID { get; set; }
      public String TemplateName { get; set; }
      public String ProvisioningGroups { get; set; }
      public String TemplateDescription { get; set; }
      public String InterfaceTypeId { get; set; }
      public bool IsGlobal { get; set; }
   }

   /// <summary>
   /// Row shape for the role grid; AdminGroupID is Guid.Empty for roles with no enterprise admin
   /// group.
   /// </summary>
   [Serializable]
   class AdminGroupMembership
   {
      public Guid AdminGroupID { get; set; }
      public String AdminGroupName { get; set; }
      public String AdminGroupDescription { get; set; }
   }
}
