using System.Activities;
using System.ComponentModel;
using System.Net.Http;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Create a virtual machine
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmCreateVMDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(KvmCreateVM), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmCreateVM : CodeActivity
    {
        /// <summary>
        /// Client
        /// </summary>
        [RequiredArgument]
        public InOutArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Virtual machine name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }

        /// <summary>
        /// Cluster ID of where the machine ia to be created
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ClusterUniqueId { get; set; }

        /// <summary>
        /// This will contain the ID of template where the VM is to be cloned from
        /// </summary>
        [RequiredArgument]
        public InArgument<string> TemplateUniqueId { get; set; }

        /// <summary>
        /// Clone VM disk in thin mode ?
        /// </summary>
        public InArgument<bool> TemplateCloneThin { get; set; }

        /// <summary>
        /// Number of CPUs to uses for the machine
        /// </summary>
        [RequiredArgument]
        public InArgument<int?> CpuCount { get; set; }

        /// <summary>
        /// Memory in MB
        /// </summary>
        [RequiredArgument]
        public InArgument<long?> MemoryInMB { get; set; }

        /// <summary>
        /// Some comments on the machine being created
        /// </summary>
        public InArgument<string> Description { get; set; }

        /// <summary>
        /// Override Host mode
        /// </summary>
        public InArgument<bool> OverrideVncConsole { get; set; }

        /// <summary>
        /// Unique ID (vm ID) from the newly created machine
        /// </summary>
        [RequiredArgument]
        public OutArgument<string> VirtualMachineUniqueId { get; set; }

        /// <summary>
        /// Code Activity Execute method
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            // The start and end traces surround the whole call. An exception from the manager
            // skips the end trace.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            // The HttpClient comes from the workflow and is passed to KvmManagementServices, which
            // is disposed at the end of the block. The new VM's unique id becomes the output.
            using (var mgmtSvc = new KvmManagementServices(Client.Get(context)))
                VirtualMachineUniqueId.Set(context, mgmtSvc.CreateVirtualMachine(
                    VirtualMachineName.Get(context),
                    ClusterUniqueId.Get(context),
                    TemplateUniqueId.Get(context),
                    TemplateCloneThin.Get(context),
                    CpuCount.Get(context),
                    MemoryInMB.Get(context),
                    Description.Get(context),
                    OverrideVncConsole.Get(context)
                    ));

            // Reached only if creation returned, so a missing end trace in the log means the call
            // failed.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }
    }
}
