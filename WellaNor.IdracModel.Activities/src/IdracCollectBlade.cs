/*
 * Reads hardware facts from a remote controller and returns them as a PhysicalMachine through
 * CollectedBlade. One management session serves two reads. GetBlade supplies the system view that
 * fills the machine's fields, and GetBladeMacAddress supplies the addresses that become its
 * PhysicalNetwork children. The output is set only after both reads finish, so an exception in
 * either one means it is never assigned.
 */
namespace WellaNor.IdracModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.IdracModel.Activities.Presentation;
    using WellaNor.IdracModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;

    [ToolboxBitmap(typeof(IdracCollectBlade), "Presentation.iDRAC_Toolbox.bmp")]
    [Designer(typeof(IdracCollectBladeDesigner))]
    [CdkVisibleAttribute(false)]
    public sealed class IdracCollectBlade : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> UserName { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public OutArgument<PhysicalMachine> CollectedBlade { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The Activity context isn't allowed to be null by WF4")]
        protected override void Execute(CodeActivityContext context)
        {
            using (var mgr = new IdracManagementServices(this.Uri.Get(context), this.UserName.Get(context), ScramblerHelpersClient.Unscramble(this.Password.Get(context))))
            {
                var dcimSystemView = mgr.GetBlade();
                // A null or empty AssetTag is stored as an empty string. smbiosGUID becomes the
                // machine's ID and must parse as a Guid, or the Guid constructor throws.
                var physicalMachine = new PhysicalMachine
                {
                    AssetTag = string.IsNullOrEmpty(dcimSystemView.AssetTag) ? string.Empty : dcimSystemView.AssetTag, 
                    PhysicalMachineID = new Guid(dcimSystemView.smbiosGUID),
                    ServiceTag = dcimSystemView.ServiceTag, 
                    MemoryInMB = (int)dcimSystemView.SysMemTotalSize,
                    ProcessorCount = dcimSystemView.PopulatedCPUSockets, 
                    Model = dcimSystemView.Model,
                    Vendor = dcimSystemView.Manufacturer, 
                    BiosVersion = dcimSystemView.BIOSVersionString,
                };

                var macAddresses = mgr.GetBladeMacAddress();

                // Adapters are named by position starting at one, so three addresses give NIC1,
                // NIC2 and NIC3, and invariant culture keeps the digits the same on any machine
                // culture. Each adapter gets a fresh random ID and a back-reference to the
                // machine. An empty address list adds no networks here.
                for (var i = 0; i < macAddresses.Count; i++)
                {
                    var macAddress = macAddresses[i];
                    var physicalNetwork = new PhysicalNetwork
                    {
                        PhysicalNetworkID = Guid.NewGuid(),
                        MacAddress = macAddress,
                        PhysicalMachine = physicalMachine,
                        Name = "NIC" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture),
                    };

                    physicalMachine.PhysicalNetworks.Add(physicalNetwork);
                }

                this.CollectedBlade.Set(context, physicalMachine);
            }
        }
    }
}
