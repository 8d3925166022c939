/*
 * Confirms a virtual machine action named in the query string and, on OK, fires it for each
 * selected machine. OnPreInit reads VMAction and MachineOperation before viewstate is restored, so
 * the machine list is set up either for a machine operation or for a workflow event. OnLoad builds
 * the confirmation text and shows the hypervisor, storage, expire and property rows that the
 * action calls for. btnOK_Click repeats the checks against the selected machines and may add a
 * delete-volumes property to cloud machines. For Reprovision it saves the edited properties, then
 * fires the events and redirects to the return URL.
 */
namespace WellaNor.Web.Leases
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WellaNor.AmazonWSModel;
    using WellaNor.AppServiceModel;
    using WellaNor.ManagementModel;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.ManagementModel.Shim;
    using WellaNor.Repository;
    using WellaNor.Web.Controls;
    using WellaNor.Web.Model;
    using WellaNor.Web.SharedResources;
    using WellaNor.Web.UserControls;

    public class ConfirmVMTasks : VmpsPage
    {
        /// <summary>
        /// Management data context, fetched in OnLoad; all management-model queries, attaches and
        /// saves in this page go through it, so nothing that runs before OnLoad may use it.
        /// </summary>
        private ManagementModelEntities ctx;
        /// <summary>
        /// Amazon data context, used only to look up instances and their block storage volumes.
        /// </summary>
        private AmazonWSModelEntities amzctx;
        private string action;
        /// <summary>
        /// Set in OnPreInit on every request from MachineOperation=1; it chooses between the
        /// machine-operation path and the workflow-event path in OnPreInit, OnLoad and btnOK_Click.
        /// </summary>
        private bool isMachineOperation;

        protected WellaNor.Web.Controls.Literal lblConfirmationMessage;
        protected Panel ExpirePanel;
        protected WellaNor.Web.Controls.Literal lblExpireNote;
        protected MultiMachineList MachineList;
        protected HtmlTableRow storageRow;
        protected CheckBox chkDeleteVolumes;
        protected HtmlTableRow hypervisorRow;
        protected CheckBox confirmCheckbox;
        protected HtmlTableRow runtimeRow;
        protected DynamicPropertyTable RuntimePropertiesContainer;
        protected HtmlTableRow propertiesRow;
        protected PropertyBag vmPropertyBag;
        protected FormButtonBar formButtonBar;

        private string Action
        {
            get
            {
                // Read once per request and cached; a missing VMAction becomes an empty string, so
                // the comparisons below never see null.
                if (action == null)
                {
                    action = Request.QueryString["VMAction"] ?? string.Empty;
                    action = action.Replace("%20", " "); // Restore spaces in the action's name
                }

                return action;
            }
        }

        private bool IsReprovision
        {
            // Matches case-insensitively, unlike the exact "Destroy" and "Expire" comparisons in
            // OnLoad.
            get { return !String.IsNullOrEmpty(Action) && Action.Equals("Reprovision", StringComparison.InvariantCultureIgnoreCase); }
        }

        private VirtualMachine VirtualMachine
        {
            // DisplayProperties and SaveProperties work only on this single machine, and
            // CanUserEditProperties treats null as having no group.
            get { return MachineList.OneMachine; }
        }

        private IEnumerable<VirtualMachine> MachinesAndComponents
        {
            // Recomputed on each access; app service machines are replaced by their component
            // machines.
            get { return GetMachinesAndComponents(MachineList.AvailableMachines); }
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            PrepareChildControlsDuringPreInit();

            // set up the machine list before viewstate is restored
            isMachineOperation = Request.QueryString["MachineOperation"] == "1";
            // The list gets the raw Action either as a machine operation name or as an event name,
            // depending on the flag.
            if (isMachineOperation)
            {
                MachineList.MachineOperation = Action;
            }
            else
            {
                MachineList.EventName = Action;
            }

            MachineList.ExpandAllProperties = IsReprovision;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            vmPropertyBag.Grid.EnsurePreDataBinding();

            // must initialize the shared property bag only once
            if (!IsPostBack)
            {
                vmPropertyBag.Properties = new List<CustomProperty>();
            }

            ctx = this.Context.GetServiceContext<ManagementModelEntities>();
            amzctx = this.Context.GetServiceContext<AmazonWSModelEntities>();

            // Status messages are localized using built-in strings, except for Machine Operations, which specify their own nice, localized names.
            MachineOperation mo = null;
            if (isMachineOperation && MachineList.AvailableCount > 0)
            {
                // The operation's display name comes from the first available machine's template;
                // if no operation there has this name, the wording falls back to the
                // workflow-state name below.
                mo = MachineList.AvailableMachines.First().VirtualMachineTemplate.MachineOperations.Where(o => o.Name == Action).FirstOrDefault();
            }
            // Destroy is looked up under the "DestroyDecomission" state name, while any other
            // action, e.g. "Expire", is looked up under its own name.
            string actionWording = (mo != null) ? mo.DefaultDisplayName : SharedStrings.GetWorkflowStateFriendlyName(BuildTypeTag.Blueprint, (Action == "Destroy") ? "DestroyDecomission" : Action);
            // The wording is HTML-encoded because it goes into the label's Html.
            lblConfirmationMessage.Html = string.Format(Resources.Labels.ConfirmationFormatString, HttpUtility.HtmlEncode(actionWording));

            // The result is not used here; only Destroy on components can post a banner error,
            // which appears before the user confirms.
            AppServiceHealthCheck(MachineList.AvailableMachines);

            ExpirePanel.Visible = Action == "Expire";

            if (IsReprovision)
            {
                DisplayProperties();
            }

            // The expanded list is checked, so a hypervisor component inside an app service also
            // triggers the warning and the confirm checkbox that btnOK_Click requires.
            if (MachineOrComponentIsHypervisor())
            {
                Banner.AddWarning(Resources.Messages.TheMachineYouAreAboutToActOnIsAHypervisor);
                confirmCheckbox.Text = string.Format("Confirm {0}.", HttpUtility.HtmlEncode(actionWording));
                hypervisorRow.Visible = true;
            }

            // Shown only for Destroy when at least one cloud machine or component has an instance
            // with volumes; this visibility later decides whether the delete-volumes checkbox is
            // honoured.
            storageRow.Visible = (Action == "Destroy") && (EbsVolumesExist());
        }

        private bool AppServiceHealthCheck(IEnumerable<VirtualMachine> machines)
        {
            if (Action != "Destroy")
            {
                return true;
            }

            // Only component machines are checked; with none, the action is allowed.
            var components = machines.Where(vm => vm.IsComponent);
            if (components.Count() > 0)
            {
                // Determine App Service states
                var svc = ctx.VirtualMachines.Expand(vm => vm.Components.First().AppServiceComponentTemplate).Where(vm => vm.VirtualMachineID == components.First().AppServiceComponent.AppServiceVirtualMachine.VirtualMachineID).First();
                // The app service is taken from the first component, loaded above with its
                // component templates; components are then counted per template, e.g. three of A
                // and one of B give {A: 3, B: 1}.
                var componentStates = components.GroupBy(vm => vm.AppServiceComponent.AppServiceComponentTemplate).ToDictionary(c => c.Key, c => c.Count());

                foreach (var template in componentStates.Keys)
                {
                    string msg;
                    // Stops at the first template whose removal count CanRemoveComponents rejects,
                    // posting its message and reporting failure.
                    if (!AppServiceHelpers.CanRemoveComponents(svc, template, componentStates[template], out msg))
                    {
                        Banner.AddError(msg);
                        return false;
                    }
                }
            }

            return true;
        }

        private bool MachineOrComponentIsHypervisor()
        {
            // A single hypervisor among many machines is enough.
            return MachinesAndComponents.Any(m => m.BlueprintTypeT == WellaNor.ManagementModel.BlueprintTypeT.Hypervisor);
        }

        private bool EbsVolumesExist()
        {
            // Amazon instances are looked up only for cloud-type machines.
            var ebsMachines = MachinesAndComponents.Where(vm => (vm.MachineTypeT == WellaNor.ManagementModel.MachineTypeT.Cloud));
            return EbsVolumesExist(ebsMachines);
        }

        private bool EbsVolumesExist(IEnumerable<VirtualMachine> cloudMachines)
        {
            foreach (var machine in cloudMachines)
            {
                // The instance is matched by VirtualMachineId with its volumes loaded; machines
                // without an instance are skipped.
                var instance = amzctx.Instances.Expand(i => i.ElasticBlockStorageVolumes).Where(i => i.VirtualMachineId == machine.VirtualMachineID && true).FirstOrDefault();
                if (instance != null && instance.ElasticBlockStorageVolumes.Count > 0)
                {
                    // Returns at the first instance that has any volume.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For each of the cloudMachines, it creates a new property to delete volumes if needed
        /// </summary>
        private void SetEbsVolumesDeleteProperty(IEnumerable<VirtualMachine> cloudMachines)
        {
            foreach (VirtualMachine machine in cloudMachines)
            {
                // Each machine gets its own new property object with this fixed name and the value
                // "true".
                VirtualMachineProperty property = new VirtualMachineProperty
                {
                    PropertyName = "__amazon.deleteVolumes",
                    PropertyValue = "true",
                };

                AddPropertyToMachine(property, machine);
            }
        }

        /// <summary>
        /// Expand its components and return a list of machines
        /// </summary>
        public IEnumerable<VirtualMachine> GetMachinesAndComponents(IEnumerable<VirtualMachine> machines)
        {
            // return the non-multitier vms followed by the components of the multitier vms
            return machines.Where(m => m.MachineTypeT != MachineTypeT.AppService)
                .Concat(machines.Where(m => m.MachineTypeT == MachineTypeT.AppService)
                    .SelectMany(m => m.Components)
                    .Select(c => c.VirtualMachine));
        }

        /// <summary>
        /// Checks are repeated on the selected machines rather than on all available ones, since
        /// the selection can be smaller.
        /// </summary>
        protected void btnOK_Click(object sender, System.EventArgs e)
        {
            List<VirtualMachine> selected = MachineList.GetSelectedMachines();
            if (selected.Count == 0)
            {
                Banner.AddWarning(Resources.Messages.SelectAtLeastOneMachine);
                return;
            }

            if (!AppServiceHealthCheck(selected))
            {
                return;
            }

            // hypervisorRow was made visible in OnLoad of this same request, so the confirm box is
            // required whenever a hypervisor is present.
            if (hypervisorRow.Visible && (confirmCheckbox.Checked == false))
            {
                Banner.AddError(Resources.Messages.PleaseConfirmYourActionOnThisHypervisor);
                return;
            }

            // check if need to delete volumes for ec2 instances
            if ((storageRow.Visible) && (chkDeleteVolumes.Checked))
            {
                // Components of selected app services are included; the properties are added to
                // ctx here, not saved.
                var cloudVms = GetMachinesAndComponents(selected).Where(vm => (vm.MachineTypeT == WellaNor.ManagementModel.MachineTypeT.Cloud));
                SetEbsVolumesDeleteProperty(cloudVms);
            }

            try
            {
                if (!isMachineOperation)
                {
                    if (IsReprovision)
                    {
                        // Saved first, so the stored properties are updated before any event
                        // fires.
                        SaveProperties();
                    }

                    // Events are attributed to the current user, with no impersonating user.
                    ManagementModel.Common.Shim.IdentityToken token = new ManagementModel.Common.Shim.IdentityToken { User = Page.User.Identity.Name, ImpersonatingUser = string.Empty };

                    foreach (VirtualMachine v in selected)
                    {
                        // use the data service objects to update the workflow engine
                        OperationHelpers.FireVirtualMachineEvent(ctx, v.VirtualMachineID, Action, token, null);
                    }
                }
                else
                {
                    foreach (VirtualMachine v in selected)
                    {
                        // use the data service objects to update the workflow engine
                        OperationHelpers.FireMachineOperationEvent(ctx, v.VirtualMachineID, Action);
                    }
                }

                // redirect back to the last url
                Response.Redirect(DataHelper.GetReturnUrl(this.Context), true);
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through the loop, is shown in the banner;
                // events already fired are not undone.
                Banner.AddLine(ex);
            }
        }

        /// <summary>
        /// Editing is allowed for Manage Hosts members or, when a single machine has a provisioning
        /// group, for members of that group's scoped "Manage Any Group Virtual Machine" task.
        /// </summary>
        private bool CanUserEditProperties()
        {
            // if the user is in "Manage Hosts" then allow them to manage properties.
            bool mayEdit = User.IsInRole("Manage Hosts");

            // if this is specific to a single vm and it has a group and the user is in one of those, still allow
            if (VirtualMachine == null || VirtualMachine.HostReservation == null || VirtualMachine.HostReservation.ProvisioningGroup == null)
                return mayEdit;

            bool membersMayEdit = User.IsInRole(DataHelper.GetGroupScopedTaskName(VirtualMachine.HostReservation.ProvisioningGroup.GroupName, "Manage Any Group Virtual Machine"));
            if (!membersMayEdit)
                return mayEdit;

            return true;
        }

        private void DisplayProperties()
        {
            runtimeRow.Visible = true;
            // Runtime values are always shown, but the editable property grid only to users
            // allowed to edit.
            propertiesRow.Visible = CanUserEditProperties();

            List<CustomProperty> rightProps = VirtualMachine.GetMergedProperties(CustomProperty.PropertyType.MachineRequest);

            // With no merged machine-request properties, the runtime table and the bag stay empty.
            if (rightProps.Count == 0) return;

            // get the reformatted layout so that it can be built.
            string propertyLayout = DynamicPropertyTable.GetPropertyLayout(rightProps);
            RuntimePropertiesContainer.GroupName = VirtualMachine.VirtualMachineExt.GroupName;
            // Runtime properties become controls on every request, while non-runtime ones are
            // added to the bag only on first load, matching its one-time initialization in OnLoad.
            RuntimePropertiesContainer.CreateControlInstances(rightProps.Where(p => p.IsRuntime), propertyLayout);

            if (!IsPostBack)
            {
                vmPropertyBag.AddProperties(rightProps.Where(p => !p.IsRuntime));
            }
        }

        private List<VirtualMachineProperty> GetRuntimeProperties()
        {
            // Casts each dynamic property value to a VirtualMachineProperty.
            return RuntimePropertiesContainer.GetDynamicPropertyValues().Select(p => (VirtualMachineProperty)p).ToList();
        }

        private void SaveProperties()
        {
            // add the VirtualMachine to the ctx and set its VirtualMachineProperties to the updated properties.
            ctx.Detach(VirtualMachine);
            // Detaching and then attaching makes ctx track the machine and its properties afresh,
            // so that DeleteObject and SetLink below can act on them.
            ctx.AttachTo("VirtualMachines", VirtualMachine);

            foreach (VirtualMachineProperty oldproperty in VirtualMachine.VirtualMachineProperties)
            {
                ctx.Detach(oldproperty);
                ctx.AttachTo("VirtualMachineProperties", oldproperty);
            }

            List<VirtualMachineProperty> updatedProperties = GetRuntimeProperties();
            // Runtime values come first, followed by the bag's properties.
            updatedProperties.AddRange(vmPropertyBag.Properties.Select(p => (VirtualMachineProperty)p).ToList());

            // Old properties are deleted and saved before the new ones are added.
            DeleteUpdatedProperties(VirtualMachine.VirtualMachineProperties, updatedProperties);
            SaveUpdatedProperties(updatedProperties);
        }

        private void DeleteUpdatedProperties(Collection<VirtualMachineProperty> currentProperties, List<VirtualMachineProperty> updatedProperties)
        {
            foreach (VirtualMachineProperty oldProp in currentProperties)
            {
                // Properties whose names start with "__", such as "__amazon.deleteVolumes", are
                // kept; all others are replaced by the updated list.
                if (!oldProp.PropertyName.StartsWith("__"))
                {
                    ctx.DeleteObject(oldProp);
                }
            }

            ctx.SaveChanges();
        }

        private void SaveUpdatedProperties(List<VirtualMachineProperty> newProperties)
        {
            foreach (VirtualMachineProperty mpNew in newProperties)
            {
                // Every updated property is added as a new object linked to the single machine.
                AddPropertyToMachine(mpNew, VirtualMachine);
            }

            ctx.SaveChanges();
        }

        private void AddPropertyToMachine(VirtualMachineProperty property, VirtualMachine machine)
        {
            // Attaching only when needed lets this serve both the reprovision path, where the
            // machine is already attached, and the delete-volumes path for machines taken from the
            // list.
            ctx.AttachIfNeeded("VirtualMachines", machine);
            ctx.AddToVirtualMachineProperties(property);
            // Links the new property to its machine so that it is saved under that machine.
            ctx.SetLink(property, "VirtualMachine", machine);
        }
    }
}
