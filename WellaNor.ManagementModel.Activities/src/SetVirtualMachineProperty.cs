/*
 * Code activity that adds or updates one name/value property of a virtual machine in the data
 * context without saving it. It looks up a property row by the machine's ID and the property name;
 * if none exists it adds a new row with the value and the three flags, otherwise it overwrites
 * only the value and marks the row updated. A caller must save the context afterwards, as
 * SaveVirtualMachineProperty does.
 */
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Linq.Expressions;
using WellaNor.ManagementModel.Activities;
using WellaNor.ManagementModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [Designer(typeof(SetVirtualMachinePropertyDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(SetVirtualMachineProperty), "Presentation.Management_Toolbox.bmp")]
    public sealed class SetVirtualMachineProperty : System.Activities.CodeActivity
    {
        /// <summary>
        /// The data context to use for the activity.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// The virtual machine to operate against.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Name of the property to set (case-sensitive).
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<string> PropertyName { get; set; }

        /// <summary>
        /// The property's new value.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<string> PropertyValue { get; set; }

        /// <summary>
        /// Is the property hidden from the API layer?
        /// </summary>
        public System.Activities.InArgument<bool> IsHidden { get; set; }

        /// <summary>
        /// Is the property encrypted at rest?
        /// </summary>
        public System.Activities.InArgument<bool> IsEncrypted { get; set; }

        /// <summary>
        /// Is the property's value calculated at runtime?
        /// </summary>
        public System.Activities.InArgument<bool> IsRuntime { get; set; }

        #region CodeActivity Members

        protected override void Execute(System.Activities.CodeActivityContext context)
        {
            var dataContext = this.DataContext.Get(context);
            var virtualMachine = this.VirtualMachine.Get(context);
            var propertyValue = this.PropertyValue.Get(context);
            var propertyName = this.PropertyName.Get(context);

            // FirstOrDefault turns a missing row into null rather than an error, and if several
            // rows match only the first is changed.
            var property = dataContext.VirtualMachineProperties
                .Where(p => p.VirtualMachine.VirtualMachineID == virtualMachine.VirtualMachineID && p.PropertyName == propertyName)
                .FirstOrDefault();
            if (property == null)
            {
                property = new VirtualMachineProperty
                {
                    PropertyName = propertyName,
                    PropertyValue = propertyValue,
                    IsEncrypted = this.IsEncrypted.Get(context),
                    IsHidden = this.IsHidden.Get(context),
                    IsRuntime = this.IsRuntime.Get(context),
                    VirtualMachine = virtualMachine,
                };
                dataContext.AddToVirtualMachineProperties(property);
                // Adding the entity does not by itself record its relationship; SetLink tells the
                // context to persist the association to the machine, which the VirtualMachine
                // assignment above only sets on the object.
                dataContext.SetLink(property, p => p.VirtualMachine, virtualMachine);
            }
            else
            {
                // On update IsHidden, IsEncrypted and IsRuntime are not read, so an existing row
                // keeps its flags; for example, setting an existing encrypted property again with
                // IsEncrypted false leaves it encrypted.
                property.PropertyValue = propertyValue;
                dataContext.UpdateObject(property);
            }
        }

        #endregion
    }
}
