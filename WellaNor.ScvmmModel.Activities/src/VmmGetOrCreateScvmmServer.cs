using WellaNor.ManagementModel;
using WellaNor.ScvmmModel.Activities.Presentation;
using WellaNor.Repository;
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// Activity to create or get the SCVM Server Object.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VmmGetOrCreateScvmmServer), "Presentation.SCVMM_Toolbox.png")]
    [Designer(typeof(VmmGetOrCreateScvmmServerDesigner))]
    public sealed class VmmGetOrCreateScvmmServer : CodeActivity
    {
        /// <summary>
        /// Gets or sets Scvmm database context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ScvmmModelEntities> ScvmmContext { get; set; }

        /// <summary>
        /// Gets or sets the ManagementEndpoint of the management server.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the ScvmmServer of the management server.
        /// </summary>
        [RequiredArgument]
        public OutArgument<ScvmmServer> ScvmmServer { get; set; }

        /// <summary>
        /// Executes activity.
        /// </summary>
        /// <param name="context">Code activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            ScvmmModelEntities dataContext = this.ScvmmContext.Get(context);
            ManagementEndpoint endpoint = this.ManagementEndpoint.Get(context);

            // At most one server record is expected per endpoint; if several exist, FirstOrDefault
            // takes whichever the query returns first.
            ScvmmServer server = (from s in dataContext.ScvmmServers
                                  where s.ManagementEndpointID == endpoint.ManagementEndpointID
                                  select s).FirstOrDefault<ScvmmServer>();

            // A record is created only when none exists, so repeated runs for the same endpoint
            // reuse the stored server.
            if (server == null)
            {
                server = new ScvmmServer()
                {
                    ManagementEndpointID = endpoint.ManagementEndpointID
                };
                dataContext.AddToScvmmServers(server);
#pragma warning disable 0618
                // Saved at once so the returned server is persisted before later steps use it.
                dataContext.SaveChanges();
#pragma warning restore 0618
            }

            this.ScvmmServer.Set(context, server);
        }
    }
}
