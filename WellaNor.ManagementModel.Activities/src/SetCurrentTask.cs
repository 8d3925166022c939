namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;

    /// <summary>
    /// Sets the current task of a virtual machine
    /// </summary>
    [Designer(typeof(SetCurrentTaskDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(SetCurrentTask), "Presentation.Management_Toolbox.bmp")]
    public sealed class SetCurrentTask : CodeActivity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the DataContext
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine id 
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Gets or sets the current task name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> CurrentTaskName { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Update the current task of the virtual machine and save the change
        /// </summary>
        /// <param name="context"> The code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The context is used for both the query and the save, so the change is tracked by the
            // same instance that loaded the machine.
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            Guid virtualMachineId = this.VirtualMachineId.Get(context);
            // FirstOrDefault returns null when no machine has this id; that case is turned into an
            // exception below rather than silently skipped.
            var machine = dataContext.VirtualMachines.Where(v => v.VirtualMachineID == virtualMachineId && true)
                  .FirstOrDefault();

            if (machine != null)
            {
                machine.CurrentTask = this.CurrentTaskName.Get(context);
            }
            else
            {
                // No row is written when the machine is missing; the workflow faults with the id
                // in the message, formatted with the invariant culture.
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, ManagementStrings.CannotFindVirtualMachine, virtualMachineId));
            }

            // UpdateObject marks the entity as modified so SaveChanges sends the new task name;
            // without it the assignment stays local.
            dataContext.UpdateObject(machine);
            dataContext.SaveChanges();
        }

        #endregion
    }
}
