// Contains the CustomizeVM activity for the workflow.
namespace WellaNor.VCloudModel.Activities
{
    using System.Activities;
    using System.Collections.Generic;
    using System.Globalization;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.VCloudModel.Client;
    using WellaNor.VCloudModel.Interface;
    using com.evteto.vcloud.sdk;
    using WellaNor.EvteToModel;
    using WellaNor.VCloudModel.Common;

    /// <summary>
    /// Customizes the virtual machines of a vApp.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudCustomizeVMs : CodeActivity
    {

        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the VApp.
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> VApp { get; set; }

        /// <summary>
        /// Gets or sets the MachinesCustomSpec. 
        /// </summary>
        [RequiredArgument]
        public InArgument<Dictionary<string, CustomizationSpec>> MachinesCustomSpec { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether create a full clone.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> MakeIdenticalCopy { get; set; } 

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The start and end traces bracket the call; a failure leaves only the start trace.
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityStart,
                this.GetType().Name));
            // The service is disposed when the block exits, on success or failure.
            using (VCloudManagementServices vCloudManagementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // The per-machine specs are keyed by machine name and passed with the
                // MakeIdenticalCopy flag, which should match the flag used when the vApp was
                // created.
                vCloudManagementServices.CustomizeVMs(VApp.Get(context), MachinesCustomSpec.Get(context), MakeIdenticalCopy.Get(context));
            }
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }
    }
}
