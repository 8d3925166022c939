/*
 * Unmounts the ISO image from a KVM machine by passing its unique id to
 * KvmManagementServices.UnmountIso. Unlike mounting, no image name is needed, and nothing is
 * returned.
 */
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [ToolboxBitmap(typeof(KvmUnmountIso), "Presentation.KVM_Toolbox.png")]
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [System.ComponentModel.DesignerAttribute(typeof(WellaNor.KvmModel.Activities.Presentation.KvmUnmountIsoDesigner))]
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Unmount")]
    public sealed class KvmUnmountIso : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                // The wrapper is built from the client argument and disposed when the using block
                // ends, including when UnmountIso throws.
                kvmManagementServices.UnmountIso(VirtualMachineUniqueId.Get(context));
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, GetType().Name);
        }
    }
}
