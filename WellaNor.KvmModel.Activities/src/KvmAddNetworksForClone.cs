/*
 * Adds extra network adapters to a cloned KVM virtual machine, driven by
 * VirtualMachine.NetworkN.Name properties stored with the machine in the management model. Execute
 * reloads the machine with its properties and network links and waits for the hypervisor to report
 * a settled power state. It then calls CreateAdditionalNetwork once per name property, in sorted
 * order. Each call adds a NIC through KvmManagementServices and records the returned MAC address
 * through SetVmProperty, which queues an insert or update on the shared data context. One
 * SaveChanges after the loop sends all queued property changes.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Activities;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities {
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    [ToolboxBitmap(typeof(KvmAddNetworksForClone), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmAddNetworksForClone : CodeActivity {
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.VirtualMachine> VirtualMachine { get; set; }


        protected override void Execute(CodeActivityContext context) {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            ManagementModelEntities dataContext = DataContext.Get(context);
            VirtualMachine virtualMachine = VirtualMachine.Get(context);
            // The incoming unique id is kept because the next statement replaces virtualMachine
            // with a freshly queried entity. It is then copied onto that entity and is the id used
            // for every service call below.
            var origUniqueId = virtualMachine.VMUniqueID;
            // Re-queries by VirtualMachineID with Expand so that both VirtualMachineProperties and
            // VMToNetworks are loaded for the counting and filtering that follow.
            virtualMachine = dataContext.VirtualMachines
                    .Expand(vm => vm.VirtualMachineProperties)
                    .Expand(vm => vm.VMToNetworks)
                    .Where(vm => vm.VirtualMachineID == virtualMachine.VirtualMachineID)
                    .FirstOrDefault();
            virtualMachine.VMUniqueID = origUniqueId;

            //Skip the network interfaces already defined in the template.
            int currentNetworkIndex = virtualMachine.VMToNetworks.Count();

            // Holds the MAC from the last CreateAdditionalNetwork call and is only used in the
            // closing trace.
            string result = null;

            //load networks specified in the vm properties. They should show up like:
            //VirtualMachine.Network3.Name
            //VirtualMachine.Network4.Name
            var vmNetProps = virtualMachine.VirtualMachineProperties.Where(p => 
                p.PropertyName.StartsWith("VirtualMachine.Network", StringComparison.Ordinal) && 
                p.PropertyName.EndsWith(".Name", StringComparison.Ordinal)).OrderBy(p => p.PropertyName);
            // Sorting by name sets the NIC order, so Network3.Name is handled before
            // Network4.Name. When no name property matches, the method returns before contacting
            // the service and without writing the end trace.
            if (vmNetProps.Count() == 0) {
                return; //nothing to do.
            }

            // add nics if we have any.
            using (var service = new KvmManagementServices(Client.Get(context))) {
                // NICs are added only after the clone reports a settled state or the wait runs
                // out. WaitForVM returns either way, so a timeout does not stop the loop.
                WaitForVM(origUniqueId, service);

                bool hasChanges = false;
                // Snapshot of the properties that CreateAdditionalNetwork reads for MAC and
                // interface-type values; properties queued during the loop are not added to it.
                var vmUpdatedProps = virtualMachine.VirtualMachineProperties.ToList();
                foreach (var netProp in vmNetProps) {
                    // Indices continue from the template's NIC count. With two template networks,
                    // the first name property becomes nic2 with its MAC written to
                    // VirtualMachine.Network2.MacAddress, and the next becomes nic3.
                    result = CreateAdditionalNetwork(dataContext, virtualMachine, origUniqueId, currentNetworkIndex, service, vmUpdatedProps, netProp);
                    ++currentNetworkIndex;
                    hasChanges = true;
                }
                if (hasChanges) {
                    // Sends in one call every property insert and update queued by SetVmProperty;
                    // none of them reach the store before this.
                    dataContext.SaveChanges();
                }
            }
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityWithResultEnd, GetType().Name, result);
        }


        /// <summary>
        /// Polls GetVMPowerState every five seconds until it returns "start" or "stop". With
        /// waitCount at 12 the loop makes at most 12 further polls, about one minute, and then
        /// returns without signalling whether the state settled.
        /// </summary>
        private static void WaitForVM(string vmUniqueId, KvmManagementServices service) {
            string state = service.GetVMPowerState(vmUniqueId);

            int waitCount = 12; //one minute
            while (waitCount-- > 0 && state.Equals("start") == false && state.Equals("stop") == false) {
                state = service.GetVMPowerState(vmUniqueId);
                Thread.Sleep(5000);
            }
        }

        private static string CreateAdditionalNetwork(ManagementModelEntities dataContext, VirtualMachine virtualMachine, string vmUniqueId, int currentNetworkIndex, KvmManagementServices service, List<VirtualMachineProperty> vmProps, VirtualMachineProperty netProp) {
            //generate mac address and create new network
            string macAddress = null;
            // Looks for a preset MAC for this network. Substring(0, 23) keeps
            // "VirtualMachine.Network" plus one character, so VirtualMachine.Network3.Name matches
            // a name such as VirtualMachine.Network3.MacAddress longer than 25 characters. When
            // none is found, macAddress stays null.
            var macProp = vmProps.Where(p => p.PropertyName.Length > 25 &&
                    p.PropertyName.StartsWith(netProp.PropertyName.Substring(0, 23), StringComparison.Ordinal) &&
                    p.PropertyName.EndsWith("MacAddress", StringComparison.Ordinal)).FirstOrDefault();
            if (macProp != null) {
                macAddress = macProp.PropertyValue;
            }
            // The NIC name and the property written below use currentNetworkIndex, not the digit
            // in netProp's name, so they can differ from the Name property that supplied the
            // network.
            string networkInterfaceName = "nic" + currentNetworkIndex;
            string networkInterfaceType = PropertyHelper.GetProperty((IEnumerable<VirtualMachineProperty>)vmProps, "VirtualMachine.Admin.NetworkInterfaceType");

            //use e1000 if we don't know what it is.
            if (networkInterfaceType == null) networkInterfaceType = "e1000";
            // The property's value, not its name, is the host network handed to the service.
            var networkName = netProp.PropertyValue;

            // The MAC sent may be null; the value returned by AddVirtualNetwork replaces it and is
            // what gets stored and returned.
            macAddress = service.AddVirtualNetwork(vmUniqueId, networkInterfaceName, macAddress, networkInterfaceType, networkName);

            //Write non Generic Order Numbered Properties
            string propertyName = "VirtualMachine.Network" + currentNetworkIndex + ".MacAddress";
            SetVmProperty(dataContext, virtualMachine, propertyName, macAddress);

            return macAddress;
        }

        private static void SetVmProperty(ManagementModelEntities dataContext, VirtualMachine virtualMachine, string propertyName, string propertyValue)
        {
            // Matches on machine id and exact name, so an existing property is updated in place
            // instead of a second one being added.
            var existingProp = dataContext.VirtualMachineProperties.Where(p => 
                    p.VirtualMachine.VirtualMachineID == virtualMachine.VirtualMachineID && 
                    p.PropertyName == propertyName)
                    .FirstOrDefault();
            if (existingProp == null) {
                // New properties are created visible, unencrypted and non-runtime. They are
                // attached to the machine both through the navigation property and through
                // SetLink, so the link goes out with SaveChanges.
                existingProp = new VirtualMachineProperty {
                    PropertyName = propertyName,
                    PropertyValue = propertyValue,
                    IsEncrypted = false,
                    IsHidden = false,
                    IsRuntime = false,
                    VirtualMachine = virtualMachine,
                };
                dataContext.AddToVirtualMachineProperties(existingProp);
                dataContext.SetLink(existingProp, p => p.VirtualMachine, virtualMachine);
            }
            else {
                existingProp.PropertyValue = propertyValue;
                // UpdateObject marks the changed value to be sent at the next SaveChanges.
                dataContext.UpdateObject(existingProp);
            }
        }

    }
}
