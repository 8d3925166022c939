/*
 * Mounts a named ISO image on a KVM machine by passing the machine id and ISO name to
 * KvmManagementServices.MountIso. The activity produces no output and logs only its start and end.
 */
using System.Activities;
using System.Drawing;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [System.ComponentModel.DesignerAttribute(typeof(WellaNor.KvmModel.Activities.Presentation.KvmMountIsoDesigner))]
    [ToolboxBitmap(typeof(KvmMountIso), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmMountIso : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<string> IsoName { get; set; }
        
        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                // Any exception from the service call leaves Execute after the using block
                // disposes the wrapper, and in that case the end trace is not written.
                kvmManagementServices.MountIso(VirtualMachineUniqueId.Get(context), IsoName.Get(context));
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }
    }
}
