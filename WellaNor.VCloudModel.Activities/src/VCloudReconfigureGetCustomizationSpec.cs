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
    using WellaNor.EvteToModel;
    using com.evteto.vcloud.api.rest.schema;
    using System.Linq;
    using WellaNor.ManagementModel;
    using WellaNor.VCloudModel.Common;

    /// <summary>
    /// Builds the hardware customization specification of a virtual machine from a reconfigure request.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudReconfigureGetCustomizationSpecDesigner))]
    [ToolboxBitmap(typeof(VCloudReconfigureGetCustomizationSpec), "Presentation.evteto_icon.png")]
    public sealed class VCloudReconfigureGetCustomizationSpec : CodeActivity
    {

        /// <summary>
        /// Gets or sets Virtual Machine.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets Reconfigure Request.
        /// </summary>
        [RequiredArgument]
        public InArgument<ReconfigureRequest> Request { get; set; }

        /// <summary>
        ///  Gets or sets MachineCustomSpec Property.
        /// </summary>
        public OutArgument<CustomizationSpec> MachineCustomSpec { get; set; }

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            VirtualMachine virtualMachine = context.GetValue(this.VirtualMachine);
            ReconfigureRequest request = context.GetValue(this.Request);
            Logs.WriteTrace(
                string.Format(
               CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityStart,
                this.GetType().Name));
            // The SCSI controller type is copied from the stored machine properties so that new
            // disks match the existing controller.
            string controllerType = PropertyHelper.GetProperty(virtualMachine.VirtualMachineProperties, "EvteTo.SCSI.Type");
            // CPU and memory are taken straight from the request, so the request must carry the
            // wanted totals, not increments.
            CustomizationSpec customSpec = new CustomizationSpec
            {
                Cpu = request.RequestedCPU,
                MemoryMB = request.RequestedMemoryMB,
                Disks = GetNewDisks(request),
                ScsiController = controllerType
            };
            MachineCustomSpec.Set(context, customSpec);
            Logs.WriteTrace(
           string.Format(
               CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }

        /// <summary>
        /// Gets the Disks that are to be added to the VM.
        /// </summary>
        /// <param name="request">Represents the request parameters for the reconfigure workflow.</param>
        /// <returns>List od disks that are to be added.</returns>
        private static List<long> GetNewDisks(ReconfigureRequest request)
        {
            List<long> newDisks = new List<long>();
            // A null ReconfigureRequestStorages collection throws here; an empty one yields an
            // empty disk list, which means no new disks.
            foreach (ReconfigureRequestStorage disk in request.ReconfigureRequestStorages)
            {
                // Storage entries with no disk name are taken as new disks; named entries refer to
                // existing disks and are left out.
                if (string.IsNullOrEmpty(disk.DiskName)) 
                {
                    // Only sizes are kept, in request order; for example, entries (null, 20) and
                    // ("Hard disk 1", 40) give the list [20].
                    newDisks.Add(disk.RequestedDiskSize);
                }
            }
            return newDisks;
        }

    }
}
