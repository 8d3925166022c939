// Contains the GetComponentsUniqueId activity for workflow.
namespace WellaNor.VCloudModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.VCloudModel.Client;
    using WellaNor.VCloudModel.Interface;
    using com.evteto.vcloud.sdk;

    /// <summary>
    /// Collects the unique ids of the virtual machines of a vApp, keyed by machine name.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudGetComponentsUniqueIdDesigner))]
    [ToolboxBitmap(typeof(VCloudGetComponentsUniqueId), "Presentation.evteto_icon.png")]
    public sealed class VCloudGetComponentsUniqueId : CodeActivity
    {

        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the VApp.
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> Vapp { get; set; }

        /// <summary>
        /// Gets or sets VirtualMachine Id.
        /// </summary>
        public OutArgument<Dictionary<string,string>> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Ids are keyed by VM name, so the output maps each machine name to its vCloud id.
            Dictionary<string,string> vmEntitesIds = new Dictionary<string,string>();
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityStart,
                this.GetType().Name));
            using (VCloudManagementServices vCloudManagementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // The vApp object is read from the workflow argument as it is; no fresh fetch is
                // made here.
                Vapp vApp = (Vapp)this.Vapp.Get(context);
                List<VM> vms = vApp.GetChildrenVms();
                foreach (VM vm in vms)
                {
                    // Dictionary.Add throws ArgumentException when two VMs in the vApp share a
                    // name, which fails the whole activity.
                    vmEntitesIds.Add(vm.Resource.name, VCloudHelpers.GetIdFromHRef(vm.Resource.href));
                }
            }
            // The output is set only after every VM has been added, so a failure leaves it unset.
            VirtualMachineUniqueId.Set(context, vmEntitesIds);
            // The end trace includes the count of collected ids, using the collect variant of the
            // message.
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceCollectActivityEnd,
                this.GetType().Name,
                vmEntitesIds.Count));
        }

    }
}
