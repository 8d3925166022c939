/*
 * Assigns blueprints to a container machine and its child machines. The grid lists the container
 * first and its children after it by name. The container row's combo offers enabled vCloud
 * templates. Changing it posts back and rebinds every child combo to the machine templates used by
 * the chosen blueprint's components. On OK, every combo must hold a value. SaveChanges then points
 * the container at its blueprint and links each child to a matching component template. A startup
 * script then hands the container's template name and id to the parent window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Discovery.Data;
using WellaNor.Web.Controls.Wizards;
using WellaNor.Repository;

namespace WellaNor.Web.Discovery
{
    public partial class ComponentBlueprints : VmpsPage
    {
        /// <summary>
        /// Session key and machine id come from the query string, so every property here throws or
        /// returns null when they are missing or malformed.
        /// </summary>
        private WellaNor.Web.Controls.Wizards.WizardState _wizardState;
        private ManagementModelEntities ManagementModelContext { get { return InstanceData.Context; } }
        private WizardInstanceData InstanceData { get { return (WizardInstanceData)WizardState.InstanceData; } }
        private string WizardStateKey { get { return Request.QueryString["sessionkey"]; } }
        private Guid VirtualMachineId { get { return new Guid(Request.QueryString["vmid"]); } }
        protected WizardState WizardState { get { return (WizardState)Session[WizardStateKey]; } }

        private ASPxComboBox masterCombo ;
        private VirtualMachine masterVm;

        /// <summary>
        /// Backed directly by the grid's DataSource, so row VisibleIndex n maps to Machines[n].
        /// </summary>
        public List<VirtualMachine> Machines
        {
            get { return vmGrid.DataSource as List<VirtualMachine>; }
            set { vmGrid.DataSource = value; }
        }
        #region Event: OnInit
        /// <summary>
        /// Performs page initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Single throws unless exactly one machine in the wizard data has the requested id.
            masterVm= InstanceData.VirtualMachines.Where(m => m.VirtualMachineID == VirtualMachineId).Single();
            if (!this.IsPostBack)
            {
                // The container goes in first, so row 0 is always the container row that the combo
                // handlers test for.
                Machines = new List<VirtualMachine>();
                Machines.Add(masterVm);
                Machines.AddRange(masterVm.ChildVirtualMachines.OrderBy(vm => vm.VirtualMachineName));;
            }

            vmGrid.PreDataBinding += new EventHandler(vmGrid_PreDataBinding);
        }

        protected void vmGrid_PreDataBinding(object sender, EventArgs eventArgs)
        {
            BindGridView();
        }

        protected void BindGridView()
        {
            vmGrid.DataBind();
        }
        
        /// <summary>
        /// Runs once for each grid row's blueprint combo. Row 0 receives the container blueprints,
        /// and the other rows receive component choices.
        /// </summary>
        protected void cmbBlueprint_Init(object sender, EventArgs e)
        {
            ASPxComboBox combo = (ASPxComboBox)sender;
            GridViewDataItemTemplateContainer templateContainer = (GridViewDataItemTemplateContainer)combo.NamingContainer;
            VirtualMachine vm = this.Machines[templateContainer.VisibleIndex];
            
            if (templateContainer.VisibleIndex == 0)
            {
                // Candidates come from the container's provisioning group entry in the wizard map,
                // keeping only enabled vCloud templates sorted by name.
                List<VirtualMachineTemplate> templates = InstanceData.VirtualMachineToProvisioningGroupMap[masterVm.VirtualMachineID].VirtualMachineTemplates
                    .Where(vmt => vmt.InterfaceTypeId == "vCloud")
                    .Where(vmt => vmt.Enabled)
                    .OrderBy(vmt => vmt.VirtualMachineTemplateName).ToList();
                combo.DataBind<Guid>(templates, "VirtualMachineTemplateID", "VirtualMachineTemplateName", null);
                // AutoPostBack makes a new container choice post back at once, so
                // SelectedIndexChanged can refill the child combos.
                combo.SelectedIndexChanged += new EventHandler(cmbBlueprint_SelectedIndexChanged);
                combo.AutoPostBack = true;
            }
            else
            {
                // The child's machine id becomes the combo ID, which SaveChanges parses back with
                // new Guid(combo.ID) to find the child.
                combo.ID = vm.VirtualMachineID.ToString();
                if (!this.IsPostBack)
                    this.PopulateComponentCombobox(combo);
            }
        }

        /// <summary>
        /// Collects the child rows' combos during Load, so the selection handler, OK and
        /// SaveChanges can walk them in row order.
        /// </summary>
        private List<ASPxComboBox> componentCombos = new List<ASPxComboBox>(); 

        protected void cmbBlueprint_Load(object sender, EventArgs e)
        {
            ASPxComboBox combo = (ASPxComboBox)sender;
            GridViewDataItemTemplateContainer templateContainer = (GridViewDataItemTemplateContainer)combo.NamingContainer;
            // On the first request, child combos preselect the template already linked through the
            // machine's app service component. The container combo preselects the container's
            // current template.
            if (templateContainer.VisibleIndex > 0)
            {
                if (!this.IsPostBack)
                {
                    VirtualMachine vm = this.Machines[templateContainer.VisibleIndex];
                    if (vm.AppServiceComponent != null && vm.AppServiceComponent.AppServiceComponentTemplate !=null && vm.AppServiceComponent.AppServiceComponentTemplate.VirtualMachineTemplate != null)
                    {
                        combo.Value = vm.AppServiceComponent.AppServiceComponentTemplate.VirtualMachineTemplate.VirtualMachineTemplateID;
                    }
                }
                // Added on every request, not only the first, so the list is complete on postbacks
                // too.
                componentCombos.Add(combo);
            }
            else
            {
                if (!this.IsPostBack && masterVm.VirtualMachineTemplate !=null)
                    combo.Value = masterVm.VirtualMachineTemplate.VirtualMachineTemplateID;
                // Kept so PopulateComponentCombobox, GetContainerBlueprint and the OK check can
                // read the container choice.
                masterCombo = combo;
            }
        }

        /// <summary>
        /// Each child combo is cleared and rebound against the newly chosen container blueprint.
        /// </summary>
        protected void cmbBlueprint_SelectedIndexChanged(object sender, EventArgs e)
        {
            componentCombos.ForEach(c => {PopulateComponentCombobox(c); });
        }

        /// <summary>
        /// Does nothing until masterCombo exists and holds a value. Distinct lists a template only
        /// once even when several components use it, and the value is cleared first so a choice
        /// from the old blueprint cannot remain.
        /// </summary>
        private void PopulateComponentCombobox(ASPxComboBox combo)
        {
            if (masterCombo != null && masterCombo.Value != null)
            {
                var containerBlueprint = GetContainerBlueprint();
                var originalFoundComponents = containerBlueprint.AppServiceTemplate.AppServiceComponentTemplates.Select(t => t.VirtualMachineTemplate).Distinct().ToList();
                combo.Value = null;                
                combo.DataBind<Guid>(originalFoundComponents.ToList(), "VirtualMachineTemplateID", "VirtualMachineTemplateName", null);
            }
        }

        /// <summary>
        /// Loads the template selected in the container combo, with its component templates and
        /// their machine templates expanded. Single throws if that id matches nothing.
        /// </summary>
        private VirtualMachineTemplate GetContainerBlueprint()
        {
            return ManagementModelContext.VirtualMachineTemplates.Expand(vmt => vmt.AppServiceTemplate.AppServiceComponentTemplates.First().VirtualMachineTemplate).Where(vmt => vmt.VirtualMachineTemplateID == new Guid(masterCombo.Value.ToString())).Single();
        }


        /// <summary>
        /// A machine without a parent id is drawn as the container node.
        /// </summary>
        protected void MultiMachineNode_Init(object sender, EventArgs e)
        {
            var multiMachineNode = (MultiMachineNode)sender;
            var container = (GridViewDataItemTemplateContainer)multiMachineNode.NamingContainer;
            var member = Machines[container.VisibleIndex];
            multiMachineNode.Name = member.VirtualMachineName;
            multiMachineNode.IsContainer = !member.ParentMachineID.HasValue;
            multiMachineNode.IconUrl = VirtualMachineMenu.GetMachineIcon(member);
        }
        #endregion
        #region Event: OnOKButtonClick
        /// <summary>
        /// Processes the Click event of the Ok button.
        /// </summary>
        public override void PopupOkButton_Click()
        {
            
            // The save goes ahead only when the container combo and every child combo have a
            // value. Otherwise a warning is shown and the method returns without saving or
            // closing.
            bool allComboSelected = masterCombo.Value != null; 
            foreach(ASPxComboBox combo in componentCombos)
            {
                if (combo.Value == null)
                {
                    allComboSelected = false;
                }
            }
            if (!allComboSelected)
            {
                Banner.AddWarning("You must assign a blueprint to all machines.");
                return;
            }
            

            this.SaveChanges();
            // The name is JavaScript-encoded because it is placed inside a quoted script argument.
            // The id is a Guid and is written as is.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CloseRefresh",string.Format("parent.AssignComponentBlueprints_Close(\"{0}\", \"{1}\");", HttpUtility.JavaScriptStringEncode(masterVm.VirtualMachineTemplate.VirtualMachineTemplateName), masterVm.VirtualMachineTemplate.VirtualMachineTemplateID), true);
        }
        #endregion

        /// <summary>
        /// Changes are made on the wizard's context entities.
        /// </summary>
        private void SaveChanges()
        {
            var containerTemplate =GetContainerBlueprint();
            masterVm.VirtualMachineTemplate = containerTemplate;

            foreach (ASPxComboBox combo in componentCombos)
            {
                // The child is found again by the Guid held in the combo's ID.
                var vm = masterVm.ChildVirtualMachines.Where(cvm => cvm.VirtualMachineID == new Guid(combo.ID)).Single();
                // First picks the earliest component template using the chosen machine template.
                // If two components share one template, the first one always wins.
                var template = containerTemplate.AppServiceTemplate.AppServiceComponentTemplates.Where(t => t.VirtualMachineTemplate.VirtualMachineTemplateID == new Guid(combo.Value.ToString())).First();

                var appserviceComponent = vm.AppServiceComponent;
                // A child without an app service component gets a new one linked to the container,
                // the template and itself. Otherwise the existing one is repointed.
                if (appserviceComponent == null)
                {
                    appserviceComponent = new WellaNor.ManagementModel.AppServiceComponent { AppServiceVirtualMachine = this.masterVm, AppServiceComponentTemplate = template, VirtualMachine = vm };
                    vm.AppServiceComponent = appserviceComponent;
                }
                else
                {
                    appserviceComponent.AppServiceVirtualMachine = masterVm;
                    appserviceComponent.AppServiceComponentTemplate = template;
                }
            }
        }
    }
}
