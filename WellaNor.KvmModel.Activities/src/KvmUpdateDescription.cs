/*
 * Sets the description of a KVM machine. The machine is first fetched by unique id through
 * KvmManagementServices, then that object and the new text are passed to UpdateVMDescription.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [System.Drawing.ToolboxBitmap(typeof(KvmCollectVMs), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmUpdateDescription : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<string> Description { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            string desc = Description.Get(context);
            // A null description becomes an empty string, so the service always receives a
            // non-null string.
            desc = String.IsNullOrEmpty(desc) ? String.Empty : desc;
            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                // The machine is read first because UpdateVMDescription takes the VM object, not
                // its id.
                VM vm = kvmManagementServices.GetVMById(VirtualMachineUniqueId.Get(context));
                kvmManagementServices.UpdateVMDescription(vm, desc);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }
    }
}
