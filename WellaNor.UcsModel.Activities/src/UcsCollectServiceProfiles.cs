namespace WellaNor.UcsModel.Activities {
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.ObjectModel;

    using WellaNor.Repository;

    using WellaNor.UcsModel;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;

    /// <summary>
    /// Workflow activity that reads service profiles from the management service and keeps only
    /// those bound to a physical machine.
    /// </summary>
    [Designer(typeof(UcsCollectServiceProfilesDesigner))]
    [ToolboxBitmap(typeof(UcsCollectServiceProfiles), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCollectServiceProfiles : CodeActivity {
        /// <summary>
        /// Gets or sets the Uri.
        /// </summary>
        /// <value>The URI.</value>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Gets or sets the Cookie.
        /// </summary>
        /// <value>The cookie.</value>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Gets or sets the OrgDN
        /// </summary>
        public InArgument<string> OrgDN { get; set; }

        /// <summary>
        /// Gets or sets the CollectedProfiles.
        /// </summary>
        /// <value>The CollectedProfiles.</value>
        [RequiredArgument]
        public OutArgument<Collection<ServiceProfile>> CollectedProfiles { get; set; }

        #region Protected Methods

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in which the activity executes.</param>
        protected override void Execute(CodeActivityContext context) {
            using (var serviceProxy = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context))) {
                var profiles = new Collection<ServiceProfile>();

                // An empty or null OrgDN means all profiles are fetched; otherwise only those
                // under that organization.
                var servers = String.IsNullOrEmpty(OrgDN.Get(context)) ? serviceProxy.GetServiceProfiles():serviceProxy.GetServiceProfiles(OrgDN.Get(context));

                foreach (var server in servers) {                    
                    // Only associated profiles with a physical node DN are kept, because
                    // UcsSaveServiceProfiles looks up a machine by PnDn and expects one to exist.
                    if (server.assocState == lsServerAssocState.associated && !String.IsNullOrEmpty(server.pnDn)) {
                        ServiceProfile profile = new ServiceProfile { Dn = server.dn, Name = server.name, PnDn = server.pnDn };
                        
                        profiles.Add(profile);
                    }
                }

                this.CollectedProfiles.Set(context, profiles);
            }
        }
        #endregion
    }
}
