/*
 * Resolves the management endpoint that serves a virtual machine. It first asks the data context
 * whether the VM's template is of the physical machine type. Physical machines go through
 * PhysicalMachine, PhysicalController and then ManagementEndpoint. All others go through Host and
 * then ManagementEndpoint. Each navigation is loaded explicitly before it is read, and the
 * endpoint's Credential and properties are loaded before it is set as the output.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The get management endpoint from VM activity.
    /// </summary>
    [Designer(typeof(GetManagementEndpointFromVMDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(GetManagementEndpointFromVM), "Presentation.Management_Toolbox.bmp")]
    public sealed class GetManagementEndpointFromVM : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the VirtualMachine.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the ManagementEndpoint.
        /// </summary>
        [RequiredArgument]
        public OutArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// On the physical path a missing physical machine throws. On the host path a missing host
        /// or endpoint returns with the output left unset.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            var dataContext = this.Context.Get(context);
            var virtualMachine = this.VirtualMachine.Get(context);
            // Both branches replace this instance before it can be output.
            ManagementEndpoint endPoint = new ManagementEndpoint();

            // The check runs as a server query by ID, so the template of the passed VM object need
            // not be loaded.
            if (dataContext.VirtualMachines.Where(v => v.VirtualMachineID == virtualMachine.VirtualMachineID &&
                                                 v.VirtualMachineTemplate.MachineType == (short)MachineTypeT.Physical).Count() > 0)
            {
                dataContext.LoadProperty(virtualMachine, v => v.PhysicalMachine);
                if (virtualMachine.PhysicalMachine == null)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindPhysicalMachine, virtualMachine.VirtualMachineID));
                }

                // Each link is loaded in turn, because each load needs the entity fetched by the
                // previous one.
                dataContext.LoadProperty(virtualMachine.PhysicalMachine, p => p.PhysicalController);
                dataContext.LoadProperty(virtualMachine.PhysicalMachine.PhysicalController, c => c.ManagementEndpoint);
                endPoint = virtualMachine.PhysicalMachine.PhysicalController.ManagementEndpoint;
                // Only the physical path loads the endpoint's PhysicalController.
                dataContext.LoadProperty(endPoint, e => e.PhysicalController);
            }
            else
            {
                dataContext.LoadProperty(virtualMachine, v => v.Host);
                if (virtualMachine.Host == null)
                {
                    // The output is left unset when the VM has no host.
                    return;
                }

                dataContext.LoadProperty(virtualMachine.Host, h => h.ManagementEndpoint);

                if (virtualMachine.Host.ManagementEndpoint == null)
                {
                    return;
                }

                endPoint = virtualMachine.Host.ManagementEndpoint;
            }

            // Credential and properties are loaded here so that callers of the output can read
            // them without further requests.
            dataContext.LoadProperty(endPoint, e => e.Credential);
            dataContext.LoadProperty(endPoint, e => e.ManagementEndpointProperties);
            this.ManagementEndpoint.Set(context, endPoint);
        }
    }
}
