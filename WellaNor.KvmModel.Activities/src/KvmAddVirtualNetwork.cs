/*
 * Adds a network card to a KVM machine through KvmManagementServices.AddVirtualNetwork and writes
 * the MAC address the service returns back into NetworkCardMacAddress.
 */
using System.Activities;
using System.Drawing;
using System.Net.Http;
using WellaNor.KvmModel.Interface;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [ToolboxBitmap(typeof(KvmAddVirtualNetwork), "Presentation.KVM_Toolbox.png")]
    [System.ComponentModel.DesignerAttribute(typeof(WellaNor.KvmModel.Activities.Presentation.KvmAddVirtualNetworkDesigner))]
    public sealed class KvmAddVirtualNetwork : CodeActivity {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }
        
        [RequiredArgument]
        public InArgument<string> VirtualMachineUniqueId { get; set; }

        [RequiredArgument]
        public InArgument<string> NetworkCardName { get; set; }

        /// <summary>
        /// In/out argument: the incoming value is passed to the service as the requested MAC and is
        /// then overwritten with the MAC the service returns.
        /// </summary>
        [RequiredArgument]
        public InOutArgument<string> NetworkCardMacAddress { get; set; }

        [RequiredArgument]
        public InArgument<string> NetworkInterfaceType { get; set; }

        [RequiredArgument]
        public InArgument<string> HostNetworkName { get; set; }

        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            using (KvmManagementServices kvmManagementServices = new KvmManagementServices(Client.Get(context))) {
                // Arguments go in the order machine id, card name, MAC, interface type, host
                // network name; all are strings, so a swap would not be caught at compile time.
                string networkMacAddress = kvmManagementServices.AddVirtualNetwork(VirtualMachineUniqueId.Get(context), NetworkCardName.Get(context), NetworkCardMacAddress.Get(context), NetworkInterfaceType.Get(context), HostNetworkName.Get(context));
                NetworkCardMacAddress.Set(context, networkMacAddress);
            }

            // The end trace logs the MAC as read back after the update, not the value passed in.
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityWithResultEnd, GetType().Name, NetworkCardMacAddress.Get(context));
        }
    }
}
