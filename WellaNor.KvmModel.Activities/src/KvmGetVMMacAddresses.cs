/*
 * Returns the MAC address of each NIC the KVM service reports for a machine, in the order
 * CollectVMNics yields them, and traces how many were found.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [System.Drawing.ToolboxBitmap(typeof(KvmGetVMMacAddresses), "Presentation.KVM_Toolbox.png")]
    [System.ComponentModel.DesignerAttribute(typeof(WellaNor.KvmModel.Activities.Presentation.KvmGetVMMacAddressesDesigner))]
    public sealed class KvmGetVMMacAddresses : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public OutArgument<string[]> MacAddresses { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            Int32 resultCount = 0;
            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                System.Collections.ObjectModel.Collection<NIC> nics = kvmManagementServices.CollectVMNics(VirtualMachineUniqueId.Get(context));
                // Sized from the NIC count before filling, so there is one slot per NIC; with no
                // NICs an empty array is set rather than null.
                string[] macs = new string[nics.Count()];
                foreach (var nic in nics) {
                    // resultCount doubles as the write position, so after the loop it equals the
                    // number of addresses stored.
                    macs[resultCount++] = nic.mac.address;
                }
                MacAddresses.Set(context, macs);
            }

            // The end trace logs only the count of addresses, not the addresses themselves.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityWithResultEnd, GetType().Name, resultCount);
        }
    }
}
