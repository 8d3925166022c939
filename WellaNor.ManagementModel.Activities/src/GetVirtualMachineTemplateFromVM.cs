namespace WellaNor.ManagementModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.Repository;

    /// <summary>
    /// Activity that get the VirtualMachine's template object from a virtual machine object.
    /// </summary>
    [Designer(typeof(Presentation.GetVirtualMachineTemplateFromVMDesigner))]
    [ToolboxBitmap(typeof(GetVirtualMachineTemplateFromVM), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class GetVirtualMachineTemplateFromVM : CodeActivity
    {
        /// <summary>
        /// Gets or sets the VirtualMachine object.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the management context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the VirtualMachineTemplate object from the VM if it exists.
        /// </summary>
        [RequiredArgument]
        public OutArgument<VirtualMachineTemplate> VirtualMachineTemplate { get; set; }

        /// <summary>
        /// Executes the activity.
        /// </summary>
        /// <param name="context">The storage context for the workflow instance.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The template navigation property is loaded explicitly through the context, so the VM
            // must already be tracked by it or the load fails.
            VirtualMachine vm = this.VirtualMachine.Get(context);
            ManagementModelEntities managementContext = this.Context.Get(context);

            // Load the virtual machine template object.
            managementContext.LoadProperty(vm, v => v.VirtualMachineTemplate);
            // A VM with no template leaves the output null and skips loading workflow info, since
            // there is no entity to load it onto.
            if (vm.VirtualMachineTemplate != null)
            {
                // Load the workflow info.
                managementContext.LoadProperty(vm.VirtualMachineTemplate, t => t.WorkflowInfo);
            }

            // Return the template if it exists.
            this.VirtualMachineTemplate.Set(context, vm.VirtualMachineTemplate);
        }
    }
}
