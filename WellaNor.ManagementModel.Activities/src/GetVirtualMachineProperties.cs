namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// Get the Custom Properties of selected Virtual Machine.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(GetVirtualMachineProperties), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(GetVirtualMachinePropertiesDesigner))]
    public sealed class GetVirtualMachineProperties : CodeActivity
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the context 
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> Context { get; set; }

        /// <summary>
        /// Gets or sets the id of the virtual machine to get 
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets the Custom Properties of Virtual Machine read from the management store
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VirtualMachineProperty>> VirtualMachineProperties { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Get the Custom Properties from the Management Entity
        /// </summary>
        /// <param name="context"> The code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Collection<VirtualMachineProperty> cvmProp = new Collection<VirtualMachineProperty>();
            // The id argument is read inside the filter expression, so its value is taken when the
            // query is translated. No match yields an empty collection, never null.
            foreach (VirtualMachineProperty vmProp in this.Context.Get(context).VirtualMachineProperties.Where(p => p.VirtualMachine.VirtualMachineID == this.VirtualMachineId.Get(context) && true))
            {
                cvmProp.Add(vmProp);
            }

            // The results are copied into a fresh Collection, so the output does not depend on the
            // context's query staying open.
            this.VirtualMachineProperties.Set(context, cvmProp);
        }
        #endregion
    }
}
