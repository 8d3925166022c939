/*
 * Lists the templates a user can request, grouped by provisioning group, and turns each row into a
 * link to the request confirmation page. OnLoad reads MachineID and Import from the query string
 * and loads that machine into the machine and isImport fields. templateGrid_DataBind reads those
 * fields, so it relies on OnLoad having run first. It builds TemplateGroupView rows on one of two
 * paths: provisioning when no machine was loaded, import when the machine has a host reservation.
 * After binding, it may show a warning banner, expand the groups or hide columns.
 * templateGrid_OnHtmlRowCreated then fills each row's label, tooltip and link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxGridView;
using WellaNor.Repository;
using WellaNor.Web.Common.Utilities;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.ManagementModel;
using System.Data.Services.Client;
using System.Web;
using System.Web.UI;

namespace WellaNor.Web.UserControls
{
	public partial class RequestPanel : UserControl
	{
        /// <summary>
        /// PhysicalMachine to provision. 
        /// </summary>
        private VirtualMachine machine = null;

        /// <summary>
        /// Represents whether or not we are importing rather than provisioning.
        /// </summary>
        private bool isImport = false;

        /// <summary>
        /// Expose the grid
        /// </summary>
        public GridView Grid
        {
            get
            {
                // Creates the declared child controls if needed, so callers get an existing grid
                // even before the page lifecycle has built it.
                EnsureChildControls();
                return templateGrid;
            }
        }

        /// <summary>
        /// Handle onLoad, determine if this is a provision or import operation and update UI appropriately.
        /// </summary>
        /// <param name="e">arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without MachineID, machine stays null and the grid later takes the provisioning
            // path; a MachineID that is not a valid Guid makes the Guid constructor throw.
            if (Request.QueryString["MachineID"] != null)
            {
                Guid machineId = new Guid(Request.QueryString["MachineID"]);
                // Only the exact value "1" counts as import; "true" or "01" leave isImport false.
                isImport = Request.QueryString["Import"] == "1";
                ManagementModelEntities context = Context.GetServiceContext<ManagementModelEntities>();
                // The Expand calls fetch the physical machine, endpoint and host reservation graph
                // in the same query, because templateGrid_DataBind later reads these navigation
                // properties. FirstOrDefault leaves machine null when no machine matches the id.
                machine = context.VirtualMachines
                    .Expand(vm => vm.PhysicalMachine.CostProfile)
                    .Expand(vm=>vm.PhysicalMachine.PhysicalController.ManagementEndpoint)
                    .Expand(vm => vm.HostReservation.HostReservationPolicy)
                    .Expand(vm => vm.HostReservation.ProvisioningGroup)
                    .Expand(vm => vm.HostReservation.HostReservationStats)
                    .Where(vm => true && vm.VirtualMachineID == machineId).FirstOrDefault();

                if (machine != null)
                {
                    // Falls back to the physical machine's service tag when the VM name is null,
                    // empty or whitespace.
                    var machineName = !string.IsNullOrWhiteSpace(machine.VirtualMachineName) ? machine.VirtualMachineName : machine.PhysicalMachine.ServiceTag;
                    // Title and description change only when the machine was found; otherwise the
                    // panel keeps its declared text.
                    RequestTopicPanel.Title = isImport ? Resources.SiteMap.EnterpriseAdmin_ImportMachine : Resources.SiteMap.GroupAdmin_ProvisionMachine;
                    RequestTopicPanel.Description = String.Format(
                        isImport ? Resources.HelpText.EnterpriseAdminImportMachine : Resources.HelpText.GroupAdminProvisionMachine,
                        machineName);
                }
            }
        }

        /// <summary>
        /// Binds the primary data grid.
        /// </summary>
        protected void templateGrid_DataBind(object sender, EventArgs e)
        {
            ManagementModelEntities context = Context.GetServiceContext<ManagementModelEntities>("Request New Secured Virtual Machine");
            var list = new List<TemplateGroupView>();
            // Every template this context query returns; it is used below only as a set of IDs a
            // template must belong to.
            var allEnabledTemplates = context.VirtualMachineTemplates.ToList();
            
            // The path is chosen by machine, not by isImport; a found machine without a
            // HostReservation matches neither branch, so the list stays empty.
            if (machine == null)
            {
                // Provision

                // Get the groups where at least one template is enabled.
                var groups = context.ProvisioningGroups.Expand(pg => pg.VirtualMachineTemplates.First().AppServiceTemplate).Expand(pg => pg.VirtualMachineTemplates.First().HostReservationPolicy).Expand(pg => pg.VirtualMachineTemplates.First().InterfaceType).Expand(pg => pg.VirtualMachineTemplates.First().VirtualMachineTemplateProperties);
                
                foreach (var group in groups)
                {
                    // One calculator per group is shared by all of that group's templates.
                    var machineCostCalculator = new MachineCostCalculator(context, group);

                    foreach (var template in group.VirtualMachineTemplates)
                    {
                        // Disabled templates never appear on the provisioning path.
                        if (!template.Enabled)
                        {
                            continue;
                        }

                        // Skip templates not available to end-users
                        if (template.IsComponentOnly)
                        {
                            continue;
                        }

                        // Only include templates user has access to as declared in policy
                        if (allEnabledTemplates.Any(vmt => vmt.VirtualMachineTemplateID == template.VirtualMachineTemplateID))
                        {
                            var newTGroup = new TemplateGroupView { Group = group, Template = template };
                            newTGroup.CostRange = machineCostCalculator.CalculateTemplateCost(template);
                            // A row is requestable only when the group's calculator allows it and
                            // the template passes the license check.
                            newTGroup.ShowRequestAsAvailable = machineCostCalculator.ShowRequestAsAvailable && context.CheckTemplateIsLicensedRequest(template.VirtualMachineTemplateID);
                            
                            list.Add(newTGroup);
                        }
                    }
                }

            }
            else if (machine != null && machine.HostReservation != null)
            {
                // Import
                context.Detach(machine.HostReservation.ProvisioningGroup);
                // After the group already tracked through the machine is detached, it is queried
                // again by GroupID so its templates arrive with the expanded policy, interface
                // type and properties.
                var pg = context.ProvisioningGroups.Expand(p => p.VirtualMachineTemplates.First().HostReservationPolicy).Expand(p => p.VirtualMachineTemplates.First().InterfaceType).Expand(p => p.VirtualMachineTemplates.First().VirtualMachineTemplateProperties).Where(p => p.GroupID == machine.HostReservation.ProvisioningGroup.GroupID).FirstOrDefault();
                // Import offers only enabled virtual templates whose interface type equals the
                // interface type of the machine's management endpoint.
                var templates = pg.VirtualMachineTemplates
                                .Where(vmt => vmt.MachineType == (int)MachineTypeT.Virtual && vmt.Enabled)
                                .Where(vmt => vmt.InterfaceTypeId == machine.PhysicalMachine.PhysicalController.ManagementEndpoint.InterfaceType);
                var mcc = new MachineCostCalculator(context, pg);

                foreach (var template in templates)
                {
                    // Only include templates user has access to as declared in policy
                    if (allEnabledTemplates.Any(vmt => vmt.VirtualMachineTemplateID == template.VirtualMachineTemplateID))
                    {
                        var newTGroup = new TemplateGroupView { Group = pg, Template = template, Machine = machine };
                        // Import cost is computed against the specific machine, not just the
                        // template.
                        newTGroup.CostRange = mcc.CalculateMachineCost(template, machine);
                        // Unlike provisioning, no license check limits availability here.
                        newTGroup.ShowRequestAsAvailable = mcc.ShowRequestAsAvailable;
                        list.Add(newTGroup);
                    }
                }
            }
            
            templateGrid.DataSource = list;
            templateGrid.DataBind();

            // With no rows, a prerequisite warning with a link to the template editor is shown;
            // the page must implement IBannerContainer or the cast throws.
            if (list.Count == 0)
            {
                ((IBannerContainer)Page).Banner.AddPrerequisiteWarning(
                    Resources.Messages.NoVMTemplatesToRequestVirtualMachine,
                    Resources.Titles.CreateVMTemplate, 
                    "~/GroupAdmin/EditTemplate.aspx",
                    Resources.Messages.NoVMTemplatesToRequestVirtualMachineContactManager, false);
            }
            else if (list.Select(tgp => tgp.Group.GroupID).Distinct().Count() == 1)
            {
                // When every row shares one GroupID, for example three templates all in one group,
                // the groups start expanded.
                templateGrid.ExpandAll();
            }
            // Column visibility is applied after each bind.
            CustomizeColumns();
        }

        //Method for customizing columns available to view for Basic Users only
        private void CustomizeColumns()
        {
            // Only basic users get the customized column set; others see the grid as declared.
            if (DataHelper.IsJustBasicUser(Page.User))
            {
                var uiCustomization = ManagementModelCache.GetUICustomization();
                var listOfAvailableColumns = VMPSAdmin.CustomizePage.RequestVirtualMachineAvailableFields;
                // Names are split on commas only, so a stored "Cost, Type" yields " Type", which
                // does not match the column Type.
                var listOfVisibleColumns = uiCustomization.requestvmshownfields.Split(',');
                foreach (var columnName in listOfAvailableColumns)
                {
                    // Available field names that have no matching grid column are skipped, and
                    // columns outside the available list are left unchanged.
                    var gridViewColumn = templateGrid.Columns[columnName];
                    if (gridViewColumn != null)
                    {
                        gridViewColumn.Visible = listOfVisibleColumns.Contains(columnName);
                    }
                }
            }
        }

        /// <summary>
        /// Handle onHtmlRowCreated, to fill in the template name Literal.
        /// </summary>
        protected void templateGrid_OnHtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Rows that are not TemplateGroupView items are ignored.
            TemplateGroupView tgp = templateGrid.GetRow(e.VisibleIndex) as TemplateGroupView;
            if (tgp == null)
            {
                return;
            }

            switch (e.RowType)
            {
                case GridViewRowType.Group:
                    // Render group name.
                    Literal lblGroup  = (Literal) templateGrid.FindGroupRowTemplateControl(e.VisibleIndex, "lblGroup");
                    if (lblGroup != null)
                    {
                        // For a group row, the row at that visible index supplies the group whose
                        // name is shown.
                        lblGroup.Text = tgp.Group.GroupName;
                    }
                    break;
                case GridViewRowType.Data:
                    // Render template name (and link to detail page).
                    var template = tgp.Template;
                    Literal lblTemplate = (Literal)templateGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblTemplate");
                    if (lblTemplate != null)
                    {
                        lblTemplate.Text = template.VirtualMachineTemplateName;
                        // The import tooltip takes precedence, so templates that require approval
                        // get the key icon only when not importing.
                        if (isImport)
                        {
                            lblTemplate.ToolTip = Resources.HelpText.ClickToImport;
                        }
                        else if (template.RequiresApproval)
                        {
                            lblTemplate.Icon = "~/images/icon_template_key.png";
                            lblTemplate.ToolTip = Resources.HelpText.ClickToRequestVMRequiresApproval;
                        }

                        // The link is set only for available rows; otherwise the tooltip is
                        // replaced by the not-available text.
                        if (tgp.ShowRequestAsAvailable)
                        {
                            UrlBuilder urlBuilder;
                            // App service and vApp templates are requested by their app service
                            // template id, always with Import 0 and no MachineID.
                            if (template.MachineTypeT == MachineTypeT.AppService || template.MachineTypeT == MachineTypeT.vApp) 
                            {
                                urlBuilder = new UrlBuilder("~/Leases/ConfirmNewRequest.aspx");
                                urlBuilder.AddParam("Import", 0);
                                urlBuilder.AddParam("AppServiceTemplateID", template.AppServiceTemplate.Id);
                                urlBuilder.AddParam("GroupID", tgp.Group.GroupID);
                            }
                            else
                            {
                                urlBuilder = new UrlBuilder("~/Leases/ConfirmNewRequest.aspx");
                                // Other templates carry the current import flag and template id.
                                urlBuilder.AddParam("Import", isImport ? 1 : 0);
                                urlBuilder.AddParam("TemplateID", template.VirtualMachineTemplateID).AddParam("GroupID", tgp.Group.GroupID);
                                if (machine != null)
                                {
                                    // When a machine was loaded, its id is passed on to the
                                    // confirmation page.
                                    urlBuilder.AddParam("MachineID", machine.VirtualMachineID);
                                }
                            }
                            urlBuilder.AddReturnUrl(false);
                            lblTemplate.Href = urlBuilder.ToString();
                        }
                        else
                        {
                            lblTemplate.ToolTip = Resources.HelpText.RequestNotAvailable;
                        }
                    }
                    break;
            }
        }
	}

    /// <summary>
    /// A poco to power the grid.
    /// </summary>
    [Serializable]
    class TemplateGroupView
    {
        /// <summary>
        /// Set per row from the cost calculator; it also controls whether Cost is shown.
        /// </summary>
        public bool ShowRequestAsAvailable
        {
            get;
            set;
        }
        public CostRange CostRange
        {
            get;
            set;
        }

        /// <summary>
        /// The group
        /// </summary>
        public ProvisioningGroup Group { get; set; }

        /// <summary>
        /// The template
        /// </summary>
        public VirtualMachineTemplate Template { get; set; }

        /// <summary>
        /// Used as a reference when we are importing.
        /// </summary>
        public VirtualMachine Machine { get; set; }

        /// <summary>
        /// Localized label of the template's machine type.
        /// </summary>
        public string Type
        {
            get
            {
                return Template.MachineTypeT.Localize();
            }
        }
        public string LeaseDays
        {
            get
            {
                // A lease of 0 days yields null, so the cell is blank; otherwise a minimum to
                // maximum range label is built.
                if (Template.LeaseDays == 0)
                    return null;
                return Controls.Helper.BuildRangeLabel(Template.LeaseDays, Template.LeaseDaysMax, "{0}");
            }
        }
        public int? ExpireDays
        {
            get
            {
                // Expiry applies only to virtual templates; other types give null.
                if (Template.MachineTypeT != MachineTypeT.Virtual)
                    return null;

                return Template.ExpireDays;
            }
        }
        public string MemoryMB
        {
            get
            {
                // App service templates show no memory; a null MemoryMB is treated as 0.
                if (Template.MachineTypeT == MachineTypeT.AppService)
                {
                    return null;
                }

                return Controls.Helper.BuildRangeLabel(Template.MemoryMB ?? 0, Template.MemoryMaxMB, "{0}");
            }
        }
        public string StorageGB
        {
            get
            {
                // Storage is shown only for types other than Virtual and AppService, using
                // DiskSize0GB as the lower bound, treated as 0 when null.
                if (Template.MachineTypeT == MachineTypeT.Virtual || Template.MachineTypeT == MachineTypeT.AppService)
                {
                    return null;
                }

                return Controls.Helper.BuildRangeLabel(Template.DiskSize0GB ?? 0, Template.DiskSizeMaxGB, "{0}");
            }
        }
        public string CPUCount
        {
            get
            {
                // App service templates show no CPU count; a null CPUCount is treated as 0.
                if (Template.MachineTypeT == MachineTypeT.AppService)
                {
                    return null;
                }

                return Controls.Helper.BuildRangeLabel(Template.CPUCount ?? 0, Template.CPUCountMax, "{0}");
            }
        }
        public string Cost
        {
            get
            {
                // Cost is hidden for unavailable rows, so CostRange is read only when
                // ShowRequestAsAvailable is true.
                if (!ShowRequestAsAvailable)
                {
                    return null;
                }

                // The minimum and maximum daily cost are formatted as currency.
                return Controls.Helper.BuildRangeLabel(CostRange.MinDailyCost, CostRange.MaxDailyCost, "{0:c}");
            }
        }
    }
}
