using System.Drawing;
using System.Linq;
using WellaNor.ManagementModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UpdateMachineOwnerExists), "Presentation.Management_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(UpdateMachineOwnerExistsDesigner))]
    public sealed class UpdateMachineOwnerExists : System.Activities.CodeActivity
    {
        /// <summary>
        /// The data context.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// The user object whose status on the provider is being updated.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<User> User { get; set; }

        /// <summary>
        /// Whether the owner exists.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<bool> UserExists { get; set; }

        #region CodeActivity Members

        protected override void Execute(System.Activities.CodeActivityContext context)
        {
            //get the argument information that was passed into the activity
            var dataContext = this.DataContext.Get(context);
            var owner = this.User.Get(context);
            var userExists = this.UserExists.Get(context);

            //go through the owner's machines and only update those whose flag differs
            var machines = dataContext.VirtualMachines.Where(v => v.Owner.UserID == owner.UserID);
            // Only machines whose flag differs are marked as updated, which keeps unchanged rows
            // out of the save; the save still runs when no machine changed.
            foreach (var vm in machines)
                if (vm.OwnerExists != userExists)
                {
                    vm.OwnerExists = userExists;
                    dataContext.UpdateObject(vm);
                }

            //save
            dataContext.SaveChanges();
        }

        #endregion
    }
}
