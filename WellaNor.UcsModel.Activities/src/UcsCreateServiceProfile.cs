namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;

    using WellaNor.Repository;

    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.UcsModel.Interface;

    /// <summary>
    /// Workflow activity that stores a new service profile for a given virtual machine and tenant
    /// and returns it.
    /// </summary>
    [Designer(typeof(UcsCreateServiceProfileDesigner))]
    [ToolboxBitmap(typeof(UcsCreateServiceProfile), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCreateServiceProfile : CodeActivity {
        /// <summary>
        /// Gets or sets the DataContext.
        /// </summary>
        /// <value>DataContext.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the VirtualMachine.
        /// </summary>
        /// <value>VirtualMachine.</value>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the Tenant.
        /// </summary>
        /// <value>Tenant.</value>
        [RequiredArgument]
        public InArgument<Tenant> Tenant { get; set; }

        /// <summary>
        /// Gets or sets the ServiceProfileDN.
        /// </summary>
        /// <value>The ServiceProfileDN.</value>
        [RequiredArgument]
        public InArgument<string> ServiceProfileDN { get; set; }

        /// <summary>
        /// Gets or sets the ParentDN.
        /// </summary>
        /// <value>The ParentDN.</value>
        public InArgument<string> ParentDN { get; set; }

        /// <summary>
        /// Gets or sets the ServiceProfile.
        /// </summary>
        /// <value>ServiceProfile.</value>
        [RequiredArgument]
        public OutArgument<ServiceProfile> ServiceProfile { get; set; }

        #region Protected Methods

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            var dataContext = this.DataContext.Get(context);
            var tenant = this.Tenant.Get(context);
            var vm = this.VirtualMachine.Get(context);
            var dn = this.ServiceProfileDN.Get(context);
            var parentDN = this.ParentDN.Get(context);

            // The profile takes its name from the VM.
            var profile = new ServiceProfile { Dn = dn, VirtualMachine = vm, Tenant = tenant, Name = vm.VirtualMachineName };

            // PnDn is set only when a parent DN is given; otherwise it keeps the entity's default.
            if (!String.IsNullOrEmpty(parentDN)) {
                profile.PnDn = parentDN;
            }

            dataContext.AddToServiceProfiles(profile);
            // Links to tenant and VM are set explicitly so the data service records the
            // relationships, not just the object properties.
            dataContext.SetLink(profile, p => p.Tenant, tenant);
            dataContext.SetLink(profile, p => p.VirtualMachine, vm);

            // Saved here so the returned profile is already stored when later steps use it.
            dataContext.SaveChanges();

            this.ServiceProfile.Set(context, profile);
        }
        #endregion
    }
}
