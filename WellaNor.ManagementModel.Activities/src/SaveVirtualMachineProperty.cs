/*
 * Composite activity that sets one named property on a virtual machine and then persists it, built
 * from other activities rather than code. Its implementation is a Sequence of a
 * SetVirtualMachineProperty child, which adds or updates the property row in the context, followed
 * by SaveChanges on that same context. Each argument is forwarded to the matching child argument
 * through an expression that reads this activity's value at run time.
 */
using System;
using System.Activities;
using System.Activities.Statements;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using WellaNor.ManagementModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Activities;

namespace WellaNor.ManagementModel.Activities
{
    [ToolboxBitmap(typeof(SaveVirtualMachineProperty), "Presentation.Management_Toolbox.bmp")]
    [CdkVisible(false)]
    [Designer(typeof(SaveVirtualMachinePropertyDesigner))]
    public sealed class SaveVirtualMachineProperty : Activity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SaveVirtualMachineProperty()
        {
            // Assigning a factory defers building the child tree until the runtime asks for it, so
            // arguments set after construction are already in place when GetActivity reads them.
            this.Implementation = () => this.SetPropertyAndSaveChanges();
        }

        /// <summary>
        /// The data context to use for the activity
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// The virtual machine to operate against.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Name of the property to set (case-sensitive).
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PropertyName { get; set; }

        /// <summary>
        /// The property's new value.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> PropertyValue { get; set; }

        /// <summary>
        /// Is the property hidden from the API layer?
        /// </summary>
        public InArgument<bool> IsHidden { get; set; }

        /// <summary>
        /// Is the property encrypted at rest?
        /// </summary>
        public InArgument<bool> IsEncrypted { get; set; }

        /// <summary>
        /// Is the property's value calculated at runtime?
        /// </summary>
        public InArgument<bool> IsRuntime { get; set; }

        private SetVirtualMachineProperty GetActivity()
        {
            Expression<Func<ActivityContext, ManagementModelEntities>> dataContext = c => this.DataContext.Get(c);
            // Unlike the other arguments, which are read through this at each evaluation, the
            // VirtualMachine argument object is captured in a local when the tree is built, so the
            // child keeps using that argument object.
            var machine = this.VirtualMachine;
            Expression<Func<ActivityContext, string>> propertyName = c => this.PropertyName.Get(c);
            Expression<Func<ActivityContext, string>> propertyValue = c => this.PropertyValue.Get(c);
            Expression<Func<ActivityContext, bool>> isRuntime = c => this.IsRuntime.Get(c);
            Expression<Func<ActivityContext, bool>> isEncrypted = c => this.IsEncrypted.Get(c);
            Expression<Func<ActivityContext, bool>> isHidden = c => this.IsHidden.Get(c);

            return new SetVirtualMachineProperty
                {
                    DataContext = new InArgument<ManagementModelEntities>(dataContext),
                    VirtualMachine = new InArgument<VirtualMachine>(c => machine.Get(c)),
                    PropertyName = new InArgument<string>(propertyName),
                    PropertyValue = new InArgument<string>(propertyValue),
                    IsRuntime = new InArgument<bool>(isRuntime),
                    IsEncrypted = new InArgument<bool>(isEncrypted),
                    IsHidden = new InArgument<bool>(isHidden),
                };
        }

        private Activity SetPropertyAndSaveChanges()
        {
            // Order matters: the child first adds or updates the property in the context, and
            // SaveChanges then persists it, receiving the same DataContext value as a
            // RepositoryServiceContext.
            return new Sequence
            {
                Activities =
                {
                    this.GetActivity(),
                    new SaveChanges { DataServiceContext = new InArgument<RepositoryServiceContext>(c => this.DataContext.Get(c)) },
                }
            };
        }
    }
}
