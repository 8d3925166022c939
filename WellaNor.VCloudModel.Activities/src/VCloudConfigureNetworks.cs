// Contains the Configure Network activity for VM Clone workflow.
namespace WellaNor.VCloudModel.Activities
{
    using System.Activities;
    using System.Globalization;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.VCloudModel.Client;
    using WellaNor.VCloudModel.Interface;
    using com.evteto.vcloud.sdk;

    /// <summary>
    /// Configures the networks of a vApp.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudConfigureNetworks : CodeActivity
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
            // The service is disposed when the block exits, so the network work must finish within
            // this call.
            using (VCloudManagementServices managementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // Only the vApp is passed; which networks are configured and how is decided inside
                // ConfigureNetworks.
                managementServices.ConfigureNetworks(this.VApp.Get(context));
            }
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }
    }
}
