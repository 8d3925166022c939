namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ScvmmModel.Activities.Presentation;
    using System.Management;

    /// <summary>
    /// VMM command that will set the 'BIOSUUID' value of a virtual machine in Hyper-V or Virtual Server.
    /// 
    /// It will generate a new UUID for the VM and return it.
    /// 
    /// This activity needs to run on the host that is the owner of the VM
    /// </summary>
    [ToolboxBitmap(typeof(VmmGetBiosId), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSetBiosId : CodeActivity {
        /// <summary>
        /// The DNS name of the host
        /// </summary>
        [RequiredArgument]
        public InArgument<string> HostDnsName { get; set; }

        /// <summary>
        /// Username (if needed, for non-default credentials)
        /// </summary>
        public InArgument<string> UserName { get; set; }

        /// <summary>
        /// Password to be used with <see cref="UserName"/>
        /// </summary>
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// The VM's name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }

        /// <summary>
        /// Returns the VM's new BIOS ID
        /// </summary>
        [RequiredArgument]
        public OutArgument<string> BiosId { get; set; }

        /// <summary>
        /// Talks to the host over WMI rather than through the runspace, so it must target the host
        /// that owns the VM. The toolbox icon is borrowed from VmmGetBiosId.
        /// </summary>
        protected override void Execute(CodeActivityContext context) {
            // UserName and Password are optional. Null values go to the scope helper, which
            // decides how to connect without explicit credentials.
            var connectionScope = VmmWmiUtils.CreateConnectionScope(
                HostDnsName.Get(context),
                UserName.Get(context),
                Password.Get(context));

            // The VM is found by name on the host, not by the manager's unique ID.
            var vmName = VirtualMachineName.Get(context);
            // The ID is set first and then read back, so the output reflects what the host stored
            // rather than a locally generated value.
            VmmWmiUtils.SetBiosGuid(connectionScope, vmName);
            var biosId = VmmWmiUtils.GetBiosGuid(connectionScope, vmName);
            // The GUID is returned in its default string form.
            BiosId.Set(context, biosId.ToString());
        }
    }
}
