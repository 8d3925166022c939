using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to collect hosts.
    /// </summary>
    [ToolboxBitmap(typeof (KvmCollectHosts), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof (KvmCollectHostsDesigner))]
    public sealed class KvmCollectHosts : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client to be used in the communication with KVM server.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the collected hosts.
        /// </summary>
        /// <value>
        /// The collected hosts.
        /// </value>
        [RequiredArgument]
        public OutArgument<Collection<ManagementModel.Host>> CollectedHosts { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            var hosts = new Collection<ManagementModel.Host>();
            using (var services = new KvmManagementServices(Client.Get(context)))
            {
                Collection<Interface.Schemas.Host> kvmHosts = services.CollectHosts();
                foreach (Interface.Schemas.Host kvmHost in kvmHosts)
                {
                    // Statistics are fetched with one extra call per host, so the number of calls
                    // grows with the number of hosts.
                    Statistics hostStats = services.CollectHostStatistics(kvmHost.id);
                    // Any failure in fetching hosts or statistics stops the whole activity, and no
                    // partial list is set.
                    hosts.Add(KvmHelpers.CreateHost(kvmHost, hostStats));
                }

                CollectedHosts.Set(context, hosts);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, GetType().Name, hosts.Count);
        }
    }
}
