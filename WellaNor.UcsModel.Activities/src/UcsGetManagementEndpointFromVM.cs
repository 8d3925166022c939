/*
 * Finds the management endpoint behind a virtual machine by walking the entity graph from the
 * machine to its physical machine, then that host's physical controller, then the controller's
 * management endpoint. Each navigation property is loaded explicitly through the data context
 * before it is read, so the order of the LoadProperty calls matters. The endpoint is returned with
 * its controller and credential loaded.
 */
using System;
using System.Activities;
using System.Activities.Presentation.Converters;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;

namespace WellaNor.UcsModel.Activities
{
    [Designer(typeof(UcsGetManagementEndpointFromVMDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsGetManagementEndpointFromVM), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public class UcsGetManagementEndpointFromVM : CodeActivity
    {
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { set; get; }

        [RequiredArgument]
        public OutArgument<ManagementEndpoint> ManagementEndpoint { set; get; }

        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            VirtualMachine machine = this.VirtualMachine.Get(context);

            dataContext.LoadProperty(machine, v => v.PhysicalMachine);
            // A machine with no host fails here with the machine's ID in the message, before any
            // further loads are attempted.
            if (machine.PhysicalMachine == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, UcsStrings.CannotFindPhysicalMachine,
                                                                   machine.VirtualMachineID));
            }

            dataContext.LoadProperty(machine.PhysicalMachine, p => p.PhysicalController);
            // Depends on the previous load, since the controller must be populated before its
            // endpoint can be requested.
            dataContext.LoadProperty(machine.PhysicalMachine.PhysicalController, c => c.ManagementEndpoint);

            var managementEndpoint = machine.PhysicalMachine.PhysicalController.ManagementEndpoint;

            // Load associated collections.
            dataContext.LoadProperty(managementEndpoint, e => e.PhysicalController);
            // Loading the credential here lets the returned endpoint carry it without another
            // query.
            dataContext.LoadProperty(managementEndpoint, e => e.Credential);

            this.ManagementEndpoint.Set(context, managementEndpoint);
        }
    }
}
