namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System;
    using System.Drawing;
    using WellaNor.Repository;
    using System.Collections.Generic;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using WellaNor.ScvmmModel.Interface;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// Retrieves the VM's MAC addresses
    /// </summary>
    [ToolboxBitmap(typeof(VmmGetVMMacAddresses), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmGetVMMacAddresses : CodeActivity {
        /// <summary>
        /// PowerShell Runspace to invoke commands on
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InOutArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// ID of the VM
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Returns a mapping of PortGroupIndex->MACAddress
        /// </summary>
        [RequiredArgument]
        public OutArgument<Dictionary<int, string>> MacAddresses { get; set; }

        /// <summary>
        /// The dictionary is keyed by port group index. VmmSaveVMMacAddresses uses the same key to
        /// build property names.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            using (var service = new ScvmmManagementServices(this.Runspace.Get(context))) {
                // The service's dictionary is handed on as-is. An empty result means the VM has no
                // adapters reported.
                MacAddresses.Set(context, service.GetVMMacAddresses(this.VirtualMachineUniqueId.Get(context)));
            }
        }
    }
}
