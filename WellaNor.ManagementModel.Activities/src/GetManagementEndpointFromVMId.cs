/*
 * Looks up a virtual machine by ID and returns its management endpoint by running two activities
 * in a sequence. The first activity writes the VM it finds into a local variable. The second reads
 * that variable, so the order of the two steps must stay as it is. Both steps use this activity's
 * data context. The endpoint the second step produces is written straight to this activity's
 * ManagementEndpoint output.
 */
namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Statements;
    using System.ComponentModel;
    using System.Drawing;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// The get management endpoint from VM id activity.
    /// </summary>
    [ToolboxBitmap(typeof(GetManagementEndpointFromVMId), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(GetManagementEndpointFromVMIdDesigner))]
    [CdkVisible(false)]
    public sealed class GetManagementEndpointFromVMId : Activity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetManagementEndpointFromVMId" /> class.
        /// </summary>
        public GetManagementEndpointFromVMId()
        {
            // The runtime calls this lambda to build the child tree, so each build gets its own
            // variable and Sequence.
            this.Implementation = () =>
            {
                // The variable lives in the Sequence's scope and carries the VM from the lookup
                // step to the endpoint step.
                var virtualMachine = new Variable<VirtualMachine>();
                return new Sequence
                {
                    Variables = { virtualMachine },
                    Activities =
                    {
                        new GetVirtualMachineFromId
                        {
                            // Each lambda reads this activity's own arguments when the child runs;
                            // the OutArgument lambda makes the lookup's result land in the shared
                            // variable.
                            Context = new InArgument<ManagementModelEntities>(c => this.Context.Get(c)), 
                            VirtualMachineId = new InArgument<Guid>(c => this.VirtualMachineId.Get(c)), 
                            VirtualMachine = new OutArgument<VirtualMachine>(c => virtualMachine.Get(c))
                        }, 
                        new GetManagementEndpointFromVM
                        {
                            Context = new InArgument<ManagementModelEntities>(c => this.Context.Get(c)), 
                            VirtualMachine = new InArgument<VirtualMachine>(c => virtualMachine.Get(c)), 
                            ManagementEndpoint = new OutArgument<ManagementEndpoint>(c => this.ManagementEndpoint.Get(c))
                        }
                    }
                };
            };
        }

        /// <summary>
        /// Gets or sets the Context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the VirtualMachineId.
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets the ManagementEndpoint.
        /// </summary>
        [RequiredArgument]
        public OutArgument<ManagementEndpoint> ManagementEndpoint { get; set; }
    }
}
