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
    /// Reads a virtual machine by its id
    /// </summary>
    [Designer(typeof(GetVirtualMachineFromIdDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(GetVirtualMachineFromId), "Presentation.Management_Toolbox.bmp")]
    public sealed class GetVirtualMachineFromId : CodeActivity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the virtual machine id 
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets the context 
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine read from the management store 
        /// </summary>
        [RequiredArgument]
        public OutArgument<VirtualMachine> VirtualMachine { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Read the virtual machine together with its related entities
        /// </summary>
        /// <param name="context"> The code activity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            Guid virtualMachineId = this.VirtualMachineId.Get(context);
            // Related entities are expanded in the same query, so callers can read owner, host,
            // template, group, parent and host name prefix without further loads. Removing an
            // Expand leaves that navigation property null on the returned machine.
            VirtualMachine virtualMachine = this.Context.Get(context).VirtualMachines
                .Expand(v => v.Owner)
                .Expand(v => v.Host)
                .Expand(v => v.VirtualMachineTemplate)
                .Expand(v => v.HostReservation.ProvisioningGroup)
                .Expand(v => v.ParentVirtualMachine)
                .Expand(v => v.HostReservation.ProvisioningGroup.HostNamePrefix)
                .Where(v => v.VirtualMachineID == virtualMachineId && true)
                .FirstOrDefault();

            // An unknown id throws instead of producing a null output, so later steps can assume
            // the machine is set.
            if (virtualMachine != null)
            {
                this.VirtualMachine.Set(context, virtualMachine);
            }
            else
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindVirtualMachine, virtualMachineId));
            }
        }
        #endregion
    }
}
