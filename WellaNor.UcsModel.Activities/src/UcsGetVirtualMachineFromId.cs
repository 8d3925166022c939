using System;
using System.Activities;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace WellaNor.UcsModel.Activities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Repository;
    using WellaNor.UcsModel.Activities.Presentation;

    /// <summary>
    /// Represents an activity that retrieves virtual machine from id.
    /// </summary>
    [Designer(typeof(UcsGetVirtualMachineFromIdDesigner))]
    [ToolboxBitmap(typeof(UcsGetVirtualMachineFromId), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsGetVirtualMachineFromId : CodeActivity
    {
        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine id.
        /// </summary>
        /// <value>The virtual machine id.</value>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets requested virtual machine.
        /// </summary>
        /// <value>The virtual machine.</value>
        [RequiredArgument]
        public OutArgument<VirtualMachine> VirtualMachine { get; set; }

        #region CodeActivity members

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The id is read into a local so the query expression compares against a plain value
            // rather than the argument.
            Guid virtualMachineId = this.VirtualMachineId.Get(context);
            // Owner, service profile and physical machine are expanded in the same request, so
            // callers can use those links without further loads.
            VirtualMachine vm = this.DataContext.Get(context).VirtualMachines.Expand(v => v.Owner).Expand(v => v.ServiceProfile).Expand(v => v.PhysicalMachine)
                                    .Where(v => v.VirtualMachineID == virtualMachineId).
                                     FirstOrDefault();
            
            // Only the first match is used; an unknown id falls through to the exception below
            // instead of setting a null output.
            if (vm != null)
            {
                this.VirtualMachine.Set(context, vm);
                return;
            }

            // The message is formatted with the invariant culture so the id text does not vary
            // with the server locale.
            throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, UcsStrings.CannotFindVirtualMachine, 
                                                    virtualMachineId));
        }

        #endregion
    }
}
