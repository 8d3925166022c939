/*
 * Writes a VM's port-group-to-MAC mapping into the management model as VirtualMachineProperty
 * rows. For each dictionary entry it creates two unencrypted properties named by the port group
 * index. Each one is added to the data context and linked to the VM, and SaveChanges runs only
 * once, after the loop, so all rows are persisted together.
 */
namespace WellaNor.ScvmmModel.Activities {
    using System.Activities;
    using System.Drawing;
    using WellaNor.Repository;
    using System.Collections.Generic;
    using WellaNor.ScvmmModel.Activities.Presentation;

    using WellaNor.ManagementModel;
    using System.Globalization;

    /// <summary>
    /// Stores VM MAC addresses into the VM's property collection
    /// </summary>
    [ToolboxBitmap(typeof(VmmSaveVMMacAddresses), @"Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    public sealed class VmmSaveVMMacAddresses : CodeActivity {
        /// <summary>
        /// Management model context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// VM to save MAC addresses to
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Mapping of port group index to MAC address
        /// </summary>
        [RequiredArgument]
        public InArgument<Dictionary<int, string>> MacAddresses { get; set; }

        protected override void Execute(CodeActivityContext context) {
            var dataContext = DataContext.Get(context);
            var vm = VirtualMachine.Get(context);

            foreach (var mac in MacAddresses.Get(context)) {
                // The index is formatted with the invariant culture so the property name does not
                // depend on the thread culture; for key 2 this gives
                // VirtualMachine.Network2.MacAddress.
                var macAddressProperty = new VirtualMachineProperty() {
                    PropertyName = "VirtualMachine.Network"
                        + mac.Key.ToString(CultureInfo.InvariantCulture)
                        + ".MacAddress",
                    PropertyValue = mac.Value,
                    VirtualMachine = VirtualMachine.Get(context),
                    IsEncrypted = false
                };
                dataContext.AddToVirtualMachineProperties(macAddressProperty);
                // After the property is added, SetLink records its VirtualMachine relationship to
                // the VM read at the start, so the link is part of the pending changes.
                dataContext.SetLink(macAddressProperty, e => e.VirtualMachine, vm);

                // This is the second property for the same index; for key 2 it is named
                // VirtualMachine.Network2.Name.
                var portGroupIndexProperty = new VirtualMachineProperty() {
                    PropertyName = "VirtualMachine.Network" 
                        + mac.Key.ToString(CultureInfo.InvariantCulture) 
                        + ".Name",
                    PropertyValue = mac.Value,
                    VirtualMachine = VirtualMachine.Get(context),
                    IsEncrypted = false
                };
                dataContext.AddToVirtualMachineProperties(portGroupIndexProperty);
                dataContext.SetLink(portGroupIndexProperty, e => e.VirtualMachine, vm);
            }
            // One save covers every entry. A null dictionary throws in the foreach before anything
            // is saved, and an empty one leaves nothing new to save.
            dataContext.SaveChanges();
        }
    }
}
