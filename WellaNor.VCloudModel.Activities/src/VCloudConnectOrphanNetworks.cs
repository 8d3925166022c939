// Contains the ConnectOrphanNetworks activity for workflow.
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
    /// Connects the orphan networks of a vApp in a virtual datacenter to the given network.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudConnectOrphanNetworks : CodeActivity
    {

        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets vdcId.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VdcId { get; set; }

        /// <summary>
        /// Gets or sets the VApp.
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> VApp { get; set; }

        /// <summary>
        /// Gets or sets the NetworkName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> NetworkName { get; set; }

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
                // The vdc id, vApp and network name are all passed through; which networks count
                // as orphan is decided by ConnectOrphanNetworks.
                vCloudManagementServices.ConnectOrphanNetworks(this.VdcId.Get(context), VApp.Get(context), NetworkName.Get(context));
            }
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }

    }
}
