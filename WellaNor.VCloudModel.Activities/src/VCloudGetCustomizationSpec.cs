using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Activities;
using System.Drawing;
using System.Globalization;using WellaNor.ManagementModel;
using CustomProperties = WellaNor.ManagementModel.Common.CustomProperties;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.VCloudModel.Common;using WellaNor.Repository.Tracking;using WellaNor.Repository;using WellaNor.VCloudModel.Client;

namespace WellaNor.VCloudModel.Activities
{
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.ManagementModel.Common.Shim;
    /// <summary>
    /// Class defines an activity that returns the Customization required for any machine 
	/// attached to this VM
    /// </summary>
    [CdkVisible(false)]
    [System.ComponentModel.Designer(typeof(VCloudGetCustomizationSpecDesigner))]
    [ToolboxBitmap(typeof(VCloudGetCustomizationSpec), "Presentation.evteto_icon.png")]
    public sealed class VCloudGetCustomizationSpec : CodeActivity
    {
        /// <summary>
        /// Gets and Sets Machine 
		/// </summary>
		[RequiredArgument]
        public InArgument<VirtualMachine> Machine { get; set; }
        /// <summary>
		/// Gets and Sets MachineCustomSpec 
		/// </summary>
		public OutArgument<CustomizationSpec> MachineCustomSpec { get; set; }

        #region protected overrides
		
		/// <summary>
        /// Takes in a VM management object and outputs a CustomizatonSpec object 
		/// used by the vCD sdk to modify a vCloud VMs configuration
		/// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
		{
			// The machine is read before any property lookup; a null machine fails at the first
			// property access below.
			VirtualMachine machine = Machine.Get(context);
			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));

			// Cpu and MemoryMB use .Value, so a machine record with no CPU count or no memory size
			// throws InvalidOperationException here.
			CustomizationSpec spec = new CustomizationSpec()
			{
				DomainName = PropertyHelper.GetProperty(machine.VirtualMachineProperties, "Sysprep.Identification.JoinDomain"),
				DomainPassword = PropertyHelper.GetProperty(machine.VirtualMachineProperties, "Sysprep.Identification.DomainAdminPassword"),
				DomainUser = PropertyHelper.GetProperty(machine.VirtualMachineProperties, "Sysprep.Identification.DomainAdmin"),
				Cpu = machine.VMCPUs.Value,
				MemoryMB = machine.VMTotalMemoryMB.Value,
				Disks = GetNewDisks(machine),
				ScsiController = PropertyHelper.GetProperty(machine.VirtualMachineProperties, "EvteTo.SCSI.Type"),
            };

			// The spec is only set once every field has been built, so a failure in GetNewDisks
			// leaves the output unset.
			MachineCustomSpec.Set(context, spec);

			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityEnd , this.GetType().Name)));
        }

		#endregion

        #region private methods
        /// <summary>
        /// Gets the sizes of the machine's disks that are not clones. 
        /// </summary>
        /// <param name="machine">VirtualMachine machine</param>
		private static List<long> GetNewDisks(VirtualMachine machine)
        {
            // Returns an empty list when the machine has no disk properties.
            List<long> newDiskList = new List<long>();
            PropertyList bagList = new PropertyList();
			// The flattened properties are merged into a fresh bag so that disk entries can be
			// read by their indexed key names.
			bagList.MergeProperties(VirtualMachineProcessor.ConvertVirtualMachineProperties(machine));
			// Only the count of this list is used; each disk's values are read back from the full
			// bag by index.
			PropertyList diskList = bagList.GetArrayProperty("VirtualMachine.Disk", ".Size", 0);
			// Disks are assumed to be numbered 0 to Count-1; a gap in the numbering shifts which
			// keys are read.
			for (int count = 0; count < diskList.Count; count++)
            {
                // A missing or zero size defaults to 0 and the disk is skipped.
                long diskSize = bagList.GetValueAs<long>(CustomProperties.PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.Size", count), 0);
                if (diskSize > 0)
                {
                    // A disk with no IsClone flag is treated as new. For example, sizes 40, 0 and
                    // 20 with the first marked as a clone give [20].
                    bool isCloneDisk = bagList.GetValueAs<bool>(CustomProperties.PropertyBagKeys.FormatPropertyCount("VirtualMachine.Disk{0}.IsClone", count), false);
                    if (!isCloneDisk)
                        newDiskList.Add(diskSize);
                }
            }
            return newDiskList;
        }
        #endregion
    }
}
