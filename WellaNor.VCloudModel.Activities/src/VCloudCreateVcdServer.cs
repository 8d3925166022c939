/*
 * Workflow activity that returns the VcloudServer row tied to a management endpoint, creating and
 * saving one first when no row carries that endpoint's id.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System.Linq;
    using System.Activities;
    using System.Activities.Presentation.PropertyEditing;
    using WellaNor.VCloudModel.Interface;
    using WellaNor.Repository;

    [CdkVisible(false)]
    public sealed class VCloudCreateVcdServer : CodeActivity
    {
        [RequiredArgument]
        public InArgument<VCloudModelEntities> VCloudContext { get; set; }

        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.ManagementEndpoint> Endpoint { get; set; }

        [RequiredArgument]
        public OutArgument<VcloudServer> VCloudServer { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            VCloudModelEntities vcloudContext = VCloudContext.Get(context);
            WellaNor.ManagementModel.ManagementEndpoint endpoint = Endpoint.Get(context);

            // The lookup is by EndpointId only, and if several rows share it the first one the
            // store returns is used.
            VcloudServer vcloudServer = vcloudContext.VcloudServers.Where(s => s.EndpointId == endpoint.ManagementEndpointID).FirstOrDefault();
            if (vcloudServer == null)
            {
                vcloudServer = new VcloudServer
                {
                    EndpointId = endpoint.ManagementEndpointID,
                };
                vcloudContext.AddToVcloudServers(vcloudServer);
                // Saved right away so the new row is persisted before it is handed out, instead of
                // waiting for a later activity to save the shared context.
                vcloudContext.SaveChanges();
            }
            VCloudServer.Set(context, vcloudServer);
        }
    }
}
